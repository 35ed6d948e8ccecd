/*
 * Adapts an IFrmServicePurchaseOrder into a form model whose line table is bound through a
 * FormTable attribute. The constructor passes the context and order to the base model and keeps
 * the order. On first read of PurchaseOrderLines, each source line is wrapped in a
 * FormServicePurchaseOrderLineDataModel and the list is cached. The order must be present by that
 * first read, either from the constructor or the public setter.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Service;
using VALNEVIK.Huxley.RF.API.FormTemplates;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public class FormServicePurchaseOrderDataModel : FormPurchaseOrderBaseDataModel
    {
        /// <summary>
        /// Delegates with both arguments null, so prePrintedPOsummary stays unset until assigned
        /// through its setter.
        /// </summary>
        public FormServicePurchaseOrderDataModel()
            : this(null, null)
        {
        }

        public FormServicePurchaseOrderDataModel(IRFServiceContext context, IFrmServicePurchaseOrder prePrintedPO)
            : base(context, prePrintedPO)
        {
            // Only a non-null order is kept; the base constructor still receives the argument as
            // given.
            if (prePrintedPO != null)
            {
                prePrintedPOsummary = prePrintedPO;
            }
        }

        public IFrmServicePurchaseOrder prePrintedPOsummary { get; set; }

        /// <summary>
        /// Lazily filled cache; null means the lines have not been built yet.
        /// </summary>
        private List<FormServicePurchaseOrderLineDataModel> _prePrintedLines { get; set; }

        /// <summary>
        /// Declared only for the full, half A4, half Letter and third A4 templates, each 677 by
        /// 350.
        /// </summary>
        [FormTable(FormTemplateType.FullSizeFormTemplate, "Purchase Order Table", "Purchase Order", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.HalfSizeFormTemplateA4, "Purchase Order Table", "Purchase Order", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.HalfSizeFormTemplateLetter, "Purchase Order Table", "Purchase Order", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ThirdSizeFormTemplateA4, "Purchase Order Table", "Purchase Order", Width = 677, Height = 350)]
        public virtual IEnumerable<FormServicePurchaseOrderLineDataModel> PurchaseOrderLines
        {
            get 
            {
                // Builds the list once. Later reads return the same list, so changes to
                // prePrintedPOsummary after the first read are not reflected.
                if (_prePrintedLines == null)
                {
                    _prePrintedLines = new List<FormServicePurchaseOrderLineDataModel>();
                    // Dereferences prePrintedPOsummary and its PurchaseOrderLines, so both must be
                    // non-null here.
                    foreach (var line in prePrintedPOsummary.PurchaseOrderLines)
                    {
                        // Wraps each line in source order, one model per line.
                        _prePrintedLines.Add(new FormServicePurchaseOrderLineDataModel(line));
                    }
                }
                return _prePrintedLines;
            }
        }
    }
}
