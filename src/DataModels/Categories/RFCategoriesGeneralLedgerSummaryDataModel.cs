/*
 * Presents one general-ledger summary row by category for the report. The row goes to the base, is
 * kept privately and is read on each access. The 13-period flag is the only value copied at
 * construction. Debit and credit totals count as zero when missing. Net activity and ending
 * balance are worked out from them, and every amount string is formatted in the row's currency
 * through GetCurrencyDisplay. Account and category grouping models wrap the same row and are built
 * on first use.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoriesGeneralLedgerSummaryDataModel : RFDataModel, IHasStateDataModel
    {
        /// <summary>
        /// Both groupings start null and are filled by their properties on first read.
        /// </summary>
        private RFCategoriesGeneralLedgerSummaryAccountGroupingDataModel _CategoriesGeneralLedgerSummaryAccountGroupingDataModel;
        private RFCategoriesGeneralLedgerSummaryCategoriesGroupingDataModel _CategoriesGeneralLedgerSummaryCategoriesGroupingDataModel;
        
        public RFCategoriesGeneralLedgerSummaryDataModel()
        {
        }

        public RFCategoriesGeneralLedgerSummaryDataModel(IRptCategoriesGeneralLedgerSummary CategoriesGeneralLedgerSummaryModel)
            : base(CategoriesGeneralLedgerSummaryModel)
        {
            CategoriesGeneralLedgerSummary = CategoriesGeneralLedgerSummaryModel;
            // Copied once, so a later change to the row's 13-period value does not reach this
            // flag.
            this.IsP13FlagOn = CategoriesGeneralLedgerSummary.Is13Period;
        }

        private IRptCategoriesGeneralLedgerSummary CategoriesGeneralLedgerSummary { get; set; }

        public override int Id
        {
            // Id comes from the row through the core entity interface, not from the AccountId or
            // CategoryId below.
            get { return ((Huxley.API.Core.IEntity)CategoriesGeneralLedgerSummary).Id; }
        }

        public int? AccountId
        {
            get { return CategoriesGeneralLedgerSummary.AccountId; }
        }

        public int? CategoryId
        {
            get { return CategoriesGeneralLedgerSummary.CategoryId; }
        }

        public string AccountName
        {
            get { return CategoriesGeneralLedgerSummary.AccountName; }
        }

        public int AccountType
        {
            get { return CategoriesGeneralLedgerSummary.AccountType; }
        }

        public string CategoryName
        {
            get { return CategoriesGeneralLedgerSummary.CategoryName; }
        }

        public string CategoryNumber
        {
            get { return CategoriesGeneralLedgerSummary.CategoryNumber; }
        }

        public string DisplayAccountNumber
        {
            get { return CategoriesGeneralLedgerSummary.AccountIdentifier; }
        }

        /// <summary>
        /// A missing debit total reads as zero; credit below works the same way.
        /// </summary>
        public decimal debit
        {
            get { return CategoriesGeneralLedgerSummary.Debit != null ? (decimal)CategoriesGeneralLedgerSummary.Debit : decimal.Zero; }
        }

        public string DebitString
        {
            get { return GetCurrencyDisplay(debit); }
        }

        public decimal credit
        {
            get { return CategoriesGeneralLedgerSummary.Credit != null ? (decimal)CategoriesGeneralLedgerSummary.Credit : decimal.Zero; }
        }

        public string CreditString
        {
            get { return GetCurrencyDisplay(credit); }
        }

        public decimal beginningBalance
        {
            get { return CategoriesGeneralLedgerSummary.beginningBalance; }
        }

        public string BeginningBalanceString
        {
            get { return GetCurrencyDisplay(beginningBalance); }
        }

        /// <summary>
        /// Debit minus credit, with missing totals as zero: a debit of 150 and a credit of 50 give
        /// 100, and a credit of 80 alone gives -80.
        /// </summary>
        public decimal netActivity
        {
            get
            {
                decimal debit = default(decimal);
                decimal credit = default(decimal);

                debit = CategoriesGeneralLedgerSummary.Debit != null ? (decimal)CategoriesGeneralLedgerSummary.Debit : decimal.Zero;
                credit = CategoriesGeneralLedgerSummary.Credit != null ? (decimal)CategoriesGeneralLedgerSummary.Credit : decimal.Zero;

                return debit - credit;
            }
        }

        public string NetActivityString
        {
            get { return GetCurrencyDisplay(netActivity); }
        }

        /// <summary>
        /// Beginning balance plus net activity: a beginning balance of 200 with a debit of 150 and
        /// a credit of 50 gives 300.
        /// </summary>
        public decimal endingBalance
        {
            get
            {
                decimal debit = default(decimal);
                decimal credit = default(decimal);

                debit = CategoriesGeneralLedgerSummary.Debit != null ? (decimal)CategoriesGeneralLedgerSummary.Debit : decimal.Zero;
                credit = CategoriesGeneralLedgerSummary.Credit != null ? (decimal)CategoriesGeneralLedgerSummary.Credit : decimal.Zero;

                return CategoriesGeneralLedgerSummary.beginningBalance + (debit - credit);
            }
        }

        public string EndingBalanceString
        {
            get { return GetCurrencyDisplay(endingBalance); }
        }

        public int? ForeignCurrencyId
        {
            get { return CategoriesGeneralLedgerSummary.ForeignCurrencyId; }
        }

        /// <summary>
        /// Every amount string on this model goes through here, so all of them use the currency of
        /// the wrapped row.
        /// </summary>
        public string GetCurrencyDisplay(decimal amount)
        {
            return RFDataViewModelFactory.GetForeignCurrencyAmount(CategoriesGeneralLedgerSummary.Currency, amount);
        }


        /// <summary>
        /// The state interface takes the active flag straight from the row.
        /// </summary>
        public bool IsActiveState
        {
            get { return CategoriesGeneralLedgerSummary.IsActive; }
        }


        /// <summary>
        /// Built once per instance around the same row, so later reads return the same object and
        /// see the row's current values.
        /// </summary>
        public RFCategoriesGeneralLedgerSummaryAccountGroupingDataModel CategoriesGeneralLedgerSummaryAccountGroupingDataModel
        {
            get
            {
                if (_CategoriesGeneralLedgerSummaryAccountGroupingDataModel == null)
                {
                    _CategoriesGeneralLedgerSummaryAccountGroupingDataModel = new RFCategoriesGeneralLedgerSummaryAccountGroupingDataModel(CategoriesGeneralLedgerSummary);
                }
                return _CategoriesGeneralLedgerSummaryAccountGroupingDataModel;
            }
        }

        public RFCategoriesGeneralLedgerSummaryCategoriesGroupingDataModel CategoriesGeneralLedgerSummaryCategoriesGroupingDataModel
        {
            get
            {
                if (_CategoriesGeneralLedgerSummaryCategoriesGroupingDataModel == null)
                {
                    _CategoriesGeneralLedgerSummaryCategoriesGroupingDataModel = new RFCategoriesGeneralLedgerSummaryCategoriesGroupingDataModel(CategoriesGeneralLedgerSummary);
                }
                return _CategoriesGeneralLedgerSummaryCategoriesGroupingDataModel;
            }
        }
    }
}
