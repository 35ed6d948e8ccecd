/*
 * Adapts one IRptCategoriesActivitySummary report row for display as an RFDataModel. The main
 * model passes the row to its base, keeps it, and reads it again on every property access.
 * Nullable Debit and Credit are treated as zero, and the net and ending balances are derived from
 * them. Every *String property goes through GetCurrencyDisplay, so all amounts are shown in the
 * row's Currency. Three lighter models are built lazily around the same row, each taking its Id
 * from a different row field: AccountId, CategoryId or GrandTotalId.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Core.Services.Data;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesActivitySummaryDataModel : RFDataModel, IHasStateDataModel
    {
        #region Property Backing

        /// <summary>
        /// These start null and are each filled on the first read of the matching property, and
        /// that instance is then reused.
        /// </summary>
        RFCategoriesActivitySummaryAccountGroupingDataModel _CategoriesActivitySummaryAccountGroupingDataModel;
        RFCategoriesActivitySummaryCategoriesGroupingDataModel _CategoriesActivitySummaryCategoriesGroupingDataModel;
        RFCategoriesActivitySummaryCategoriesGrandGroupingDataModel _CategoriesActivitySummaryCategoriesGrandGroupingDataModel;
        #endregion

        public RFCategoriesActivitySummaryDataModel()
        {

        }
        /// <summary>
        /// Is13Period is copied into IsP13FlagOn once, here; every other member reads the row when
        /// it is accessed.
        /// </summary>
        public RFCategoriesActivitySummaryDataModel(IRptCategoriesActivitySummary CategoriesActivitySummaryModel)
            : base(CategoriesActivitySummaryModel)
        {
            CategoriesActivitySummary = CategoriesActivitySummaryModel;
            IsP13FlagOn = CategoriesActivitySummary.Is13Period;
        }

        private IRptCategoriesActivitySummary CategoriesActivitySummary { get; set; }

        public override int Id
        {
            get
            {
                return CategoriesActivitySummary.Id;
            }
        }

        public int? AccountId
        {
            get
            {
                return CategoriesActivitySummary.AccountId;
            }
        }

        public int? CategoryId
        {
            get
            {
                return CategoriesActivitySummary.CategoryId;
            }
        }

        public string AccountName
        {
            get
            {
                return CategoriesActivitySummary.AccountName;
            }
        }

        public int AccountNumber
        {
            get
            {
                return CategoriesActivitySummary.AccountNumber;
            }
        }

        public int AccountType
        {
            get
            {
                return CategoriesActivitySummary.AccountType;
            }
        }

        public string CategoryName
        {
            get
            {
                return CategoriesActivitySummary.CategoryName;
            }
        }

        public string CategoryNumber
        {
            get
            {
                return CategoriesActivitySummary.CategoryNumber;
            }
        }

        public decimal Debit
        {
            get
            {
                // A null Debit reads as 0, so the amounts derived below never see null.
                return CategoriesActivitySummary.Debit ?? 0M;
            }
        }

        public string DebitString
        {
            get
            {
                return GetCurrencyDisplay(Debit);
            }
        }

        public decimal Credit
        {
            get
            {
                return CategoriesActivitySummary.Credit ?? 0M;
            }
        }

        public string CreditString
        {
            get
            {
                return GetCurrencyDisplay(Credit);
            }
        }

        /// <summary>
        /// Read as stored; unlike Debit and Credit this is not nullable and needs no default.
        /// </summary>
        public decimal beginningBalance
        {
            get
            {
                return CategoriesActivitySummary.beginningBalance;
            }
        }

        public string BeginningBalanceString
        {
            get
            {
                return GetCurrencyDisplay(beginningBalance);
            }
        }

        /// <summary>
        /// Debit minus credit, with null as 0. For example, Debit 150 and Credit null give 150.
        /// </summary>
        public decimal netActivity
        {
            get
            {
                var debit = CategoriesActivitySummary.Debit ?? 0M;
                var credit = CategoriesActivitySummary.Credit ?? 0M;
                return debit - credit;
            }
        }
        public string NetActivityString
        {
            get
            {
                return GetCurrencyDisplay(netActivity);
            }
        }

        /// <summary>
        /// Computes the same net as netActivity and adds beginningBalance. For example, beginning
        /// 1000, Debit 150 and Credit 40 give 1000 + 150 - 40 = 1110.
        /// </summary>
        public decimal endingBalance
        {
            get
            {
                var debit = CategoriesActivitySummary.Debit ?? 0M;
                var credit = CategoriesActivitySummary.Credit ?? 0M;
                return debit - credit + CategoriesActivitySummary.beginningBalance;
            }
        }

        public string EndingBalanceString
        {
            get
            {
                return GetCurrencyDisplay(endingBalance);
            }
        }

        public int? ForeignCurrencyId
        {
            get
            {
                return CategoriesActivitySummary.ForeignCurrencyId;
            }
        }

        /// <summary>
        /// Formats an amount with the row's Currency through the factory. All the display strings
        /// above call this, so changing it changes every one of them.
        /// </summary>
        public string GetCurrencyDisplay(decimal amount)
        {
            return RFDataViewModelFactory.GetForeignCurrencyAmount(CategoriesActivitySummary.Currency, amount);
        }

        public bool IsActiveState
        {
            get { return CategoriesActivitySummary.IsActive; }
        }

        /// <summary>
        /// Created on the first read around the same row, then cached; later reads return that same
        /// instance.
        /// </summary>
        public RFCategoriesActivitySummaryAccountGroupingDataModel CategoriesActivitySummaryAccountGroupingDataModel
        {
            get
            {
                if (_CategoriesActivitySummaryAccountGroupingDataModel == null)
                {
                    _CategoriesActivitySummaryAccountGroupingDataModel = new RFCategoriesActivitySummaryAccountGroupingDataModel(CategoriesActivitySummary);
                }
                return _CategoriesActivitySummaryAccountGroupingDataModel;
            }
        }

        public RFCategoriesActivitySummaryCategoriesGroupingDataModel CategoriesActivitySummaryCategoriesGroupingDataModel
        {
            get
            {
                if (_CategoriesActivitySummaryCategoriesGroupingDataModel == null)
                {
                    _CategoriesActivitySummaryCategoriesGroupingDataModel = new RFCategoriesActivitySummaryCategoriesGroupingDataModel(CategoriesActivitySummary);
                }
                return _CategoriesActivitySummaryCategoriesGroupingDataModel;
            }
        }

        public RFCategoriesActivitySummaryCategoriesGrandGroupingDataModel CategoriesActivitySummaryCategoriesGrandGroupingDataModel
        {
            get
            {
                if (_CategoriesActivitySummaryCategoriesGrandGroupingDataModel == null)
                {
                    _CategoriesActivitySummaryCategoriesGrandGroupingDataModel = new RFCategoriesActivitySummaryCategoriesGrandGroupingDataModel(CategoriesActivitySummary);
                }
                return _CategoriesActivitySummaryCategoriesGrandGroupingDataModel;
            }
        }
    }

    /// <summary>
    /// Calls the parameterless base constructor and keeps the row only in its own property, unlike
    /// the main model, which also passes the row to its base.
    /// </summary>
    public class RFCategoriesActivitySummaryAccountGroupingDataModel : RFDataModel
    {
        public RFCategoriesActivitySummaryAccountGroupingDataModel(IRptCategoriesActivitySummary CategoriesActivitySummaryModel)
            : base()
        {
            this.CategoriesActivitySummaryModel = CategoriesActivitySummaryModel;
        }

        private IRptCategoriesActivitySummary CategoriesActivitySummaryModel { get; set; }

        public override int Id
        {
            // Requires AccountId to have a value; a null AccountId throws
            // InvalidOperationException. Rows with the same AccountId produce models with equal
            // Id.
            get { return CategoriesActivitySummaryModel.AccountId.Value; }
        }

        public AccountType AccountType
        {
            // Casts the stored int to the enum; the cast does not check the value, so an undefined
            // number passes through unchanged.
            get { return (AccountType)CategoriesActivitySummaryModel.AccountType; }
        }

        public int AccountNumber
        {
            get { return CategoriesActivitySummaryModel.AccountNumber; }
        }

        public string AccountName
        {
            get { return CategoriesActivitySummaryModel.AccountName; }
        }

        public string DisplayAccountNumber
        {
            // Builds the display number from both the raw int AccountType and AccountNumber.
            get { return Formatter.Instance.AccountNumber(CategoriesActivitySummaryModel.AccountType, CategoriesActivitySummaryModel.AccountNumber); }
        }

        /// <summary>
        /// Returns an empty string only when Debit is strictly greater than Credit, with null read
        /// as 0, and "cr" otherwise. For example, 80 against 50 gives "", 50 against 50 gives "cr",
        /// and both null gives "cr".
        /// </summary>
        public string IsCredit
        {
            get
            {
                var debit = CategoriesActivitySummaryModel.Debit ?? 0M;
                var credit = CategoriesActivitySummaryModel.Credit ?? 0M;
                return (debit > credit) ? "" : "cr";
            }
        }

    }

    public class RFCategoriesActivitySummaryCategoriesGroupingDataModel : RFDataModel
    {
        public RFCategoriesActivitySummaryCategoriesGroupingDataModel(IRptCategoriesActivitySummary CategoriesActivitySummaryModel)
            : base()
        {
            this.CategoriesActivitySummaryModel = CategoriesActivitySummaryModel;
        }

        private IRptCategoriesActivitySummary CategoriesActivitySummaryModel { get; set; }

        public override int Id
        {
            get
            {
                // Requires CategoryId to have a value; a null CategoryId throws
                // InvalidOperationException. Rows sharing a CategoryId produce models with equal
                // Id.
                return CategoriesActivitySummaryModel.CategoryId.Value;
            }
        }
    }

    public class RFCategoriesActivitySummaryCategoriesGrandGroupingDataModel : RFDataModel
    {
        public RFCategoriesActivitySummaryCategoriesGrandGroupingDataModel(IRptCategoriesActivitySummary CategoriesActivitySummaryModel)
            : base()
        {
            this.CategoriesActivitySummaryModel = CategoriesActivitySummaryModel;
        }

        private IRptCategoriesActivitySummary CategoriesActivitySummaryModel { get; set; }

        public override int Id
        {
            get
            {
                // GrandTotalId is not nullable, so this Id needs no value check, unlike the
                // account and category Ids.
                return CategoriesActivitySummaryModel.GrandTotalId;
            }
        }
    }
}
