/*
 * Represents a profit and loss line across up to thirteen periods. Raw values come from the
 * record's Periods array. Callers set Period1 to Period13 and TotalText as formatted text, and
 * Total as the numeric total. Total drives IsZeroBalance, HasBalanceValue writes the base class's
 * HasBalance, and Reset blanks all the text fields.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;

public class RFProfitAndLossMultiPeriodSpreadsheetDataModel :
    RFProfitAndLossBaseDataModel
{
    public RFProfitAndLossMultiPeriodSpreadsheetDataModel()
    {
    }

    public RFProfitAndLossMultiPeriodSpreadsheetDataModel(
        IRptProfitAndLossMultiPeriodSpreadsheet
            balanceSheetModel)
        : base(balanceSheetModel)
    {
    }

    public IRptProfitAndLossMultiPeriodSpreadsheet
        RptProfitAndLossMultiPeriodSpreadsheet =>
            AccountSummary as
                IRptProfitAndLossMultiPeriodSpreadsheet;

    /// <summary>
    /// The number of entries is whatever the record supplies, and nothing here checks that it is
    /// thirteen.
    /// </summary>
    public decimal[] Periods => RptProfitAndLossMultiPeriodSpreadsheet.
        Periods;

    /// <summary>
    /// Total is not computed from Periods. It stays 0 until a caller sets it, so a fresh row
    /// reports IsZeroBalance true.
    /// </summary>
    public decimal Total { get; set; }

    public string Period1 { get; set; }

    public string Period2 { get; set; }

    public string Period3 { get; set; }

    public string Period4 { get; set; }

    public string Period5 { get; set; }

    public string Period6 { get; set; }

    public string Period7 { get; set; }

    public string Period8 { get; set; }

    public string Period9 { get; set; }

    public string Period10 { get; set; }

    public string Period11 { get; set; }

    public string Period12 { get; set; }

    public string Period13 { get; set; }

    public string TotalText { get; set; }

    public override bool IsZeroBalance
    {
        get { return (Total == 0m); }
    }

    /// <summary>
    /// The setter is write-only. base.HasBalance calls the base class setter directly, so an
    /// override of HasBalance in a derived type is bypassed on write.
    /// </summary>
    public bool HasBalanceValue
    {
        set { base.HasBalance = value; }
    }

    /// <summary>
    /// Sets all fourteen text fields to an empty string. Total and Periods are not changed.
    /// </summary>
    public void Reset()
    {
        Period1 = Period2 = Period3 = Period4 = Period5 = Period6 =
        Period7 = Period8 = Period9 = Period10 = Period11 = Period12 =
        TotalText = Period13 = string.Empty;
    }
}
