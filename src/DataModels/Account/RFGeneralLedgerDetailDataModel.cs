/*
 * Presents one general ledger transaction line, reading journal, event, account, category, amount
 * and memo fields from the ledger record. The constructor copies the record's IsP13 flag into the
 * inherited IsP13FlagOn. When the record has a job, the constructor wraps it in an RFJobDataModel;
 * otherwise Job stays null. EndingBalance is not read from the record but is a settable value that
 * this class never computes.
 */
using System;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public class RFGeneralLedgerDetailDataModel : RFDataModel
	{
		public RFGeneralLedgerDetailDataModel(IRptGeneralLedgerDetail ledgerModel)
		{
			Record = ledgerModel;
			IsP13FlagOn = Record.IsP13;

			// Job is created once here, so consumers must allow for a null Job on lines without
			// one. Later changes to the record's job are not picked up.
			if (ledgerModel.Job != null)
			{
				Job = new RFJobDataModel (ledgerModel.Job);
			}
		}

		private IRptGeneralLedgerDetail Record { get; set; }

		public override int Id
		{
			get
			{
				return Record.Id;
			}
		}

		public int JournalTransactionId
		{
			get
			{
				return Record.JournalTransactionId;
			}
		}

		public int BusinessEventId 
		{ 
			get	{ return Record.BusinessEventId;} 
		}

		public bool HasActivity
		{
			get
			{
				return Record.HasActivity;
			}
		}

		/// <summary>
		/// Account Info
		/// </summary>
		public IRptAccountCustom Account
		{
			get
			{
				return Record.Account;
			}
		}

		/// <summary>
		/// Uses the RFJobDataModel Not the RFJobCustomDataModel
		/// </summary>
		public RFJobDataModel Job
		{
			get; set;
		}

		/// <summary>
		/// The category information if RF Premier and the section is enabled.
		/// </summary>
		[ProductRestrictions(ProductCode.Premier)]
		public IRptCategorySummary Category
		{
			get
			{
				return Record.Category;
			}
		}

		public string IdNumber
		{
			get
			{
				return Record.IdNumber;
			}
		}

		public int JournalType
		{
			get
			{
				return Record.JournalType;
			}
		}

		public string Source
		{
			get
			{ 
				return Record.Source; 
			}
		}

		public DateTime Date 
		{ 
			get { return Record.Date; } 
		}

		public string Memo
		{
			get { return Record.Memo; }
		}

		public Decimal? Debit
		{
			get { return Record.Debit; }
		}

		public Decimal? Credit
		{
			get { return Record.Credit; }
		}

		/// <summary>
		/// Holds 0 until a caller assigns it.
		/// </summary>
		public decimal EndingBalance 
		{
			get; set; 
		}

		public string CardName 
		{ 
			get { return Record.CardName; }
		}

		public string AllocationMemo
		{
			get { return Record.AllocationMemo; }
		}

		[ProductRestrictions(true)]
		public string JournalTransaction_ForeignCurrencyCode
		{
			get
			{
				return Record.JournalTransaction_ForeignCurrencyCode;
			}
		}

		public BusinessEventOfType? BusinessEventType
		{
			get
			{
				return Record.BusinessEventType;
			}
		}

		public int? WindowId
		{
			get
			{
				return Record.WindowId;
			}
		}

		public string Payee { get { return Record.Payee; } }

		/// <summary>
		/// Constant true for every row.
		/// </summary>
		public bool GrandFooter
		{
			get
			{
				return true;
			}
		}

		public bool IsP13
		{
			get { return Record.IsP13; }
		}
	}
}
