/*
 * Wraps a professional purchase order line for table binding and adds a DATE column on four
 * professional order and quote template types. One constructor keeps the given line; the other
 * keeps a sample line whose date is today's, so an unbacked row still shows a value.
 */
using System;
using System.Windows;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Professional
{
    public class FormProfessionalPurchaseOrderLineDataModel : FormPurchaseOrderBaseLineDataModel
    {
        public FormProfessionalPurchaseOrderLineDataModel(IFrmProfessionalPurchaseOrderLine line) : base(line)
        {
            // A null line leaves POLine null, so RefDate must not be read on such an instance.
            if (line != null)
            {
                POLine = line;
            }
        }

        public FormProfessionalPurchaseOrderLineDataModel()
        {
            POLine = new FormProfessionalPurchaseOrderLineDummyDataModel(); 
        }

        private IFrmProfessionalPurchaseOrderLine POLine { get; set; }

        /// <summary>
        /// Format "d" prints the nullable date as a short date, centred in a 100-wide column.
        /// </summary>
        [FormTableColumn(FormTemplateType.NewProfessionalPurchaseOrder, "DATE", "Purchase Order", Width = 100, ContentAlignment = HorizontalAlignment.Center, BindingStringFormat = "d")]
        [FormTableColumn(FormTemplateType.ExistingProfessionalPurchaseOrder, "DATE", "Purchase Order", Width = 100, ContentAlignment = HorizontalAlignment.Center, BindingStringFormat = "d")]
        [FormTableColumn(FormTemplateType.NewProfessionalPurchaseQuote, "DATE", "Purchase Order", Width = 100, ContentAlignment = HorizontalAlignment.Center, BindingStringFormat = "d")]
        [FormTableColumn(FormTemplateType.ExistingProfessionalPurchaseQuote, "DATE", "Purchase Order", Width = 100, ContentAlignment = HorizontalAlignment.Center, BindingStringFormat = "d")]        
        public DateTime? RefDate
        {
            get { return POLine.RefDate; }
        }
    }
}
