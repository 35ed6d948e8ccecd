/*
 * Wraps one row of the categories activity detail report so views can bind to it. Most properties
 * pass the row's values straight through; a few turn nulls into defaults (false, zero, empty text)
 * or into localized Yes/No and Active/Inactive labels. The main model also hands out two companion
 * models over the same row, one whose Id is the account and one whose Id is the category. It
 * builds each companion on first access and then reuses it. The row must come through the
 * constructor before any property is read.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.Utilities.ARLive.Account;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesActivityDetailDataModel : RFDataModel, IHasStateDataModel
    {
        /// <summary>
        /// Cached companion models. Each is built on first read by its property below and reused
        /// afterwards.
        /// </summary>
        RFCategoriesActivityDetailAccountGroupingDataModel _CategoriesActivityDetailAccountGroupingDataModel;
        RFCategoriesActivityDetailCategoriesGroupingDataModel _CategoriesActivityDetailCategoriesGroupingDataModel;

        /// <summary>
        /// Leaves the wrapped row unset, so every property that reads it needs an instance built
        /// with the other constructor.
        /// </summary>
        public RFCategoriesActivityDetailDataModel()
        {
        }

        public RFCategoriesActivityDetailDataModel(IRptCategoriesActivityDetail CategoriesActivityDetailModel)
            : base(CategoriesActivityDetailModel)
        {
            this.CategoriesActivityDetail = CategoriesActivityDetailModel;
            // Copies the row's 13-period setting into the base class flag IsP13FlagOn, so it is
            // set once at construction.
            this.IsP13FlagOn = CategoriesActivityDetail.Is13Period;
        }

        private IRptCategoriesActivityDetail CategoriesActivityDetail { get; set; }

        public override int Id => this.CategoriesActivityDetail.Id;

        #region Public Properties
        public int? AccountId => CategoriesActivityDetail.AccountId;

        public int? CategoryID => CategoriesActivityDetail.CategoryID;

        /// <summary>
        /// A missing IsActive value counts as inactive, so null becomes false.
        /// </summary>
        public bool IsActive => (CategoriesActivityDetail.IsActive.HasValue) ? CategoriesActivityDetail.IsActive.Value : false;

        public string IsTrackingReimbursements
        {
            get
            {
                // Rows without a job get empty text, so job columns stay blank for non-job
                // activity.
                if (CategoriesActivityDetail.JobId.HasValue)
                {
                    // Once a job is present, IsTrackingReimbursements is read through .Value, so
                    // job rows are expected to carry it. False maps to the localized No and true
                    // to Yes.
                    if (CategoriesActivityDetail.IsTrackingReimbursements.Value == false)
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

        public bool Is13Period => this.CategoriesActivityDetail.Is13Period;

        public string AccountName => this.CategoriesActivityDetail.AccountName;

        /// <summary>
        /// Turns the account identifier string into an int with GetIntAccountNumberFromIdentifier.
        /// DisplayAccountNumber below keeps the identifier text as it is.
        /// </summary>
        public int AccountNumber => this.CategoriesActivityDetail.AccountIdentifier.GetIntAccountNumberFromIdentifier();

        public short AccountType => this.CategoriesActivityDetail.AccountType;

        public string DisplayAccountNumber => this.CategoriesActivityDetail.AccountIdentifier;

        public string CategoryDescription => this.CategoriesActivityDetail.CategoryDescription;

        public string CategoryName => this.CategoriesActivityDetail.CategoryName;

        public string CategoryNumber => this.CategoriesActivityDetail.CategoryNumber;

        public int EventType => this.CategoriesActivityDetail.EventType;

        public string Identifier => this.CategoriesActivityDetail.Identifier;

        public string Source => this.CategoriesActivityDetail.Source;

        public System.DateTime? Date => this.CategoriesActivityDetail.Date;

        public string Memo => this.CategoriesActivityDetail.Memo;

        public string AllocationMemo => this.CategoriesActivityDetail.AllocationMemo;

        /// <summary>
        /// A null Debit or Credit reads as zero, so totals over these properties never see null.
        /// </summary>
        public decimal Debit => (this.CategoriesActivityDetail.Debit.HasValue) ? this.CategoriesActivityDetail.Debit.Value : decimal.Zero;

        public decimal Credit => (this.CategoriesActivityDetail.Credit.HasValue) ? this.CategoriesActivityDetail.Credit.Value : decimal.Zero;

        public string JobIdentifier => CategoriesActivityDetail.JobIdentifier;

        public string SubJobIdentifier => CategoriesActivityDetail.SubJobIdentifier;

        public string JobName => CategoriesActivityDetail.JobName;

        public string JobDescription => CategoriesActivityDetail.JobDescription;

        public string JobContact => CategoriesActivityDetail.JobContact;

        public string PercentageComplete
        {
            get
            {
                // With a value of 75, the result is the text "75%". Without a value, the result is
                // empty text rather than "%".
                if (this.CategoriesActivityDetail.PercentageComplete.HasValue)
                {
                    return (this.CategoriesActivityDetail.PercentageComplete.Value.ToString() + "%");
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public System.DateTime? StartDate => CategoriesActivityDetail.StartDate;

        public System.DateTime? FinishDate => CategoriesActivityDetail.FinishDate;

        public string JobManager => CategoriesActivityDetail.JobManager;

        public string LinkedCustomer => CategoriesActivityDetail.LinkedCustomer;

        public string JobStatus
        {
            get
            {
                // As with IsTrackingReimbursements, only rows with a job get a label. Any
                // JobStatus other than true shows the localized Inactive text.
                if (CategoriesActivityDetail.JobId.HasValue)
                {
                    if (CategoriesActivityDetail.JobStatus == true)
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

        public string CardName => CategoriesActivityDetail.CardName;

        public string Currency => this.CategoriesActivityDetail.Currency;

        public string Description => this.CategoriesActivityDetail.Description;

        public string InvoicesOrPO => this.CategoriesActivityDetail.InvoicesOrPO;

        public string Terms => this.CategoriesActivityDetail.Terms;

        public string Comments => this.CategoriesActivityDetail.Comments;

        public string Salesman => this.CategoriesActivityDetail.Salesman;

        public System.DateTime? DueDate => CategoriesActivityDetail.DueDate;

        public System.DateTime? PromisedDate => CategoriesActivityDetail.PromisedDate;

        public System.DateTime? ReconciledDate => this.CategoriesActivityDetail.ReconciledDate;

        public int? ForeignCurrencyId => this.CategoriesActivityDetail.ForeignCurrencyId;

        public string GetCurrencyDisplay(decimal amount)
        {
            // Formats an amount with the row's CurrencyType through the shared factory. Callers
            // pass in the amount they want shown.
            return DataModelsService.RFDataViewModelFactory.GetForeignCurrencyAmount(CategoriesActivityDetail.CurrencyType, amount);
        }

        public int? JournalType
        {
            get
            {
                // Never returns null: a missing journal type becomes 0 wrapped in int?.
                return new int?(this.CategoriesActivityDetail.JournalType.HasValue ? this.CategoriesActivityDetail.JournalType.Value : 0);
            }
        }

        public System.DateTime? SessionDate => CategoriesActivityDetail.SessionDate;

        public int? BusinessEventTypeID => this.CategoriesActivityDetail.BusinessEventID;

        public int? CardId => this.CategoriesActivityDetail.CardId;

        public int? JobId => this.CategoriesActivityDetail.JobId;

        public int UserId => this.CategoriesActivityDetail.UserId;

        /// <summary>
        /// Mirrors IsActive, so a missing IsActive also reports an inactive state.
        /// </summary>
        public bool IsActiveState => this.IsActive;

        public RFCategoriesActivityDetailAccountGroupingDataModel CategoriesActivityDetailAccountGroupingDataModel
        {
            get
            {
                // Builds the account companion once over the same row reference and returns that
                // instance on later reads.
                if (this._CategoriesActivityDetailAccountGroupingDataModel == null)
                {
                    this._CategoriesActivityDetailAccountGroupingDataModel = new RFCategoriesActivityDetailAccountGroupingDataModel(this.CategoriesActivityDetail);
                }

                return this._CategoriesActivityDetailAccountGroupingDataModel;
            }
        }

        public RFCategoriesActivityDetailCategoriesGroupingDataModel CategoriesActivityDetailCategoriesGroupingDataModel
        {
            get
            {
                // Same lazy caching as the account companion, here keyed by category.
                if (this._CategoriesActivityDetailCategoriesGroupingDataModel == null)
                {
                    this._CategoriesActivityDetailCategoriesGroupingDataModel = new RFCategoriesActivityDetailCategoriesGroupingDataModel(this.CategoriesActivityDetail);
                }

                return this._CategoriesActivityDetailCategoriesGroupingDataModel;
            }
        }
        #endregion
    }

    /// <summary>
    /// Account view of an activity detail row, whose Id is the row's account.
    /// </summary>
    public class RFCategoriesActivityDetailAccountGroupingDataModel : RFDataModel
    {
        public RFCategoriesActivityDetailAccountGroupingDataModel(IRptCategoriesActivityDetail CategoriesActivityDetailModel)
        {
            this.CategoriesActivityDetailModel = CategoriesActivityDetailModel;
        }

        private IRptCategoriesActivityDetail CategoriesActivityDetailModel { get; set; }

        /// <summary>
        /// Reads AccountId through .Value, so this model should only be asked for its Id on rows
        /// that have an account.
        /// </summary>
        public override int Id => this.CategoriesActivityDetailModel.AccountId.Value;

        /// <summary>
        /// Casts the row's numeric account type to the AccountType enum.
        /// </summary>
        public AccountType AccountType => (AccountType)this.CategoriesActivityDetailModel.AccountType;

        #region Public Properties

        public int AccountNumber => this.CategoriesActivityDetailModel.AccountIdentifier.GetIntAccountNumberFromIdentifier();

        public string AccountName => this.CategoriesActivityDetailModel.AccountName;

        public string DisplayAccountNumber => this.CategoriesActivityDetailModel.AccountIdentifier;

        /// <summary>
        /// Returns empty text only when Debit is strictly larger than Credit, with nulls read as
        /// zero. For example, debit 100 and credit 40 give empty text, while debit 40 and credit
        /// 100 give "cr". Equal sides, including both null, also give "cr".
        /// </summary>
        public string IsCredit => ((this.CategoriesActivityDetailModel.Debit ?? decimal.Zero) > (this.CategoriesActivityDetailModel.Credit ?? decimal.Zero)) ? string.Empty : "cr";
        #endregion
    }

    /// <summary>
    /// Category view of an activity detail row, whose Id is the row's category.
    /// </summary>
    public class RFCategoriesActivityDetailCategoriesGroupingDataModel : RFDataModel
    {
        public RFCategoriesActivityDetailCategoriesGroupingDataModel(IRptCategoriesActivityDetail CategoriesActivityDetailModel)
        {
            this.CategoriesActivityDetailModel = CategoriesActivityDetailModel;
        }

        private IRptCategoriesActivityDetail CategoriesActivityDetailModel { get; set; }

        /// <summary>
        /// Rows without a category all share Id 0.
        /// </summary>
        public override int Id => this.CategoriesActivityDetailModel.CategoryID ?? 0;

        #region Public Properties

        public string CategoryName => this.CategoriesActivityDetailModel.CategoryName;

        public string CategoryNumber => this.CategoriesActivityDetailModel.CategoryNumber;

        public string CategoryDescription => this.CategoriesActivityDetailModel.CategoryDescription;
        #endregion
    }
}
