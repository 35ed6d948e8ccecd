/*
 * Profit and loss row with a selected-period balance and a year-to-date balance, both read through
 * a cast of the wrapped summary. The four View strings, including the percentage-of-sales texts,
 * are set by callers. IsZeroBalance and HasBalance apply different tests.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss
{
    public class RFProfitAndLossYearToDateDataModel : RFProfitAndLossBaseDataModel
    {
        #region Constructors

        public RFProfitAndLossYearToDateDataModel()
        { }

        public RFProfitAndLossYearToDateDataModel(IRptProfitAndLossYearToDate accountModel)
            : base(accountModel)
        { }

        #endregion

        #region Properties

        public IRptProfitAndLossYearToDate RptProfitAndLossYearToDate
        {
            // The as-cast gives null for another summary type, and both balances then throw
            // NullReferenceException.
            get { return AccountSummary as IRptProfitAndLossYearToDate; }
        }

        public decimal SelectedPeriodBalance
        {
            get { return RptProfitAndLossYearToDate.SelectedPeriodBalance; }
        }

        public decimal YearToDateBalance
        {
            get { return RptProfitAndLossYearToDate.YearToDateBalance; }
        }

        public string ViewSelectedPeriodBalance { get; set; }

        public string ViewYearToDateBalance { get; set; }

        public string ViewSelectedPeriodPercentageOfSales { get; set; }

        public string ViewYearToDatePercentageOfSales { get; set; }

        public override bool IsZeroBalance
        {
            // True only when both balances are exactly zero.
            get { return SelectedPeriodBalance == 0 && YearToDateBalance == 0; }
        }

        public override bool HasBalance
        {
            // Tests the sum. A period balance of 50 with a year-to-date balance of -50 gives 0, so
            // HasBalance is false even though IsZeroBalance is also false.
            get { return SelectedPeriodBalance + YearToDateBalance != 0; }
        }

        #endregion
    }
}
