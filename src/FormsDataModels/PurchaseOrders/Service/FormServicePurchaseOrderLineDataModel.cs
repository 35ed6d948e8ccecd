/*
 * Wraps a service purchase order line for form binding without adding columns, keeping the line in
 * a private property. The parameterless constructor stores a sample line; a null argument leaves
 * it null.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Service
{
    public class FormServicePurchaseOrderLineDataModel : FormPurchaseOrderBaseLineDataModel
    {
        public FormServicePurchaseOrderLineDataModel(IFrmServicePurchaseOrderLine line) : base(line)
        {
            if (line != null)
            {
                POLine = line; 
            }
        }

        public FormServicePurchaseOrderLineDataModel()
        {
            POLine = new FormServicePurchaseOrderLineDummyDataModel();
        }

        private IFrmServicePurchaseOrderLine POLine { get; set; }
    }
}
