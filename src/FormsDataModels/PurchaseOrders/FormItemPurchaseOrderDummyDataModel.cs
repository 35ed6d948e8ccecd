/*
 * Gives an item purchase order fixed sample content: three default item lines and no hybrid lines.
 * The three lines are created on first read and the same instances are returned afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Item;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public class FormItemPurchaseOrderDummyDataModel : FormBasePurchaseOrderDummyDataModel, IFrmItemPurchaseOrder
    {
        public IEnumerable<IFrmItemPurchaseOrderLine> PurchaseOrderLines
        {
            get
            {
                if (_prePrintedLines == null)
                {
                    _prePrintedLines = new List<FormPurchaseOrderItemLineDummyDataModel>
                    {
                        new FormPurchaseOrderItemLineDummyDataModel(),
                        new FormPurchaseOrderItemLineDummyDataModel(),
                        new FormPurchaseOrderItemLineDummyDataModel()
                    };
                }
                // Cast exposes the cached concrete list as the interface sequence without creating
                // new line objects.
                return _prePrintedLines.Cast<IFrmItemPurchaseOrderLine>();
            }
        }        
        private List<FormPurchaseOrderItemLineDummyDataModel> _prePrintedLines;

        public IEnumerable<IFrmItemPurchaseOrderLine> PurchaseOrderHybridLines
        {
            // An empty sequence sends FormItemPurchaseOrderDataModel down its branch that skips
            // merging and sorting.
            get { return Enumerable.Empty<IFrmItemPurchaseOrderLine>(); }
        }
    }
}
