/*
 * Supplies a sample service purchase order that adds four placeholder lines to the base dummy
 * order. The lines are created on first access and the same instances are returned afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Service;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    /// <summary>
    /// Implements IFrmServicePurchaseOrder, so it can be passed where
    /// FormServicePurchaseOrderDataModel expects a source order.
    /// </summary>
    public class FormServicePurchaseOrderDummyDataModel : FormBasePurchaseOrderDummyDataModel, IFrmServicePurchaseOrder
    {
        private List<FormServicePurchaseOrderLineDummyDataModel> _prePrintedLines { get; set; }

        public IEnumerable<IFrmServicePurchaseOrderLine> PurchaseOrderLines
        {
            get
            {
                // Built on first read only, giving a fixed count of four lines.
                if (_prePrintedLines == null)
                {
                    _prePrintedLines = new List<FormServicePurchaseOrderLineDummyDataModel>
                        {
                            new FormServicePurchaseOrderLineDummyDataModel(), 
                            new FormServicePurchaseOrderLineDummyDataModel(), 
                            new FormServicePurchaseOrderLineDummyDataModel(), 
                            new FormServicePurchaseOrderLineDummyDataModel()
                        };
                }
                // Exposes the cached concrete lines typed as IFrmServicePurchaseOrderLine.
                return _prePrintedLines.Cast<IFrmServicePurchaseOrderLine>();
            }
        }
    }
}
