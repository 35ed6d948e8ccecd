/*
 * Adds general ledger summary figures to the account base model: beginning balance, debit and
 * credit totals, net activity, ending balance, activity flag, tax code and currency code. The
 * record reaches the class only through the base constructor. GeneralLedgerSummary casts
 * AccountSummary back to the ledger interface with as. An instance made by the parameterless
 * constructor, or holding another summary type, therefore yields null, and the figure properties
 * throw.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public class RFGeneralLedgerSummaryDataModel : RFAccountBaseDataModel
	{
		public RFGeneralLedgerSummaryDataModel ()
		{
		}

		public RFGeneralLedgerSummaryDataModel (IRptGeneralLedgerSummary ledgerModel) : base (ledgerModel)
		{
		}

		public IRptGeneralLedgerSummary GeneralLedgerSummary { get { return base.AccountSummary as IRptGeneralLedgerSummary; } }

		public decimal BeginningBalance			 { get { return GeneralLedgerSummary.BeginningBalance; } }
		public decimal TotalDebit				 { get { return GeneralLedgerSummary.TotalDebit; } }
		public decimal TotalCredit				 { get { return GeneralLedgerSummary.TotalCredit; } }
		public decimal NetActivity				 { get { return GeneralLedgerSummary.NetActivity; } }
		public decimal EndingBalance			 { get { return GeneralLedgerSummary.EndingBalance; } }
		public bool HasActivity					 { get { return GeneralLedgerSummary.HasActivity; } }
		/// <summary>
		/// Same active or inactive wording as the account summary model, keyed on the record's
		/// visibility flag.
		/// </summary>
		public string StatusText				 { get { return GeneralLedgerSummary.IsVisible ? VALNEVIK.Huxley.RF.Resources.Languages.RFStrings.Reports_Active : VALNEVIK.Huxley.RF.Resources.Languages.RFStrings.Reports_InActive;} } 
		public string TaxCode					 { get { return GeneralLedgerSummary.TaxCode; } }

		[ProductRestrictions(true)]
		public string CurrencyCode				 { get { return GeneralLedgerSummary.CurrencyCode; } }

		public bool IsDetail
		{
			get
			{
				return true;
			}
		}
	}
}
