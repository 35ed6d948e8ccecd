/*
 * Builds a subtotal row from a multi-period spreadsheet line, sharing the parent's report record.
 * It copies the parent's ChildLevel and Total. It negates the Id, adds the subtotal prefix except
 * at filter level 1, and takes its identifier from Helper.GetSubTotalIdentifier. Its padded
 * account number is always blank.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.Utilities;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;

public class RFProfitAndLossMultiPeriodSpreadsheetSubTotalModel :
    RFProfitAndLossMultiPeriodSpreadsheetDataModel, ISubTotal
{
    private readonly int _filterLevel;
    private string _newIdentifier;

    /// <summary>
    /// The period text fields are not copied, so they start null. Periods still reads the shared
    /// record.
    /// </summary>
    public RFProfitAndLossMultiPeriodSpreadsheetSubTotalModel(
        RFProfitAndLossMultiPeriodSpreadsheetDataModel parent,
        string newIdentifier,
        int filterLevel)
        :
        base(parent.RptProfitAndLossMultiPeriodSpreadsheet)
    {
        IsSubTotal = true;
        ChildLevel = parent.ChildLevel;
        // IsZeroBalance reads Total, so copying it keeps the subtotal's zero test in line with the
        // parent's.
        Total = parent.Total;
        _newIdentifier = newIdentifier;
        _filterLevel = filterLevel;
    }

    /// <summary>
    /// Example: a parent Id of 9 gives -9, so the subtotal row's Id differs from the source row's
    /// Id.
    /// </summary>
    public override int Id => base.Id * -1;

    public override string AccountName
    {
        get
        {
            // The plain name is kept only at filter level 1, and deeper levels get the localised
            // subtotal prefix.
            if (_filterLevel != 1)
            {
                return string.Format(RFStrings.Report_Text_SubTotalPrefix
                                     + " {0}", base.AccountName);
            }

            return base.AccountName;
        }
    }

    public override string Identifier =>
        Helper.GetSubTotalIdentifier((int)AccountType, _newIdentifier,
            Level);

    /// <summary>
    /// Footer padding applies instead of the normal account-number padding.
    /// </summary>
    protected override string PadLeftAccountNumber =>
        GetFooterPadLeftAccountNumber();

    public override string PaddedAccountNumber => string.Empty;
}
