/*
 * Represents one percent-of-sales analysis line. The selected period, budgeted and last year
 * balances are read through an as-cast of the base AccountSummary. Callers fill in the five View
 * percentage strings. A row counts as zero only when all three balances are zero.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;

public class RFProfitAndLossPercentSalesAnalysisDataModel :
    RFProfitAndLossBaseDataModel
{
    public RFProfitAndLossPercentSalesAnalysisDataModel()
    {
    }

    public RFProfitAndLossPercentSalesAnalysisDataModel(
        IRptProfitAndLossPercentSalesAnalysis accountModel)
        : base(accountModel)
    {
    }

    public IRptProfitAndLossPercentSalesAnalysis
        RptProfitAndLossPercentSalesAnalysis =>
            AccountSummary as
                IRptProfitAndLossPercentSalesAnalysis;

    public decimal SelectedPeriodBalance =>
        RptProfitAndLossPercentSalesAnalysis.SelectedPeriodBalance;

    public decimal Budgeted =>
        RptProfitAndLossPercentSalesAnalysis.Budgeted;

    public decimal LastYearBalance =>
        RptProfitAndLossPercentSalesAnalysis.LastYearBalance;

    public string ViewSelectedPeriodPercentage { get; set; }

    public string ViewBudgetedPercentage { get; set; }

    public string ViewLastYearPercentage { get; set; }

    public string ViewThisYearDifferencePercentage { get; set; }

    public string ViewLastYearYearDifferencePercentage { get; set; }

    /// <summary>
    /// All three balances must be exactly zero. A row with only a budget of 500 is not zero.
    /// </summary>
    public override bool IsZeroBalance
    {
        get
        {
            return ((SelectedPeriodBalance == 0m) &&
                    (LastYearBalance == 0m) && (Budgeted == 0m));
        }
    }

    /// <summary>
    /// This tests the sum, so it can disagree with IsZeroBalance. For example, 50 + (-20) + (-30) =
    /// 0 gives HasBalance false even though IsZeroBalance is false.
    /// </summary>
    public override bool HasBalance
    {
        get
        {
            return (SelectedPeriodBalance + LastYearBalance +
                    Budgeted != 0m);
        }
    }
}
