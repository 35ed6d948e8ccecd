/*
 * Sample service purchase order line adding nothing beyond the base sample line.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Service
{
    public class FormServicePurchaseOrderLineDummyDataModel : FormPurchaseOrderBaseLineDummyDataModel, IFrmServicePurchaseOrderLine
    {
    }
}
