/*
 * The budget variant of a multi-period spreadsheet line, adding a typed view of the report record
 * through an as-cast. Both zero checks use the Total set on the base class. A row whose Total was
 * never set (0) therefore counts as zero and as having no balance.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;

public class RFProfitAndLossMultiPeriodBudgetSpreadsheetDataModel :
    RFProfitAndLossMultiPeriodSpreadsheetDataModel
{
    public RFProfitAndLossMultiPeriodBudgetSpreadsheetDataModel()
    {
    }

    public RFProfitAndLossMultiPeriodBudgetSpreadsheetDataModel(
        IRptProfitAndLossMultiPeriodBudgetSpreadsheet
            profitAndLossModel)
        : base(profitAndLossModel)
    {
    }

    public IRptProfitAndLossMultiPeriodBudgetSpreadsheet
        RptProfitAndLossMultiPeriodBudgetSpreadsheet =>
            AccountSummary as
                IRptProfitAndLossMultiPeriodBudgetSpreadsheet;

    public override bool IsZeroBalance => Total == 0m;

    /// <summary>
    /// Reads return Total != 0 whatever was written through the inherited HasBalanceValue setter.
    /// </summary>
    public override bool HasBalance => Total != 0m;
}
