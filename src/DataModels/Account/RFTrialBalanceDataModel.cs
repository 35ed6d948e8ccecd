/*
 * Presents one trial balance row that shows each amount on only one side. IsCredit picks between
 * the period debit and credit, and IsCreditYTD picks between the year-to-date pair; the other side
 * returns null. The four display strings are settable values that this class never fills.
 * RFTrialBalanceEmptyDataModel is a placeholder row with Id 0, no account number, and zero in all
 * four amounts regardless of credit flags.
 */
using System;

using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public class RFTrialBalanceDataModel : RFDataModel
	{
		public RFTrialBalanceDataModel ()
		{
		}

		public RFTrialBalanceDataModel (IRptTrialBalance trialBalanceModel) : base (trialBalanceModel)
		{
			TrialBalance = trialBalanceModel;
		}

		protected IRptTrialBalance TrialBalance { get; set; }

		public override int Id 
		{ 
			get { return TrialBalance.Id; } 
		}

		public virtual string DisplayAccountNumber
		{
			get { return TrialBalance.Identifier; }
		}

		public string AccountName
		{
			get 
			{ 
				// Guards the placeholder row, whose record is null, so AccountName gives an empty
				// string there instead of throwing.
				if(TrialBalance == null)
				{
					return string.Empty; 
				}
				return TrialBalance.AccountName; 
			}
		}

		public virtual decimal? Debit
		{
			get 
			{
				// A credit-balance account returns null here and its amount under Credit, so each
				// row fills exactly one column.
				if(IsCredit)
				{
					return null;
				}

				return TrialBalance.Debit; 
			}
		}

		public string DisplayDebit { get; set; }

		public virtual decimal? Credit
		{
			get 
			{
				if(!IsCredit)
				{
					return null;
				}
				return TrialBalance.Credit; 
			}
		}

		public string DisplayCredit { get; set; }

		public virtual decimal? YTDDebit
		{
			get
			{
				// The year-to-date side is decided separately, so a row can show a debit for the
				// period and a credit for the year.
				if (IsCreditYTD)
				{
					return null;
				}

				return TrialBalance.YTDDebit;
			}
		}

		public string DisplayYTDDebit { get; set; }

		public virtual decimal? YTDCredit
		{
			get
			{
				if (!IsCreditYTD)
				{
					return null;
				}

				return TrialBalance.YTDCredit;
			}
		}

		public string DisplayYTDCredit { get; set; }

		public bool IsCredit
		{
			get
			{
				return TrialBalance.IsCredit;
			}
		}

		public bool IsCreditYTD
		{
			get
			{
				return TrialBalance.IsCreditYTD;
			}
		}

		public bool FooterTotal
		{
			get
			{
				return true;
			}
		}
	}

	public class RFTrialBalanceEmptyDataModel : RFTrialBalanceDataModel
	{
		public RFTrialBalanceEmptyDataModel ()
		{
		}

		/// <summary>
		/// Uses the parameterless constructor, so TrialBalance stays null; each overridden member
		/// avoids reading it.
		/// </summary>
		public override int Id
		{
			get
			{
				return 0;
			}
		}

		public override string DisplayAccountNumber
		{
			get
			{
				return String.Empty;
			}
		}

		/// <summary>
		/// Returns zero without consulting IsCredit, which would throw here because the record is
		/// null.
		/// </summary>
		public override decimal? Credit
		{
			get
			{
				return decimal.Zero;
			}
		}

		public override decimal? Debit
		{
			get
			{
				return decimal.Zero;
			}
		}

		public override decimal? YTDCredit
		{
			get
			{
				return decimal.Zero;
			}
		}

		public override decimal? YTDDebit
		{
			get
			{
				return decimal.Zero;
			}
		}
	}
}
