/*
 * Represents one accrual-basis profit and loss line, reading its single Balance through an as-cast
 * of the base AccountSummary. The zero-balance checks test only that Balance. A row whose Id is
 * -99999 gets a localised raw-material name and a blank padded number. Profit-split rows get a
 * "PS-" account number. Callers fill in the four level balance strings.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;

public class RFProfitAndLossAccrualDataModel :
    RFProfitAndLossBaseDataModel
{
    public RFProfitAndLossAccrualDataModel()
    {
    }

    public RFProfitAndLossAccrualDataModel(
        IRptProfitAndLossAccrual accountModel)
        : base(accountModel)
    {
    }

    /// <summary>
    /// The as-cast yields null when the summary is another report type, and Balance then throws.
    /// </summary>
    public IRptProfitAndLossAccrual RptProfitAndLossAccrual =>
        AccountSummary as
            IRptProfitAndLossAccrual;

    public decimal Balance => RptProfitAndLossAccrual.Balance;

    public string Level1Balance { get; set; }

    public string Level2Balance { get; set; }

    public string Level3Balance { get; set; }

    public string Level4Balance { get; set; }

    public override bool IsZeroBalance
    {
        get { return (Balance == 0m); }
    }

    public override bool HasBalance
    {
        get { return (Balance != 0m); }
    }

    public override string AccountName
    {
        get
        {
            // This is the same Id test as IsRawMaterialAccount. Id is virtual, so derived types
            // that override Id change which rows match here.
            if (Id == -99999)
            {
                return RFStrings.Raw_Material_Account_Name;
            }

            return base.AccountName;
        }
    }

    public override string FormattedAccountNumber
    {
        get
        {
            // Both conditions must hold: the account type has an entry in ProfitAndLossMap, and
            // the row's type is ProfitSplit. For example, identifier 4-1000 becomes PS-4-1000.
            if (ProfitAndLossMap.ContainsKey(AccountType) && ProfitAndLossType == ProfitAndLossType.ProfitSplit)
            {
                return "PS-" + Identifier;
            }

            return base.FormattedAccountNumber;
        }
    }

    public override string PaddedAccountNumber
    {
        get
        {
            // The raw-material test runs first, but both special cases give an empty string, so
            // the order does not change the result.
            if (Id == -99999)
            {
                return string.Empty;
            }
            else if (ProfitAndLossMap.ContainsKey(AccountType) && ProfitAndLossType == ProfitAndLossType.ProfitSplit)
            {
                return string.Empty;
            }

            return base.PaddedAccountNumber;
        }
    }

    public bool IsRawMaterialAccount => (Id == -99999);
}
