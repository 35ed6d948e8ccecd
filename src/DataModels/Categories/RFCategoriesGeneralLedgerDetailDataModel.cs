/*
 * Wraps one row of the categories general ledger detail report for view binding. Amounts come out
 * both as decimals, where null becomes zero, and as strings, where null becomes empty text and
 * other values are formatted with the row's currency type. EndingBalance is not read from the row:
 * it holds whatever a caller assigns and is then shown with a credit-style formatter. Account and
 * category companion models over the same row are built on first access and cached. The row must
 * be supplied to the constructor before properties are read.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.Utilities.ARLive.Account;
using VALNEVIK.Huxley.Report.API.Entities;

using IRptCategoriesGeneralLedgerDetail = VALNEVIK.Huxley.Report.API.Entities.IRptCategoriesGeneralLedgerDetail;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesGeneralLedgerDetailDataModel : RFDataModel, IHasStateDataModel
    {
        /// <summary>
        /// Backing value for EndingBalance. It starts at zero and changes only through the setter.
        /// </summary>
        decimal _endingBalance;
        /// <summary>
        /// Lazily created companion models for account and category grouping. Each is reused after
        /// the first read.
        /// </summary>
        RFCategoriesGeneralLedgerDetailAccountGroupingDataModel _CategoriesGeneralLedgerDetailAccountGroupingDataModel;
        RFCategoriesGeneralLedgerDetailCategoriesGroupingDataModel _CategoriesGeneralLedgerDetailCategoriesGroupingDataModel;

        /// <summary>
        /// Leaves the wrapped row unset, so only the row-taking constructor gives a usable
        /// instance.
        /// </summary>
        public RFCategoriesGeneralLedgerDetailDataModel()
        {
        }

        public RFCategoriesGeneralLedgerDetailDataModel(IRptCategoriesGeneralLedgerDetail CategoriesGeneralLedgerDetailModel)
            : base(CategoriesGeneralLedgerDetailModel)
        {
            this.CategoriesGeneralLedgerDetail = CategoriesGeneralLedgerDetailModel;
            // Copies the row's 13-period setting into the base class flag IsP13FlagOn once, at
            // construction.
            this.IsP13FlagOn = CategoriesGeneralLedgerDetail.Is13Period;
        }

        private IRptCategoriesGeneralLedgerDetail CategoriesGeneralLedgerDetail { get; set; }

        public override int Id => this.CategoriesGeneralLedgerDetail.Id;

        #region Public Properties

        public int? AccountId => CategoriesGeneralLedgerDetail.AccountId;

        public int? CategoryID => CategoriesGeneralLedgerDetail.CategoryID;

        /// <summary>
        /// A null IsActive is treated as false.
        /// </summary>
        public bool IsActive => (this.CategoriesGeneralLedgerDetail.IsActive.HasValue) ? this.CategoriesGeneralLedgerDetail.IsActive.Value : false;

        public string IsTrackingReimbursements
        {
            get
            {
                // Non-job rows show empty text. Job rows read IsTrackingReimbursements through
                // .Value and map false to No and true to Yes.
                if (this.CategoriesGeneralLedgerDetail.JobId.HasValue)
                {
                    if (this.CategoriesGeneralLedgerDetail.IsTrackingReimbursements.Value == false)
                    {
                        return RFStrings.Reports_No;
                    }
                    else
                    {
                        return RFStrings.Reports_Yes;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public bool Is13Period => this.CategoriesGeneralLedgerDetail.Is13Period;

        public string AccountName => this.CategoriesGeneralLedgerDetail.AccountName;

        /// <summary>
        /// Account identifier converted to an int; AccountIdentifier and DisplayAccNumber keep the
        /// raw text.
        /// </summary>
        public int AccountNumber => CategoriesGeneralLedgerDetail.AccountIdentifier.GetIntAccountNumberFromIdentifier();

        public string AccountIdentifier => this.CategoriesGeneralLedgerDetail.AccountIdentifier;

        public short AccountType => this.CategoriesGeneralLedgerDetail.AccountType;

        public string CategoryDescription => this.CategoriesGeneralLedgerDetail.CategoryDescription;

        public string CategoryName => this.CategoriesGeneralLedgerDetail.CategoryName;

        public string CategoryNumber => this.CategoriesGeneralLedgerDetail.CategoryNumber;

        public int EventType => this.CategoriesGeneralLedgerDetail.EventType;

        public string Identifier => this.CategoriesGeneralLedgerDetail.Identifier;

        public string Source => this.CategoriesGeneralLedgerDetail.Source;

        public System.DateTime? Date => this.CategoriesGeneralLedgerDetail.Date;

        public string Memo => this.CategoriesGeneralLedgerDetail.Memo;

        public string AllocationMemo => this.CategoriesGeneralLedgerDetail.AllocationMemo;

        /// <summary>
        /// Null reads as zero here, while DebitString below shows empty text for null. So a null
        /// debit and a zero debit look different as text but alike as numbers.
        /// </summary>
        public decimal Debit => this.CategoriesGeneralLedgerDetail.Debit ?? decimal.Zero;

        public string DebitString
        {
            get
            {
                if (this.CategoriesGeneralLedgerDetail.Debit.HasValue)
                {
                    // Formats through GetCurrencyDisplay, so the row's CurrencyType decides the
                    // output.
                    return this.GetCurrencyDisplay(this.CategoriesGeneralLedgerDetail.Debit.Value);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Same null handling as Debit: zero as a number, empty text in CreditString.
        /// </summary>
        public decimal Credit => this.CategoriesGeneralLedgerDetail.Credit ?? decimal.Zero;

        public string CreditString
        {
            get
            {
                if (this.CategoriesGeneralLedgerDetail.Credit.HasValue)
                {
                    return this.GetCurrencyDisplay(this.CategoriesGeneralLedgerDetail.Credit.Value);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Always empty text; no activity figure is worked out here.
        /// </summary>
        public string NetActivity => string.Empty;

        public decimal BeginningBalance => this.CategoriesGeneralLedgerDetail.BeginningBalance;

        /// <summary>
        /// Unlike the debit and credit strings, this always formats a value, because
        /// BeginningBalance is not nullable here.
        /// </summary>
        public string BeginningBalanceString => this.GetCurrencyDisplay(this.BeginningBalance);

        /// <summary>
        /// Assigned from outside; the row has no ending balance of its own.
        /// </summary>
        public decimal EndingBalance
        {
            get { return this._endingBalance; }
            set { this._endingBalance = value; }
        }

        public string EndingBalanceString
        {
            get
            {
                // Uses GetForeignCurrencyAmountCr instead of the GetForeignCurrencyAmount used by
                // the other amount strings, with the row's CurrencyType.
                return DataModelsService.RFDataViewModelFactory.GetForeignCurrencyAmountCr(this.CategoriesGeneralLedgerDetail.CurrencyType, this.EndingBalance);
            }
        }

        public string JobIdentifier => CategoriesGeneralLedgerDetail.JobIdentifier;

        public string SubJobIdentifier => CategoriesGeneralLedgerDetail.SubJobIdentifier;

        public string JobName => CategoriesGeneralLedgerDetail.JobName;

        public string JobDescription => CategoriesGeneralLedgerDetail.JobDescription;

        public string JobContact => CategoriesGeneralLedgerDetail.JobContact;

        public double? PercentageComplete => CategoriesGeneralLedgerDetail.PercentageComplete;

        public System.DateTime? StartDate => CategoriesGeneralLedgerDetail.StartDate;

        public System.DateTime? FinishDate => CategoriesGeneralLedgerDetail.FinishDate;

        public string JobManager => CategoriesGeneralLedgerDetail.JobManager;

        public string LinkedCustomer => CategoriesGeneralLedgerDetail.LinkedCustomer;

        public string JobStatus
        {
            get
            {
                // Only job rows get a status. JobStatus equal to true shows Active, and anything
                // else shows Inactive.
                if (CategoriesGeneralLedgerDetail.JobId.HasValue)
                {
                    if (CategoriesGeneralLedgerDetail.JobStatus == true)
                    {
                        return RFStrings.Reports_Active;
                    }
                    else
                    {
                        return RFStrings.Reports_InActive;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string CardName => CategoriesGeneralLedgerDetail.CardName;

        [ProductRestrictions(true)]
        public string Currency => this.CategoriesGeneralLedgerDetail.Currency;

        [ProductRestrictions(true)]
        public string Description => this.CategoriesGeneralLedgerDetail.Description;

        public string TaxCode => this.CategoriesGeneralLedgerDetail.TaxCode;

        public decimal TaxAmount => this.CategoriesGeneralLedgerDetail.TaxAmount;

        public string InvoicesOrPO => this.CategoriesGeneralLedgerDetail.InvoicesOrPO;

        public string Terms => this.CategoriesGeneralLedgerDetail.Terms;

        public string Comments => this.CategoriesGeneralLedgerDetail.Comments;

        public string Salesman => this.CategoriesGeneralLedgerDetail.Salesman;

        public System.DateTime? DueDate => CategoriesGeneralLedgerDetail.DueDate;

        public System.DateTime? PromisedDate => CategoriesGeneralLedgerDetail.PromisedDate;

        public System.DateTime? ReconciledDate => this.CategoriesGeneralLedgerDetail.ReconciledDate;

        public int? ForeignCurrencyId => this.CategoriesGeneralLedgerDetail.ForeignCurrencyId;

        public string GetCurrencyDisplay(decimal amount)
        {
            // Shared formatter for the debit, credit and beginning balance strings, based on the
            // row's CurrencyType.
            return DataModelsService.RFDataViewModelFactory.GetForeignCurrencyAmount(CategoriesGeneralLedgerDetail.CurrencyType, amount);
        }

        public int? JournalType
        {
            get
            {
                // A missing journal type becomes 0, so the result is never null.
                return new int?(this.CategoriesGeneralLedgerDetail.JournalType.HasValue ? this.CategoriesGeneralLedgerDetail.JournalType.Value : 0);
            }
        }

        public System.DateTime? SessionDate => CategoriesGeneralLedgerDetail.SessionDate;

        public int? BusinessEventTypeID => this.CategoriesGeneralLedgerDetail.BusinessEventID;

        public int? CardId => this.CategoriesGeneralLedgerDetail.CardId;

        public int? JobId => this.CategoriesGeneralLedgerDetail.JobId;

        public string DisplayAccNumber => this.CategoriesGeneralLedgerDetail.AccountIdentifier;

        public int UserId => this.CategoriesGeneralLedgerDetail.UserId;

        /// <summary>
        /// Follows IsActive, so a missing flag reports an inactive state.
        /// </summary>
        public bool IsActiveState => this.IsActive;

        public RFCategoriesGeneralLedgerDetailAccountGroupingDataModel CategoriesGeneralLedgerDetailAccountGroupingDataModel
        {
            get
            {
                // Built once from the same row, then returned on every later read.
                if (this._CategoriesGeneralLedgerDetailAccountGroupingDataModel == null)
                {
                    this._CategoriesGeneralLedgerDetailAccountGroupingDataModel = new RFCategoriesGeneralLedgerDetailAccountGroupingDataModel(this.CategoriesGeneralLedgerDetail);
                }

                return this._CategoriesGeneralLedgerDetailAccountGroupingDataModel;
            }
        }

        public RFCategoriesGeneralLedgerDetailCategoriesGroupingDataModel CategoriesGeneralLedgerDetailCategoriesGroupingDataModel
        {
            get
            {
                // Same one-time creation for the category companion.
                if (this._CategoriesGeneralLedgerDetailCategoriesGroupingDataModel == null)
                {
                    this._CategoriesGeneralLedgerDetailCategoriesGroupingDataModel = new RFCategoriesGeneralLedgerDetailCategoriesGroupingDataModel(this.CategoriesGeneralLedgerDetail);
                }

                return this._CategoriesGeneralLedgerDetailCategoriesGroupingDataModel;
            }
        }
        #endregion
    }
}
