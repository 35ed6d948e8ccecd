/*
 * Presents one chart-of-accounts row for reports on top of the account base model, turning record
 * flags and enums into localised display text. Enum values become strings through Helper lookups
 * or RFStrings resources. The cash-flow classification text is localised against the product
 * profile held by RFDataViewModelFactory. All other properties read straight through to the
 * AccountSummary record.
 */
using VALNEVIK.Huxley.Client.Resources;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.RF.Resources.Languages;
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public class RFAccountSummaryDataModel : RFAccountBaseDataModel
	{
		public RFAccountSummaryDataModel ()
		{
		}

		public RFAccountSummaryDataModel (IRptAccountSummary accountModel) : base (accountModel)
		{
			// Repeats the assignment the base constructor already made, with the same record, so
			// AccountSummary is set either way.
			AccountSummary = accountModel;
		}

		public string AccountDescription
		{
			get { return AccountSummary.AccountDescription; }
		}

		public string AccountTypeText 				{ get { return Helper.AccountTypeText(AccountSummary.AccountType);}}
		/// <summary>
		/// Header rows show their account type text and detail rows their sub-type text. For
		/// example, a header Asset row gets the Asset type text, while a detail row under it shows
		/// SubTypeText.
		/// </summary>
		public string AccountTypeText2 				{ get { return AccountSummary.IsHeader ? AccountTypeText : SubTypeText;}}

		public string AccountTypeFooterText						
		{ 
			get					
			{ 
				// Maps each of the eight listed account types to its resource string for footer
				// totals; any other value yields an empty string.
				switch(AccountType)
				{
					case AccountType.Asset:
					return RFStrings.Reports_AccountType_Asset;

					case AccountType.CostOfSales:
					return RFStrings.Reports_AccountType_CostOfSales;

					case AccountType.Equity:
					return RFStrings.Reports_AccountType_Equity;

					case AccountType.Expense:
					return RFStrings.Reports_AccountType_Expense;

					case AccountType.Income:
					return RFStrings.Reports_AccountType_Income;

					case AccountType.Liability:
					return RFStrings.Reports_AccountType_Liabilitity;

					case AccountType.OtherExpense:
					return RFStrings.Reports_AccountType_OtherExpense;

					case AccountType.OtherIncome:
					return RFStrings.Reports_AccountType_OtherIncome;
				
					default:
					return String.Empty;

				}
			}
		}

		public decimal CurrentBalance { get { return AccountSummary.CurrentBalance; } }

		/// <summary>
		/// Header rows read as the header label and every other row as the detail label.
		/// </summary>
		public string IsHeaderText						{ get { return AccountSummary.IsHeader ? RFStrings.Reports_Header : RFStrings.Reports_Detail; } }

		public bool IsPostable							{ get { return AccountSummary.IsPostable; } }

		public string SubTypeText						{ get { return Helper.SubAccountTypeText(AccountSummary.SubType); } }

		public bool IsCredit							{ get { return AccountSummary.IsCredit; } }

		public string IsCreditText						{ get { return Helper.IsCreditText(AccountSummary.IsCredit); } }

		public int? TaxCodeId							{ get { return AccountSummary.TaxCodeId; } }

		public string TaxCode							{ get { return AccountSummary.TaxCode; } }

		public string TaxDescription					{ get { return AccountSummary.TaxDescription; } }

		/// <summary>
		/// The state of the column in the report. This status is activated or desactivated
		/// </summary>
		public string StatusText						
		{ 
			get 
			{ 
				// Active or inactive wording follows IsVisible, the same flag that IsActiveState
				// exposes.
				return AccountSummary.IsVisible ? RFStrings.Reports_Active : RFStrings.Reports_InActive;
			} 
		}

		/// <summary>
		/// The cash flow classification value "AccountSummary.ClassificationForStatementOfCashFlow" but also we should use a clean
		/// text "ClassificationForStatementOfCashFlowText" in the underneath method for the UI in here.
		/// add this additional property for the Account list of total for the footer
		/// </summary>
		public CashFlowClassification ClassificationForStatementOfCashFlow
		{
			get
			{
				return AccountSummary.ClassificationForStatementOfCashFlow;
			}
		}

		[ProductRestrictions(ProductCode.Premier)]
		public string ClassificationForStatementOfCashFlowText
		{
			get
			{
				// Text appears only for non-header rows that are not the current year earnings
				// account, have a known sub-type, and are of type Asset, Liability or Equity. An
				// Income detail account, a header Asset account, or the current year earnings
				// account each fall through to an empty string.
				if( AccountSummary.IsHeader == false && AccountSummary.IsCurrentYearEarning == false && AccountSummary.SubType != SubAccountType.Unknown)
				{
					switch(AccountSummary.AccountType)
					{
						case AccountType.Asset:
						case AccountType.Liability:
						case AccountType.Equity:
							// Passes the factory's current product profile to the localisation
							// helper along with the record's classification.
							return AccountSummary.ClassificationForStatementOfCashFlow.GetLocalisedText(RFDataViewModelFactory.ProductProfile);
					}
				}
				
				return string.Empty;
			}
		}

		public string AccountantLinkCode
		{
			get
			{
				return AccountSummary.AccountantLinkCode;
			}
		}

		public string BankNumber
		{
			get
			{
				return AccountSummary.BankNumber;
			}
		}

		public string BankAccountNumber
		{
			get
			{
				return AccountSummary.BankAccountNumber;
			}
		}

		public string BankAccountName
		{
			get
			{
				return AccountSummary.BankAccountName;
			}
		}

		public string CompanyTradingName
		{
			get
			{
				return AccountSummary.CompanyTradingName;
			}
		}

		public string BankCode
		{
			get
			{
				return AccountSummary.BankCode;
			}
		}

		public string DirectEntryUserId
		{
			get
			{
				return AccountSummary.DirectEntryUserId;
			}
		}

		public bool IsCurrentYearEarning
		{
			get
			{
				return AccountSummary.IsCurrentYearEarning;
			}
		}

		// Is AccountSummary.SubType equal to ProfitAndLoss sub account types.
		public bool IsProfitAndLossAccount
		{
			get
			{
				return AccountSummary.IsProfitAndLossAccount;
			}
		}

		public bool IsBalanceSheetAccount
		{
			get
			{
				return AccountSummary.IsBalanceSheetAccount;
			}
		}

		public int? ParentId
		{
			get
			{
				return AccountSummary.ParentId;
			}
		}
	}
}
