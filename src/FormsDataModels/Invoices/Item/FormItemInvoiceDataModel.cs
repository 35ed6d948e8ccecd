/*
 * Wraps an item invoice header so that preprinted item invoice, quote, order and pack slip form
 * templates can bind to its values. Each property's attributes say on which template types it
 * appears and with what label, size and style. Nearly every getter reads straight from
 * itemInvoiceHeader, and the money fields show the local amount in a culture currency format or
 * the foreign amount as a plain two-decimal number, depending on whether the header has a foreign
 * currency id. COD, Prepaid and Terms share one RFTermDataModel built on first use through
 * tempTerm, and the item line and tax line tables are each built on first read and then kept for
 * the life of the object. The getters dereference itemInvoiceHeader without checks, so it must be
 * set, through the two-argument constructor or the property, before any of them is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.ValueObjects;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using VALNEVIK.Huxley.RF.API;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Item
{
    /// <summary>
    /// Extends the shared invoice header model with the fields that only item invoices carry.
    /// Context and the overridden Customerreference and Barcode members come from the base class,
    /// which receives the same service context and header entity in the constructor.
    /// </summary>
    public class FormItemInvoiceDataModel : FormInvoiceBaseHeaderDataModel
    {
        #region Instance Fields

        /// <summary>
        /// Cached term model behind tempTerm. It stays null until tempTerm is first read while the
        /// header has a Term. It is never reset, so a Term assigned to the header after the first
        /// build is not picked up.
        /// </summary>
        private RFTermDataModel _term;
        /// <summary>
        /// Cached rows for PrePrintedItemLines, null until the first read. Once built it is
        /// returned as is, so lines added to or removed from the header later do not appear in the
        /// table.
        /// </summary>
        private List<FormItemInvoiceLineDataModel> _itemInvLineList;
        /// <summary>
        /// Cached rows for InvoiceTaxLines. Like the item line cache, it is filled once on first
        /// read and never rebuilt.
        /// </summary>
        private List<InvoiceTaxLineDataModel> _itemInvTaxLineList;

        #endregion

        #region Instance Properties

        /// <summary>
        /// Gets/sets Item Invoice Header entity
        /// </summary>
        public IFrmItemInvoiceHeader itemInvoiceHeader { get; set; }

        /// <summary>
        /// Gets invoice number field with prefix and suffix
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_PackSlip, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_PackSlipB4Print, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Invoice_UK, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        public string InvoicePONo
        {
            // Appears on all thirteen template types in its attribute list, including the pack
            // slip and UK invoice templates that most other fields in this class leave out.
            get
            {
                // The same localised text is placed both before and after the number, so the
                // printed value is wrapped on both sides by one string. A null InvoicePONo is
                // treated as an empty string by C# concatenation, which leaves only the two copies
                // of the localised text.
                return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO") + itemInvoiceHeader.InvoicePONo + RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO");
            }
        }

        /// <summary>
        /// Gets ACN field
        /// </summary>
        [ProductRestrictions(ComplianceRegion.NZ)]
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_PackSlip, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_PackSlipB4Print, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Invoice_UK, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        public string ACN
        {
            // Carries an NZ compliance-region product restriction. The pack slip and UK invoice
            // templates label the field "Company ACN/ARBN" instead of "A.C.N.", but the bound
            // value is the same on every template.
            get
            {
                // Returned exactly as the header holds it, with no formatting or fallback text, so
                // a null ACN leaves the field blank.
                return itemInvoiceHeader.ACN;
            }
        }

        /// <summary>
        /// Gets Ship Via field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_PackSlip, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_PackSlipB4Print, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.ItemPreprinted_Invoice_UK, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        public string ShipVia
        {
            // Every template gives this field the same fixed width of 157, so long shipping method
            // names rely on the template's own clipping or wrapping.
            get
            {
                // Direct pass-through of the header's ShipVia value.
                return itemInvoiceHeader.ShipVia;
            }
        }

        /// <summary>
        /// Gets Shipping Address field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_PackSlip, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_PackSlipB4Print, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.ItemPreprinted_Invoice_UK, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        public string ShippingAddress
        {
            // The attributes make this box 240 wide and 75 high on every template, which leaves
            // room for a multi-line address.
            get
            {
                // Reads the header's ShipToAddress, so the field label and the header member name
                // differ. Anyone renaming one should keep the mapping in mind.
                return itemInvoiceHeader.ShipToAddress;
            }
        }

        /// <summary>
        /// Gets Total Quantity/Units#
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_PackSlip, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_PackSlipB4Print, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Invoice_UK, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? TotalQty_Units
        {
            // Bound as a nullable decimal rather than a preformatted string, so the "0.##;(0.##)"
            // binding format does the rendering. It prints up to two decimals and puts negatives
            // in parentheses: 2 prints as "2", 3.456 as "3.46" and -3.5 as "(3.5)".
            get
            {
                // Comes straight from the header, with no summing over the invoice lines here.
                return itemInvoiceHeader.TotalQty_Units;
            }
        }

        /// <summary>
        /// Gets Cash on Delivery field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "COD", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "COD", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "COD", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "COD", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "COD", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "COD", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "COD", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "COD", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "COD", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "COD", "Invoice", StyleKey = "DefaultStyle")]
        public string COD
        {
            // Shows a mark only when the invoice's terms are cash on delivery. It shares its
            // localised text key with Prepaid, so the two fields print the same mark and differ
            // only in which one is non-empty.
            get
            {
                // Reading tempTerm here may build and cache the term model on first use. A header
                // without a Term makes tempTerm null, and the short-circuit stops PaymentType from
                // being read on it.
                if (tempTerm == null || tempTerm.PaymentType != TermsPaymentType.CashOnDelivery)
                {
                    // An empty string, not null, is returned so that the field renders blank both
                    // when there are no terms and when the terms use another payment type.
                    return String.Empty;
                }
                else
                {
                    // The same localised key as the Prepaid branch. Changing its text changes both
                    // fields.
                    return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_Prepaid_COD");
                }
            }
        }

        /// <summary>
        /// Gets Prepaid field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Prepaid", "Invoice", StyleKey = "DefaultStyle")]
        public string Prepaid
        {
            // Mirror of COD for prepaid terms. For any one term at most one of the two fields is
            // non-empty, because each compares PaymentType against a different value.
            get
            {
                // The null check must come first. tempTerm returns null whenever the header has no
                // Term, and reading PaymentType on null would throw.
                if (tempTerm == null || tempTerm.PaymentType != TermsPaymentType.PrePaid)
                {
                    // Blank output for invoices with no terms or with a payment type other than
                    // PrePaid.
                    return String.Empty;
                }
                else
                {
                    // The same localised text as COD, so the template's placement of the field is
                    // what shows the reader which payment kind applies.
                    return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_Prepaid_COD");
                }
            }
        }

        /// <summary>
        /// Gets the payment method of the print form
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        public string PaymentMethod
        {
            // Appears on the ten invoice, quote and order templates but not on pack slips or the
            // UK invoice, like most of the payment fields that follow.
            get
            {
                // Plain pass-through of the header's payment method text.
                return itemInvoiceHeader.PaymentMethod;
            }
        }

        /// <summary>
        /// Gets the payment note of the print form
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        public string PaymentNotes
        {
            // Notes text is bound as stored. Layout and wrapping come only from the template's
            // default style, since no size is given in the attributes.
            get
            {
                // Direct read of the header's PaymentNotes.
                return itemInvoiceHeader.PaymentNotes;
            }
        }

        /// <summary>
        /// Gets the payment terms of the print form
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        public string Terms
        {
            // Sized 277 by 40 on every listed template, which gives room for the term description
            // built by RFTermDataModel.
            get
            {
                // Unlike COD and Prepaid, this getter returns null rather than an empty string
                // when no term exists. Code that reads the property directly must allow for null.
                if (tempTerm == null)
                {
                    // Null reaches the binding, which then shows nothing for the field.
                    return null;
                }

                // The text comes entirely from the term model's GetString, so wording changes for
                // the terms belong there and not in this class.
                return tempTerm.GetString();
            }
        }

        /// <summary>
        /// Shared source of term data for COD, Prepaid and Terms. It is public but has no form
        /// attribute, so it is not listed as a template field itself.
        /// </summary>
        public RFTermDataModel tempTerm
        {
            // Lazy getter: the first read with a Term present builds the model, and later reads
            // return the same instance. A null itemInvoiceHeader makes this throw a
            // NullReferenceException before any check.
            get
            {
                // Two early-exit cases share one branch. With a cached model, that model is
                // returned. With no cached model and no Term on the header, _term is still null
                // and null is returned without anything being cached, so the header is checked
                // again on every later read.
                if (_term != null || itemInvoiceHeader.Term == null)
                {
                    // Returns either the cached model or null, depending on which condition let
                    // control reach here.
                    return _term;
                }
                // Built from the base class's service context and the header's Term. The context
                // must already be set by the constructor for the model to have what it needs.
                _term = new RFTermDataModel(Context, itemInvoiceHeader.Term);
                // The newly stored instance is returned, so the first caller and all later callers
                // see the same object.
                return _term;
            }
        }

        /// <summary>
        /// Gets the Cheque Number of the  print form
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        public string ChequeNumber
        {
            // Only the ten invoice, quote and order templates bind this field.
            get
            {
                // Returned unchanged from the header, so no prefix, masking or padding is applied
                // here.
                return itemInvoiceHeader.ChequeNumber;
            }
        }

        /// <summary>
        /// Gets Due Date field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        public DateTime? DueDate
        {
            // The "d" binding format asks for the current culture's short date pattern, so a due
            // date prints in the date order and separators of the culture the form is rendered in.
            get
            {
                // A null DueDate stays null, and the field is left empty rather than showing a
                // default date.
                return itemInvoiceHeader.DueDate;
            }
        }

        /// <summary>
        /// Gets Invoice Type field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string InvoiceType
        {
            // The heading text comes from GetInvoiceType, which receives both the header's invoice
            // type and its local Balance. The local Balance is passed even on foreign-currency
            // invoices, where the printed Balance field shows BalanceForeign instead. The
            // attributes make this the most prominent header field: 16 point, bold and
            // right-aligned.
            get { return GetInvoiceType(itemInvoiceHeader.InvoiceType, itemInvoiceHeader.Balance); }
        }

        /// <summary>
        /// Gets the header memo of the print form
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        public string Memo
        {
            // Bound on the ten invoice, quote and order templates with only the default style.
            get
            {
                // Plain pass-through of the header memo.
                return itemInvoiceHeader.Memo;
            }
        }

        /// <summary>
        /// Gets the Card Holder Name of the  print form
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        public string NameonCard
        {
            // Card holder name as stored on the header, bound on the same ten templates as the
            // other payment fields.
            get
            {
                // Direct read of the header's NameonCard.
                return itemInvoiceHeader.NameonCard;
            }
        }

        /// <summary>
        /// Gets Salesperson field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [ProductRestrictions(ProductCode.A1PlusXStdSys)]
        public string Salesperson
        {
            // Besides the template mappings, this property carries a product-code restriction, so
            // its availability depends on that attribute as well as on the template type.
            get
            {
                // Returned as held by the header, with a fixed width of 266 on every listed
                // template.
                return itemInvoiceHeader.Salesperson;
            }
        }

        /// <summary>
        /// Gets the Card Number of the  print form
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        public string CardNumber
        {
            // Shown on the ten invoice, quote and order templates alongside the other card fields.
            get
            {
                // The header value is returned exactly as it is, with no formatting applied in
                // this getter.
                return itemInvoiceHeader.CardNumber;
            }
        }

        /// <summary>
        /// Gets Referral Source field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        public string ReferralSource
        {
            // Never returns null or empty. When the header has no referral source, a localised
            // default text is shown instead.
            get
            {
                // string.IsNullOrEmpty treats null and "" alike, so both fall through to the
                // default. A value made only of spaces is not empty and is printed as it is.
                if (!string.IsNullOrEmpty(itemInvoiceHeader.ReferralSource))
                {
                    // A non-empty stored referral source wins over the default text.
                    return itemInvoiceHeader.ReferralSource;
                }

                // Fallback localised text used for both the null and the empty case.
                return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_ReferralSource");
            }
        }

        /// <summary>
        /// Gets Applied field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Applied
        {
            // Amount fields in this class all follow one rule: the header's ForeignCurrencyId
            // alone decides whether the local or the foreign member is shown. The result is a
            // preformatted string, so the templates apply no further number format.
            get
            {
                // No foreign currency id means a local-currency invoice, and the local amount is
                // shown with the culture's currency symbol.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // GetValueOrDefault turns a null Applied into 0. "C2" uses the current
                    // culture's currency format with two decimals, so 1234.5 prints as "$1,234.50"
                    // in a culture whose currency symbol is "$".
                    return itemInvoiceHeader.Applied.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // For foreign-currency invoices, "N2" prints the foreign amount with group
                    // separators and two decimals but no symbol, so 1234.5 prints as "1,234.50".
                    // The CurrencyCode field is the place on the form that names the currency. A
                    // null AppliedForeign prints "0.00" even when the local Applied has a value.
                    return itemInvoiceHeader.AppliedForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets Balance field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Balance
        {
            // Of the ten templates, six give this box a grey background and border colour:
            // Invoice, InvoiceB4Print, Quote, Order, OrderB4Print and OrderNoBackOrdersB4Print.
            // The other four omit both colour codes but keep the bold 12 point right-aligned
            // style.
            get
            {
                // The same foreign-currency switch as the other amounts. It stays consistent with
                // Total and Applied because all three read the same id.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // The local balance with a null treated as 0, shown as "$0.00" in a culture
                    // whose currency symbol is "$", so an unset balance never leaves the box
                    // blank.
                    return itemInvoiceHeader.Balance.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // The foreign balance as a plain two-decimal number. This is not the value
                    // that InvoiceType passes to GetInvoiceType, which always receives the local
                    // Balance.
                    return itemInvoiceHeader.BalanceForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets the Category field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ProductCode.A1PlusXStdSys)]
        public string Category
        {
            // Carries the same product-code restriction as Salesperson in addition to its template
            // mappings.
            get
            {
                // The header's category text as stored.
                return itemInvoiceHeader.Category;
            }
        }

        /// <summary>
        /// Gets Ex. Freight field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string ExFreight
        {
            // Freight excluding tax, right-aligned in a 110-wide box on all ten listed templates.
            get
            {
                // A foreign currency id switches the output from the local ExFreight to
                // ExFreightForeign.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // For example, ExFreight 50 prints "$50.00" in a culture whose currency symbol
                    // is "$". Null prints as a zero amount.
                    return itemInvoiceHeader.ExFreight.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // ExFreightForeign 50 prints "50.00" with no symbol, whatever the foreign
                    // currency is.
                    return itemInvoiceHeader.ExFreightForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets Ex. SubTotal field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string ExSubtotal
        {
            // Subtotal excluding tax, formatted the same way as the other amounts and laid out
            // like Applied and ExFreight with width 110.
            get
            {
                // Local or foreign subtotal, chosen only by whether a foreign currency id exists.
                // No conversion between the two happens here.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // The null-to-zero default keeps the box filled even when the header has no
                    // subtotal yet.
                    return itemInvoiceHeader.ExSubtotal.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // The foreign subtotal goes through "N2", so negative values print with a
                    // leading minus sign under the current culture's number format.
                    return itemInvoiceHeader.ExSubtotalForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets Ex. SubTotal + Freight field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Ex SubTotal + Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string ExSubtotalFreight
        {
            // Combined subtotal and freight excluding tax. The sum is read from the header rather
            // than computed here from ExSubtotal and ExFreight.
            get
            {
                // The same currency switch, so all excluding-tax figures on one form are always in
                // the same currency.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // The local combined amount with the culture currency symbol, and 0 when null.
                    return itemInvoiceHeader.ExSubtotalFreight.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // The foreign combined amount as a plain two-decimal number.
                    return itemInvoiceHeader.ExSubtotalFreightForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets Freight Tax field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string FreightTax
        {
            // Tax on freight, right-aligned with the default width, since these attributes give no
            // size.
            get
            {
                // A foreign-currency invoice shows FreightTaxForeign and a local one shows
                // FreightTax.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // For example, a freight tax of 7.25 prints "$7.25" in a culture whose
                    // currency symbol is "$".
                    return itemInvoiceHeader.FreightTax.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // The foreign freight tax, with a null printing "0.00".
                    return itemInvoiceHeader.FreightTaxForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets Inc. Freight field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string IncFreight
        {
            // Freight including tax, read as stored on the header rather than derived from
            // ExFreight plus FreightTax.
            get
            {
                // The local and foreign including-freight amounts are separate header members, and
                // this check picks between them.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // The local inc-freight amount in the culture's currency format.
                    return itemInvoiceHeader.IncFreight.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // The foreign inc-freight amount without a currency symbol.
                    return itemInvoiceHeader.IncFreightForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets Inc. SubTotal field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string IncSubtotal
        {
            // Subtotal including tax, bound on the same ten templates as the other totals.
            get
            {
                // The same foreign-currency test as every other amount in this class.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // A null IncSubtotal prints as a zero currency amount, never as blank.
                    return itemInvoiceHeader.IncSubtotal.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // The foreign including-tax subtotal formatted with "N2".
                    return itemInvoiceHeader.IncSubtotalForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets Original Amount in English field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        public string OriginalAmountInEnglish
        {
            // Spells out the invoice total in words using AmountsToWords. It always uses the local
            // Total, even on foreign-currency invoices where the Total field prints TotalForeign.
            get
            {
                // Unlike the amount getters, this reads Total.Value instead of GetValueOrDefault.
                // A header whose Total is null makes Nullable.Value throw
                // InvalidOperationException, so Total must be set whenever a template binds this
                // field.
                return AmountsToWords.ConvertToWords(itemInvoiceHeader.Total.Value);
            }
        }

        /// <summary>
        /// Gets Tax field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Tax
        {
            // Total tax figure, right-aligned with no fixed width.
            get
            {
                // The header's currency id decides between Tax and TaxForeign.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // The local tax in the culture's currency format, with null shown as zero.
                    return itemInvoiceHeader.Tax.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // The foreign tax as a plain two-decimal number.
                    return itemInvoiceHeader.TaxForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets TaxCode - Freight field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string TaxCodeFreight
        {
            // A small 38 by 20 box on every listed template, sized for a short tax code.
            get
            {
                // Returned as the header stores it, with no lookup or formatting.
                return itemInvoiceHeader.TaxCodeFreight;
            }
        }

        /// <summary>
        /// Gets GST ID Number field
        /// </summary>
        [ProductRestrictions(ComplianceRegion.AU)]
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        public string GSTIDNumber
        {
            // Restricted to the AU compliance region, while TaxIDNumber below is restricted to NZ.
            // Both read the same header member, so only the label and the region differ.
            get
            {
                // Reads the header's TaxIDNumber; the header has no separate GST member behind
                // this field.
                return itemInvoiceHeader.TaxIDNumber;
            }
        }

        /// <summary>
        /// Gets Tax ID Number field
        /// </summary>
        [ProductRestrictions(ComplianceRegion.NZ)]
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        public string TaxIDNumber
        {
            // The NZ-restricted twin of GSTIDNumber, bound on the same ten templates.
            get
            {
                // Same source value as GSTIDNumber.
                return itemInvoiceHeader.TaxIDNumber;
            }
        }

        /// <summary>
        /// Gets Tax SubTotal field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string TaxSubtotal
        {
            // Tax subtotal, right-aligned with the default width.
            get
            {
                // A foreign-currency invoice shows TaxSubtotalForeign and a local one shows
                // TaxSubtotal.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // The local tax subtotal, with null shown as a zero currency amount.
                    return itemInvoiceHeader.TaxSubtotal.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // The foreign tax subtotal as a number without a symbol.
                    return itemInvoiceHeader.TaxSubtotalForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets Total field
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Total
        {
            // Invoice total, in a 110-wide right-aligned box on all ten templates.
            get
            {
                // The same switch as Balance and Applied, so all three figures on one form share
                // the same currency.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // The local total in the culture's currency format. This is the same header
                    // value that OriginalAmountInEnglish spells out, although here a null becomes
                    // 0 instead of throwing.
                    return itemInvoiceHeader.Total.GetValueOrDefault().ToString("C2");
                }
                else
                {
                    // The foreign total with two decimals and no symbol.
                    return itemInvoiceHeader.TotalForeign.GetValueOrDefault().ToString("N2");
                }
            }
        }

        /// <summary>
        /// Gets Customer Reference field, overriding the base one
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        public override string Customerreference
        {
            // The override adds no behaviour. It exists so that the six listed template types can
            // carry their own form attributes for the inherited customer reference value.
            get
            {
                // Value comes unchanged from the base class.
                return base.Customerreference;
            }
            // Writes go straight to the base class, so the base and this override always hold the
            // same value.
            set
            {
                // Stores into the base property with no checks or conversion.
                base.Customerreference = value;
            }
        }

        /// <summary>
        /// Gets the Currency Code of the print form
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_Invoice, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_Quote, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderB4Print, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [ProductRestrictions(true)]
        public string CurrencyCode
        {
            // Names the currency that the amount fields are shown in. It uses the same
            // foreign-currency test, so the code always matches the currency of the printed
            // amounts. It also carries a product restriction attribute with a true argument.
            get
            {
                // With no foreign currency, the code is the local currency's, looked up from the
                // repository.
                if (!itemInvoiceHeader.ForeignCurrencyId.HasValue)
                {
                    // A new repository is created from the base Context on each read of this
                    // property. Nothing is cached, so repeated reads repeat the lookup.
                    return new FormDataModelRepository(Context).LocalCurrencyFormat.CurrencyCode;
                }
                else
                {
                    // A foreign invoice shows the header's own foreign currency code.
                    return itemInvoiceHeader.ForeignCurrencyCode;
                }
            }
        }

        /// <summary>
        /// Barcode for the form, Overriding the base one.
        /// </summary>
        [FormBarcodeField(FormTemplateType.ItemPreprinted_Invoice, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ItemPreprinted_Quote, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ItemPreprinted_QuoteB4Print, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ItemPreprinted_OrderB4Print, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        public override string Barcode
        {
            // Read-only override that forwards to the base barcode. Its FormBarcodeField
            // attributes attach the barcode to six templates and name BarcodeDisplayString as the
            // property that supplies the text printed with it.
            get
            {
                // The barcode value itself is produced entirely by the base class.
                return base.Barcode;
            }
        }

        /// <summary>
        /// Gets the Invoice Line Table of the print Form
        /// </summary>
        [FormTable(FormTemplateType.ItemPreprinted_Invoice, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "Invoice Table", "Invoice", Width = 677, Height = 350, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Invoice Table", "Invoice", Width = 677, Height = 350, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.ItemPreprinted_Quote, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ItemPreprinted_QuoteB4Print, "Invoice Table", "Invoice", Width = 677, Height = 350, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.ItemPreprinted_Order, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Invoice Table", "Invoice", Width = 677, Height = 350, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.ItemPreprinted_OrderB4Print, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        public virtual IEnumerable<FormItemInvoiceLineDataModel> PrePrintedItemLines
        {
            // Builds the item table rows once from the header's lines. Consecutive lines with the
            // same MyItemNo are grouped: the first in each run becomes a normal row, and each
            // following line in that run is marked repeated. The property is virtual, so a
            // subclass can supply rows built another way.
            get
            {
                // Only the first read builds the list, and later reads return the cached list.
                if (_itemInvLineList == null)
                {
                    // The list is assigned before filling. Even a header with no lines yields an
                    // empty list, not null, and the build runs only once.
                    _itemInvLineList = new List<FormItemInvoiceLineDataModel>();
                    // Taken once per build, but Count and ElementAt are called on it inside the
                    // loop.
                    var invLines = itemInvoiceHeader.ItemInvoiceLines;
                    // The inner while can move i forward, so this loop may run fewer times than
                    // there are lines. Each line is still added exactly once.
                    for (int i = 0; i < invLines.Count(); i++)
                    {
                        // The line at i starts a new run and is added without the repeated flag.
                        _itemInvLineList.Add(new FormItemInvoiceLineDataModel(invLines.ElementAt(i)));
                        // The bounds test comes first so the last line never looks past the end.
                        // Only adjacent lines are compared: item numbers A, A, B, A give rows A,
                        // A(repeated), B, A, because the final A is not next to the first two.
                        // Tracing it, the while consumes the second A and leaves i at 1, the for
                        // step moves to B, and the final A then starts a new run.
                        while(((i + 1 < invLines.Count())) && (invLines.ElementAt(i).MyItemNo == invLines.ElementAt(i + 1).MyItemNo))
                        {
                            // The pre-increment moves i onto the matching line before it is read.
                            // That line is therefore consumed here, and the for loop's own
                            // increment then moves past it.
                            _itemInvLineList.Add(new FormItemInvoiceLineDataModel(invLines.ElementAt(++i), repeated: true));
                        }
                    }
                }
                // Returned as IEnumerable, so callers receive the same cached list instance on
                // every read.
                return _itemInvLineList;
            }
        }

        /// <summary>
        /// Gets Total Inv. Quantity/Units
        /// </summary>
        [FormField(FormTemplateType.ItemPreprinted_InvoiceB4Print, "Total Inv. Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "Total Inv. Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_Order, "Total Inv. Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "Total Inv. Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "0.##;(0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? TotalInvQty_Units
        {
            // Bound only on four templates: the two invoice B4Print variants and the two plain
            // order variants. It uses the same parenthesised-negative format as TotalQty_Units.
            get
            {
                // A separate header total from TotalQty_Units, read as stored with no line summing
                // here.
                return itemInvoiceHeader.TotalInvQty_Units;
            }
        }

        /// <summary>
        /// Gets the Invoice Tax Line Table of the print Form
        /// </summary>
        [FormTable(FormTemplateType.ItemPreprinted_Invoice, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ItemPreprinted_InvoiceNoBackOrders, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ItemPreprinted_InvoiceB4Print, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ItemPreprinted_InvoiceNoBackOrdersB4Print, "GST Summary Table", "Invoice", Width = 274, Height = 128, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.ItemPreprinted_Quote, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ItemPreprinted_QuoteB4Print, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ItemPreprinted_Order, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ItemPreprinted_OrderNoBackOrders, "GST Summary Table", "Invoice", Width = 274, Height = 128, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.ItemPreprinted_OrderB4Print, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ItemPreprinted_OrderNoBackOrdersB4Print, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        public IEnumerable<InvoiceTaxLineDataModel> InvoiceTaxLines
        {
            // Rows for the tax summary table, one for each header tax line, in the header's order
            // with no grouping. Two of the ten templates hide the column headers.
            get
            {
                // The same build-once pattern as the item lines, so repeated binding does not
                // re-wrap the tax lines.
                if (_itemInvTaxLineList == null)
                {
                    // The empty list is assigned first, so a header with no tax lines gives an
                    // empty table.
                    _itemInvTaxLineList = new List<InvoiceTaxLineDataModel>();
                    // Iterates the header's tax lines directly. A null collection here would throw
                    // when the loop starts.
                    foreach (var item in itemInvoiceHeader.InvoiceTaxLines)
                    {
                        // Each header tax line gets its own wrapper, so the table binds to
                        // InvoiceTaxLineDataModel members rather than to the header entity.
                        _itemInvTaxLineList.Add(new InvoiceTaxLineDataModel(item));
                    }
                }

                // The cached list is returned on every read after the first build.
                return _itemInvTaxLineList;
            }
        }

        #endregion

        #region Instance Constructor

        /// <summary>
        /// Chains to the main constructor with a null context and a null header. itemInvoiceHeader
        /// is then left null, and every getter that dereferences it throws until the property is
        /// assigned.
        /// </summary>
        public FormItemInvoiceDataModel()
            : this(null, null)
        {
        }

        /// <summary>
        /// The base class receives the context and the header first, before this class stores the
        /// header itself.
        /// </summary>
        public FormItemInvoiceDataModel(IRFServiceContext context, IFrmItemInvoiceHeader itemEntity)
            : base(context, itemEntity)
        {
            // A null entity is not stored, so itemInvoiceHeader keeps its default of null instead
            // of being overwritten.
            if (itemEntity != null)
            {
                // After this assignment every pass-through getter reads from the same entity that
                // was handed to the base class.
                this.itemInvoiceHeader = itemEntity;
            }
        }

        #endregion

    }
}
