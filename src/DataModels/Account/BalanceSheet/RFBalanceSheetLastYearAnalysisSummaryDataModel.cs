/*
 * Balance sheet row that compares this year's balance with last year's. The constructor keeps the
 * analysis data in its own property as well as passing it to the base. Both nullable year balances
 * read as 0 when missing, so the difference, the percentage and HasBalance always work on plain
 * decimals. The View strings hold formatted text that callers set.
 */
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet
{
    public class RFBalanceSheetLastYearAnalysisSummaryDataModel : RFBalanceSheetBaseDataModel
    {
        #region Constructors

        public RFBalanceSheetLastYearAnalysisSummaryDataModel()
        {}

        public RFBalanceSheetLastYearAnalysisSummaryDataModel(IRptBalanceSheetLastYearAnalysis data)
            : base(data)
        {
            RptBalanceSheetLastYearAnalysis = data;
        }

        #endregion

        #region Properties

        public IRptBalanceSheetLastYearAnalysis RptBalanceSheetLastYearAnalysis { get; protected set; }

        public decimal ThisYearBalance
        {
            get
            {
                // A missing this-year balance counts as 0.
                return RptBalanceSheetLastYearAnalysis.ThisYearBalance == null ? 0 : RptBalanceSheetLastYearAnalysis.ThisYearBalance.Value;
            }
        }

        public decimal LastYearBalance
        {
            get
            {
                // A missing last-year balance counts as 0, so an account that is new this year
                // still produces a difference.
                return RptBalanceSheetLastYearAnalysis.LastYearBalance == null ? 0 : RptBalanceSheetLastYearAnalysis.LastYearBalance.Value;
            }
        }

        public decimal AmountDifference
        {
            get
            {
                // For example, this year 500 with last year null gives 500 - 0 = 500.
                return ThisYearBalance - LastYearBalance;
            }
        }
        
        public string PercentageDifference
        {
            // This year's balance is passed first and last year's second, matching the order of
            // the amount difference.
            get { return CalculationUtility.CalcPercentageDifference(ThisYearBalance, LastYearBalance); }
        }

        public override bool HasBalance
        {
            get
            {
                // True when either year is non-zero. A row with 0 this year and 300 last year
                // still counts as having a balance.
                return ThisYearBalance != 0 || LastYearBalance != 0;
            }
        }

        public string ViewThisYearBalance { get; set; }

        public string ViewLastYearBalance { get; set; }

        public string ViewAmountDifference { get; set; }

        public string ViewPercentageDifference { get; set; }

        #endregion
    }
}
