/*
 * Enum with two balance sheet types: NetAssets and None.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet
{
    public enum BalanceSheetType
    {
        NetAssets,
        None
    }
}
