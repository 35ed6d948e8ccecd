/*
 * Profit and loss row that compares the current year's balance with last year's. Both figures are
 * plain decimals read through a cast of the wrapped summary. The difference amount and percentage
 * are computed on each read. IsZeroBalance and HasBalance use different tests, as explained below.
 * The View strings are set by callers.
 */
using VALNEVIK.Huxley.RF.API.Core.General;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss
{
    public class RFProfitAndLossLastYearAnalysisDataModel : RFProfitAndLossBaseDataModel
    {
        #region Constructors

        public RFProfitAndLossLastYearAnalysisDataModel()
        { }

        public RFProfitAndLossLastYearAnalysisDataModel(IRptProfitAndLossLastYearAnalysis accountModel)
            : base(accountModel)
        { }

        #endregion

        #region Properties

        public IRptProfitAndLossLastYearAnalysis RptProfitAndLossLastYearAnalysis
        {
            // The as-cast gives null for another summary type, and the figures then throw
            // NullReferenceException.
            get { return AccountSummary as IRptProfitAndLossLastYearAnalysis; }
        }

        public decimal CurrentYearBalance
        {
            get { return RptProfitAndLossLastYearAnalysis.CurrentYearBalance; }
        }

        public decimal LastYearBalance
        {
            get { return RptProfitAndLossLastYearAnalysis.LastYearBalance; }
        }

        public string DifferencePercentage
        {
            // The current year is passed first and last year second.
            get { return CalculationUtility.CalcPercentageDifference(CurrentYearBalance, LastYearBalance); }
        }

        public decimal DifferenceAmount
        {
            get
            {
                // For example, a current balance of 300 and last year's 450 give -150.
                return CurrentYearBalance - LastYearBalance;
            }
        }

        public string ViewCurrentYearBalance { get; set; }

        public string ViewLastYearBalance { get; set; }

        public string ViewDifferenceAmount { get; set; }

        public string ViewDifferencePercentage { get; set; }

        public override bool IsZeroBalance
        {
            // True only when both years are exactly zero.
            get { return CurrentYearBalance == 0 && LastYearBalance == 0; }
        }

        public override bool HasBalance
        {
            // Tests the sum, not each year. Current 100 with last year -100 sums to 0, so
            // HasBalance is false while IsZeroBalance is also false.
            get { return CurrentYearBalance + LastYearBalance != 0; }
        }

        #endregion
    }
}
