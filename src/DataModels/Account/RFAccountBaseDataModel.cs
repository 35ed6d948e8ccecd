/*
 * Abstract base for account report rows. Virtual pass-through properties read an account summary
 * record, and the class adds values derived from it: account numbers parsed from the identifier, a
 * number padded by level through the shared formatter, and a name indented by level. The
 * parameterless constructor leaves AccountSummary unset, so every record-backed property
 * dereferences null until a subclass assigns it through the protected setter. IsActiveState
 * mirrors the record's visibility flag.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.API.Data;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities.ARLive.Account;
using VALNEVIK.Huxley.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public abstract class RFAccountBaseDataModel : RFDataModel, IHasStateDataModel
	{
		public RFAccountBaseDataModel ()
		{
		}

		public RFAccountBaseDataModel (IRptAccountSummary accountSummary) : base (accountSummary)
		{
			AccountSummary = accountSummary;
		}

		public IRptAccountSummary AccountSummary { get; protected set; }

		public virtual string AccountName 
		{ 
			get { return AccountSummary.AccountName; } 
		}

		public virtual string Identifier 
		{ 
			get { return AccountSummary.Identifier; } 
		}

		public virtual AccountType AccountType 
		{
			get { return AccountSummary.AccountType; } 
		}

		public virtual SubAccountType SubType 
		{
			get { return AccountSummary.SubType; } 
		}

		public virtual int Level 
		{ 
			get { return AccountSummary.Level; } 
		}

		public override int Id 
		{ 
			get { return AccountSummary.Id; } 
		}

		public virtual bool IsHeader 
		{ 
			get { return AccountSummary.IsHeader; } 
		}

		public virtual bool IsVisible 
		{
			get { return AccountSummary.IsVisible; } 
		}

		public virtual bool ShowReportSubTotal
		{
			get { return AccountSummary.ShowReportSubTotal; }
		}

		/// <summary>
		/// The account number taken from the identifier.
		/// </summary>
		protected virtual string PadLeftAccountNumber
		{
			get
			{
				return AccountUtility.GetAccountNumberFromIdentifier(Identifier);
			}
		}

		/// <summary>
		/// The account number taken from the identifier, as a number.
		/// </summary>
		public virtual int AccountNumber
		{
			get
			{
				return AccountUtility.GetIntAccountNumberFromIdentifier(Identifier);
			}
		}

		/// <summary>
		/// Returns the identifier unchanged; being virtual, a subclass can supply a differently
		/// formatted number here.
		/// </summary>
		public virtual string FormattedAccountNumber
		{
			get
			{
				return Identifier;
			}
		}

		/// <summary>
		/// Feeds FormattedAccountNumber rather than Identifier to the formatter, so a subclass that
		/// overrides FormattedAccountNumber changes the padded output too.
		/// </summary>
		public virtual string PaddedAccountNumber
		{
			get 
			{
				return Formatter.Instance.PaddedAccountNumber(Level, FormattedAccountNumber);
			}
		}

		public virtual string PaddedAccountName
		{
			get 
			{ 
				return Padding(AccountName);
			}
		}

		// add 3 spaces per level below the first to the left of the value argument
		private string Padding (string expression)
		{
			// Level 1 adds no spaces and level 3 adds six, e.g. "Cash" at level 3 becomes six
			// spaces followed by "Cash". A Level of 0 or below makes the count negative, and the
			// string constructor then throws ArgumentOutOfRangeException.
			return new string (' ', 3 * (Level - 1)) + expression;
		}

		/// <summary>
		/// Active state is simply the record's visibility flag, the same flag behind the active or
		/// inactive status text in the summary model.
		/// </summary>
		public bool IsActiveState
		{
			get
			{
				return IsVisible;
			}
		}
	}
}
