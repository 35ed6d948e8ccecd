/*
 * Read-only contract for purchase data models. It extends IRFDataModel with an event id, a
 * purchase amount, nullable category and shipping ids, a promised date and a supplier invoice
 * number.
 */
using VALNEVIK.Huxley.RF.API.Core.ViewModels;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public interface IRFPurchasesBaseDataModel : IRFDataModel
    {
        string EventId { get; }
        decimal PurchaseAmount { get; }
        int? CategoryId { get; }
        int? ShippingMethodId { get; }
        System.DateTime? DatePromised { get; }
        string SupplierInvNo { get; }
    }
}
