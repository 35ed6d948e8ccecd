/*
 * Two reconciliation-type enums, one for receivables and one for payables, each holding NetAssets
 * and None, placed in different namespaces.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions
{
    public enum ExceptionsReceivablesReconciliationType
    {
        NetAssets, None
    }
}

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public enum ExceptionsPayablesReconciliationType
    {
        NetAssets, None
    }
}
