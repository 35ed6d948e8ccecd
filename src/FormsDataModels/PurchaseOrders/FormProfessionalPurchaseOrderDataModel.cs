/*
 * Wraps a professional purchase order so its lines can be bound to a form table on the four
 * professional purchase order templates. The constructor hands the context and order to the base
 * model and keeps the order for this class's own use. The line collection is built on first read
 * by wrapping each source line in a line data model, then cached for later reads.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Professional;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public class FormProfessionalPurchaseOrderDataModel : FormPurchaseOrderBaseDataModel
    {
        public FormProfessionalPurchaseOrderDataModel()
        {
        }

        /// <summary>
        /// The base model receives the context and order before the null check. When the order is
        /// null, POsummary is never assigned.
        /// </summary>
        public FormProfessionalPurchaseOrderDataModel(IRFServiceContext context, IFrmProfessionalPurchaseOrder professionalPO) : base(context, professionalPO)
        {
            if (professionalPO == null)
                return;

            POsummary = professionalPO;
        }

        private IFrmProfessionalPurchaseOrder POsummary { get; set; }

        #region Purchase Order Lines

        /// <summary>
        /// The same table, with the same caption, group and 677 by 350 size, is registered once for
        /// each of the A4 and Letter sizes in landscape and portrait.
        /// </summary>
        [FormTable(FormTemplateType.ProfessionalPurchaseOrderA4Landscape, "Purchase Order Table", "Purchase Order", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ProfessionalPurchaseOrderA4Portrait, "Purchase Order Table", "Purchase Order", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ProfessionalPurchaseOrderLetterLandscape, "Purchase Order Table", "Purchase Order", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ProfessionalPurchaseOrderLetterPortrait, "Purchase Order Table", "Purchase Order", Width = 677, Height = 350)]
        public IEnumerable<FormProfessionalPurchaseOrderLineDataModel> PurchaseOrderLines
        {
            get
            {
                // The list is built on the first read only. Later reads return the same list, so
                // line changes made on POsummary after that read do not show up here.
                if (_purchaseOrderLines == null)
                {
                    _purchaseOrderLines = new List<FormProfessionalPurchaseOrderLineDataModel>();
                    foreach(IFrmProfessionalPurchaseOrderLine line in POsummary.PurchaseOrderLines)
                    {
                        _purchaseOrderLines.Add(new FormProfessionalPurchaseOrderLineDataModel(line));
                    }
                }

                return _purchaseOrderLines;
            }
        }

        /// <summary>
        /// Holds the cached wrapped lines. It stays null until PurchaseOrderLines is first read.
        /// </summary>
        private List<FormProfessionalPurchaseOrderLineDataModel> _purchaseOrderLines;

        #endregion
    }
}
