/*
 * Supplies the data that the item purchase order and item purchase quote form templates bind to,
 * through FormField and FormTable attributes that place each property on four template types. The
 * constructor hands the context and order to the base and keeps the order for later reads. COD and
 * Prepaid each show the same localised text, but only when the base's TempTerm has the matching
 * payment type, so a single term never fills both. PurchaseOrderLines builds its row models from
 * the stored order on first read and caches them for every later read.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders.Item;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public class FormItemPurchaseOrderDataModel : FormPurchaseOrderBaseDataModel
    {
        /// <summary>
        /// Leaves PrePrintedPurchaseOrder null, so it must be assigned before PurchaseOrderLines is
        /// first read, or that getter dereferences null.
        /// </summary>
        public FormItemPurchaseOrderDataModel() : this(null, null) {}

        public FormItemPurchaseOrderDataModel(IRFServiceContext context, IFrmItemPurchaseOrder prePrintedPO) : base(context, prePrintedPO)
        {
            // A null order leaves the property unset, so a caller can assign it afterwards.
            if (prePrintedPO != null)
            {
                PrePrintedPurchaseOrder = prePrintedPO;
            }
        }
        public IFrmItemPurchaseOrder PrePrintedPurchaseOrder { get; set; }

        [FormField(FormTemplateType.NewItemPurchaseOrder, "COD", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 34)]
        [FormField(FormTemplateType.ExistingItemPurchaseOrder, "COD", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 34)]
        [FormField(FormTemplateType.NewItemPurchaseQuote, "COD", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 34)]
        [FormField(FormTemplateType.ExistingItemPurchaseQuote, "COD", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 34)]        
        public string COD
        {
            // With no TempTerm the null-conditional yields null, the comparison is false and the
            // field prints empty.
            get { return TempTerm?.PaymentType == TermsPaymentType.CashOnDelivery ? RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_Prepaid_COD") : string.Empty; }
        }

        [FormField(FormTemplateType.NewItemPurchaseOrder, "Prepaid", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 64)]
        [FormField(FormTemplateType.ExistingItemPurchaseOrder, "Prepaid", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 30)]
        [FormField(FormTemplateType.NewItemPurchaseQuote, "Prepaid", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 64)]
        [FormField(FormTemplateType.ExistingItemPurchaseQuote, "Prepaid", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 60)]      
        public string Prepaid
        {
            // Uses the same resource key as COD; only the field's position and width differ by
            // template.
            get { return TempTerm?.PaymentType == TermsPaymentType.Prepaid ? RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_Prepaid_COD") : string.Empty; }
        }

        /// <summary>
        /// Existing-order and existing-quote templates hide the column headers; all four use a 677
        /// by 313 table.
        /// </summary>
        [FormTable(FormTemplateType.NewItemPurchaseOrder, "Purchase Order Table", "Purchase Order", Width = 677, Height = 313)]
        [FormTable(FormTemplateType.ExistingItemPurchaseOrder, "Purchase Order Table", "Purchase Order", Width = 677, Height = 313, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.NewItemPurchaseQuote, "Purchase Order Table", "Purchase Order", Width = 677, Height = 313)]
        [FormTable(FormTemplateType.ExistingItemPurchaseQuote, "Purchase Order Table", "Purchase Order", Width = 677, Height = 313, ShowColumnHeaders = false)]        
        public IEnumerable<FormItemPurchaseOrderLineDataModel> PurchaseOrderLines
        {
            get
            {
                // The list is built once, so changing PrePrintedPurchaseOrder or its lines after
                // the first read does not change the rows returned.
                if (_prePrintedLines == null)
                {
                    _prePrintedLines = new List<FormItemPurchaseOrderLineDataModel>();
                    // We want to sort the standard and hybrid lines together, by their linenumber.
                    var lines = PrePrintedPurchaseOrder.PurchaseOrderHybridLines != null && PrePrintedPurchaseOrder.PurchaseOrderHybridLines.Any()
                                    ? PrePrintedPurchaseOrder.PurchaseOrderLines.Concat(PrePrintedPurchaseOrder.PurchaseOrderHybridLines).OrderBy(a => a.LineNumber)
                                    : PrePrintedPurchaseOrder.PurchaseOrderLines;

                    foreach (var line in lines)
                    {
                        _prePrintedLines.Add(new FormItemPurchaseOrderLineDataModel(line));
                    }
                }
                return _prePrintedLines;
            }
        }

        /// <summary>
        /// Null until PurchaseOrderLines is first read.
        /// </summary>
        private List<FormItemPurchaseOrderLineDataModel> _prePrintedLines;
    }
}
