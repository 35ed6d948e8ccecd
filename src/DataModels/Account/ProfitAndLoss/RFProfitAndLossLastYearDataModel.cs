/*
 * Represents a profit and loss line that compares current and last year balances. Both balances
 * are read through an as-cast of the base AccountSummary. Callers fill in the four View strings as
 * display text. A row counts as zero only when both balances are zero.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;

public class RFProfitAndLossLastYearDataModel :
    RFProfitAndLossBaseDataModel
{
    public RFProfitAndLossLastYearDataModel()
    {
    }

    public RFProfitAndLossLastYearDataModel(
        IRptProfitAndLossLastYear accountModel)
        : base(accountModel)
    {
    }

    public IRptProfitAndLossLastYear
        RptProfitAndLossLastYear =>
            AccountSummary as
                IRptProfitAndLossLastYear;

    public decimal CurrentYearBalance =>
        RptProfitAndLossLastYear.CurrentYearBalance;

    public decimal LastYearBalance =>
        RptProfitAndLossLastYear.LastYearBalance;

    public string ViewCurrentYearBalance { get; set; }

    public string ViewLastYearBalance { get; set; }

    public string ViewCurrentYearPercentageOfSales { get; set; }

    public string ViewLastYearPercentageOfSales { get; set; }

    public override bool IsZeroBalance
    {
        get
        {
            return ((CurrentYearBalance == 0m) &&
                    (LastYearBalance == 0m));
        }
    }

    /// <summary>
    /// This tests the sum, so it is not the opposite of IsZeroBalance. Balances of 100 and -100 sum
    /// to 0, so HasBalance is false while IsZeroBalance is also false.
    /// </summary>
    public override bool HasBalance
    {
        get { return (CurrentYearBalance + LastYearBalance != 0m); }
    }
}
