/*
 * Enum listing four profit and loss types, from GrossProfit to ProfitSplit.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss
{
    public enum ProfitAndLossType
    {
        GrossProfit, OperatingProfit, NetProfit, ProfitSplit
    }
}
