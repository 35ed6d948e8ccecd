/*
 * Supplies a professional purchase order with a fixed set of four placeholder lines, reusing the
 * shared dummy order fields from its base class. The line list is created lazily and kept for the
 * life of the instance.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Professional;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public class FormProfessionalPurchaseOrderDummyDataModel : FormBasePurchaseOrderDummyDataModel, 
        IFrmProfessionalPurchaseOrder
    {
        /// <summary>
        /// Typed as the concrete dummy line list so the fixed lines can be created directly. It is
        /// exposed only through the interface sequence.
        /// </summary>
        private List<FormProfessionalPurchaseOrderLineDummyDataModel> _purchaseOrderLines;

        public IEnumerable<IFrmProfessionalPurchaseOrderLine> PurchaseOrderLines
        {
            get
            {
                // Four placeholder lines are created on the first read. Every later read reuses
                // those same instances.
                if (_purchaseOrderLines == null)
                {
                    _purchaseOrderLines = new List<FormProfessionalPurchaseOrderLineDummyDataModel>
                                                       {
                                                           new FormProfessionalPurchaseOrderLineDummyDataModel(),
                                                           new FormProfessionalPurchaseOrderLineDummyDataModel(),
                                                           new FormProfessionalPurchaseOrderLineDummyDataModel(),
                                                           new FormProfessionalPurchaseOrderLineDummyDataModel()
                                                       };
                }

                // Cast exposes the concrete list as the interface sequence that
                // IFrmProfessionalPurchaseOrder requires.
                return _purchaseOrderLines.Cast<IFrmProfessionalPurchaseOrderLine>();
            }

        }
    }
}
