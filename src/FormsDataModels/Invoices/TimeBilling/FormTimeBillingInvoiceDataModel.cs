/*
 * Exposes a time-billing invoice header, received through the constructor, as read-only properties
 * for invoice form templates. Attributes on each property name the template types it appears on,
 * its label, and layout settings such as width, height, font, alignment and display format. Most
 * properties target the same six template types. The PO number, company number, ship-via and
 * shipping address properties also, or only, target the tax invoice email, email duplicate and
 * pre-printed duplicate templates. Most getters read the header directly, and a few add a
 * localised fallback, wrap a value, or spell the total out in words. The term model and the two
 * line tables are built from the header on first read and then cached, and a header must be
 * supplied before any header-backed property is read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using FormTemplateType = VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType;
using FormFieldAttribute = VALNEVIK.Huxley.RF.API.FormTemplates.DataModels.FormFieldAttribute;
using FormTableAttribute = VALNEVIK.Huxley.RF.API.FormTemplates.DataModels.FormTableAttribute;
using FormBarcodeFieldAttribute = VALNEVIK.Huxley.RF.API.FormTemplates.DataModels.FormBarcodeFieldAttribute;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using ComplianceRegion = VALNEVIK.Huxley.API.Configuration.ComplianceRegion;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using ProductCode = VALNEVIK.Huxley.API.Configuration.ProductCode;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.TimeBilling
{
    /// <summary>
    /// Inherits Context, Customerreference, Barcode and GetInvoiceType from
    /// FormInvoiceBaseHeaderDataModel, which receives the same context and header object that this
    /// class keeps for its own getters.
    /// </summary>
    public class FormTimeBillingInvoiceDataModel : FormInvoiceBaseHeaderDataModel
    {
        /// <summary>
        /// The header that nearly every getter here reads. Only the two-argument constructor sets
        /// it, and only when the entity is not null. Getters use it without a null check, so with
        /// no header they throw a NullReferenceException instead of returning empty values.
        /// </summary>
        private IFrmTimeBillingInvoiceHeader timeBillingInvoiceHeader { get; set; }

        /// <summary>
        /// Cache for the term model that tempTerm builds. It stays null until tempTerm is read
        /// while the header has a term, and it is never reset after that.
        /// </summary>
        private RFTermDataModel _term;


        /// <summary>
        /// Cache for TimeBillingLines. Null means the list has not been built yet. Once built, even
        /// as an empty list, it is returned on every later read without going back to the header.
        /// </summary>
        private List<FormTimeBillingInvoiceLineDataModel> _timebillingInvLineList;
        /// <summary>
        /// Cache for InvoiceTaxLines, with the same rule: null means not built, and any built list,
        /// empty or not, is reused on every later read.
        /// </summary>
        private List<InvoiceTaxLineDataModel> _itemInvTaxLineList;

        /// <summary>
        /// Chains to the two-argument constructor with a null context and a null header. The header
        /// field therefore stays unset, and every property that reads it throws when read on an
        /// instance made this way.
        /// </summary>
        public FormTimeBillingInvoiceDataModel()
            : this(null, null)
        {
        }

        /// <summary>
        /// Hands both arguments to the base constructor first. It then keeps the same entity here
        /// under the time-billing header interface, so members the base type does not expose can be
        /// read, such as ShipVia, TimeBillingInvoiceLines and Term.
        /// </summary>
        public FormTimeBillingInvoiceDataModel(IRFServiceContext context, IFrmTimeBillingInvoiceHeader timeBillingEntity)
            : base(context, timeBillingEntity)
        {
            // A null entity is not assigned, so the field keeps its default of null, and the base
            // still receives the null entity.
            if (timeBillingEntity != null)
            {
                timeBillingInvoiceHeader = timeBillingEntity;
            }
        }

        /// <summary>
        /// Targets only the three tax invoice templates listed here. Most other properties in this
        /// class target the plain invoice templates plus the new-branding tax email instead.
        /// </summary>
        [FormField(FormTemplateType.Tax_Invoice_Email, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_Duplicate, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Pre_Printed_Form_Duplicate, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        public string InvoicePONo
        {
            get
            {
                // Puts the same localised text on both sides of the header's PO number. For a PO
                // number of 4567, the result is that text, then 4567, then that text again. A null
                // PO number joins as an empty string, which leaves the two copies of the text next
                // to each other.
                return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO") + timeBillingInvoiceHeader.InvoicePONo + RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO");
            }
        }

        /// <summary>
        /// Restricted to the AU compliance region. The three tax invoice templates label this field
        /// "Company ACN/ARBN" and the other six label it "A.C.N.", but all nine bind to the same
        /// header ACN value.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.AU)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_Duplicate, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Pre_Printed_Form_Duplicate, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        public string ACN
        {
            get
            {
                return timeBillingInvoiceHeader.ACN;
            }
        }

        /// <summary>
        /// Uses the same fixed width of 157 on all nine templates it targets, including the three
        /// tax invoice templates that most properties here leave out.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.Invoice_Email, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.Tax_Invoice_Email, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.Tax_Invoice_Email_Duplicate, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        [FormField(FormTemplateType.Tax_Invoice_Pre_Printed_Form_Duplicate, "Ship Via", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 157)]
        public string ShipVia
        {
            get
            {
                return timeBillingInvoiceHeader.ShipVia;
            }
        }

        /// <summary>
        /// Gets a larger box than most fields, 75 high and 240 wide, on all nine templates. The
        /// property name differs from its source: the value comes from the header's ShipToAddress.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.Invoice_Email, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.Tax_Invoice_Email, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.Tax_Invoice_Email_Duplicate, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        [FormField(FormTemplateType.Tax_Invoice_Pre_Printed_Form_Duplicate, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 75, FieldWidth = 240)]
        public string ShippingAddress
        {
            get
            {
                // Returns the header's ship-to address unchanged, with no fallback when it is null
                // or empty.
                return timeBillingInvoiceHeader.ShipToAddress;
            }
        }

        /// <summary>
        /// The format has two sections, one for positive and one for negative values. It shows up
        /// to two decimals with trailing zeros dropped, and inserts the culture's group separator.
        /// Negative values are shown in parentheses without a minus sign. With an English culture,
        /// 1234.5 shows as 1,234.5, 1234.567 as 1,234.57 and -3 as (3). The field is right-aligned
        /// on all six templates.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Total Qty/Units", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? TotalQty_Units
        {
            get
            {
                // Passes through the header's nullable total quantity unchanged. No rounding
                // happens here; the rounding to two places comes only from the display format.
                return timeBillingInvoiceHeader.TotalQty_Units;
            }
        }

        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        public string PaymentMethod
        {
            get
            {
                // Returns the header's value unchanged. Unlike ReferralSource, an empty or null
                // payment method gets no localised fallback.
                return timeBillingInvoiceHeader.PaymentMethod;
            }
        }

        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        public string PaymentNotes
        {
            get
            {
                return timeBillingInvoiceHeader.PaymentNotes;
            }
        }

        /// <summary>
        /// Fixed at 40 high and 277 wide on all six templates. The text comes from the term model
        /// rather than straight from the header.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.Invoice_Email, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        public string Terms
        {
            get
            {
                // Reads the term through tempTerm, so the term model is created at most once. When
                // the header has no term, this returns null rather than an empty string, and
                // GetString is never called.
                if (tempTerm == null)
                {
                    return null;
                }
                return tempTerm.GetString();
            }
        }

        /// <summary>
        /// Builds an RFTermDataModel from the header's term on first use and caches it in _term. It
        /// carries no form attributes itself; Terms is the form field that reads it.
        /// </summary>
        public RFTermDataModel tempTerm
        {
            get
            {
                // Returns the cache when it is already set. It also returns the cache, still null,
                // when the header has no term, so nothing is created and the next read checks the
                // header again. Once a model is cached it is kept, even if the header's term is
                // replaced later.
                if (_term != null || timeBillingInvoiceHeader.Term == null)
                {
                    return _term;
                }
                // The model is built with the base Context, the one the constructor passed to the
                // base, together with the header's current term.
                _term = new RFTermDataModel(Context, timeBillingInvoiceHeader.Term);
                return _term;
            }
        }

        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        public string ChequeNumber
        {
            get
            {
                return timeBillingInvoiceHeader.ChequeNumber;
            }
        }

        /// <summary>
        /// The standard "d" format shows only the date part in the culture's short date pattern.
        /// The time of day is never shown, and the order of day, month and year follows the current
        /// culture.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.Invoice_Email, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        public DateTime? DueDate
        {
            get
            {
                // Returns the header's nullable due date unchanged. It is not derived from the
                // term here.
                return timeBillingInvoiceHeader.DueDate;
            }
        }

        /// <summary>
        /// Styled more heavily than the other text fields on every template: font size 16, bold,
        /// 172 by 29, and right-aligned.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string InvoiceType
        {
            get
            {
                // The heading is not read from a single header field. The inherited GetInvoiceType
                // derives it from two header values, the invoice type and the balance, so a change
                // to either one can change the text this field shows.
                return GetInvoiceType(timeBillingInvoiceHeader.InvoiceType, timeBillingInvoiceHeader.Balance);
            }
        }

        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        public string Memo
        {
            get
            {
                return timeBillingInvoiceHeader.Memo;
            }
        }

        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        public string NameonCard
        {
            get
            {
                return timeBillingInvoiceHeader.NameonCard;
            }
        }

        /// <summary>
        /// Limited by a product code restriction as well as by its template list. Category carries
        /// the same product code restriction.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.Invoice_Email, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [ProductRestrictions(ProductCode.AccountRight)]
        public string Salesperson
        {
            get
            {
                return timeBillingInvoiceHeader.Salesperson;
            }
        }

        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        public string CardNumber
        {
            get
            {
                return timeBillingInvoiceHeader.CardNumber;
            }
        }

        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        public string ReferralSource
        {
            get
            {
                // Both null and empty count as missing. Text made only of whitespace is not empty,
                // so it is returned as it is.
                if (!string.IsNullOrEmpty(timeBillingInvoiceHeader.ReferralSource))
                    return timeBillingInvoiceHeader.ReferralSource;
                // The fallback is a localised resource looked up on every read rather than cached,
                // so it follows whatever localisation the utility returns at that moment.
                return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_ReferralSource");
            }
        }

        /// <summary>
        /// "C2" is the standard currency format with two decimals, using the current culture's
        /// currency symbol and separators. For example, 1234.5 shows as 1,234.50 with that symbol.
        /// Applied, ExFreight, ExSubtotal and Total share this 110-wide, right-aligned layout.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? Applied
        {
            get
            {
                return timeBillingInvoiceHeader.Applied;
            }
        }


        /// <summary>
        /// The most heavily styled field: 176 by 22, bold, font size 12, and currency format. The
        /// four non-duplicate templates also set the background and border colour codes. The two
        /// duplicate templates leave both colour codes out.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? Balance
        {
            get
            {
                // This same header balance is also one of the two inputs that GetInvoiceType uses
                // for InvoiceType.
                return timeBillingInvoiceHeader.Balance;
            }
        }

        /// <summary>
        /// Restricted by the same product code as Salesperson, and it returns the header's category
        /// text unchanged.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ProductCode.AccountRight)]
        public string Category
        {
            get
            {
                return timeBillingInvoiceHeader.Category;
            }
        }

        /// <summary>
        /// Currency-formatted and 110 wide like the other amount fields. The value is the header's
        /// amount excluding freight tax, passed through as nullable.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Ex Freight", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? ExFreight
        {
            get
            {
                return timeBillingInvoiceHeader.ExFreight;
            }
        }

        /// <summary>
        /// Passes through the header's subtotal excluding tax, using the shared 110-wide currency
        /// layout.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? ExSubtotal
        {
            get
            {
                return timeBillingInvoiceHeader.ExSubtotal;
            }
        }

        /// <summary>
        /// Unlike the amount fields around it, this property carries no form attributes. It only
        /// exposes the header's combined ex-tax subtotal and freight figure unchanged.
        /// </summary>
        public decimal? ExSubtotalFreight
        {
            get
            {
                return timeBillingInvoiceHeader.ExSubtotalFreight;
            }
        }

        /// <summary>
        /// Shows the header's freight tax as currency. No width is set, so the field uses whatever
        /// default the template applies.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Freight Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? FreightTax
        {
            get
            {
                return timeBillingInvoiceHeader.FreightTax;
            }
        }

        /// <summary>
        /// Also has no form attributes. It exposes the header's freight including tax unchanged.
        /// </summary>
        public decimal? IncFreight
        {
            get
            {
                return timeBillingInvoiceHeader.IncFreight;
            }
        }

        /// <summary>
        /// The label spells it "Inc SubTotal" while the property is IncSubtotal; the attribute
        /// label is the text that appears on the template.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? IncSubtotal
        {
            get
            {
                return timeBillingInvoiceHeader.IncSubtotal;
            }
        }

        /// <summary>
        /// Shows the invoice total written out in words, on the same six templates.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        public string OriginalAmountInEnglish
        {
            get
            {
                // Calls Total.Value, so the header's Total must have a value. A null total throws
                // InvalidOperationException here, while the Total property itself simply returns
                // null. The words come from AmountsToWords.ConvertToWords.
                return AmountsToWords.ConvertToWords(timeBillingInvoiceHeader.Total.Value);
            }
        }

        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? Tax
        {
            get
            {
                // Returns the header's total tax unchanged as a nullable amount.
                return timeBillingInvoiceHeader.Tax;
            }
        }

        /// <summary>
        /// A small 38 by 20, right-aligned cell that holds the header's freight tax code text.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string TaxCodeFreight
        {
            get
            {
                return timeBillingInvoiceHeader.TaxCodeFreight;
            }
        }

        /// <summary>
        /// Restricted to the NZ compliance region and labelled "GST ID Number". It reads the same
        /// header TaxIDNumber as the AU-restricted TaxIDNumber property below, so the two differ
        /// only in region and label.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.NZ)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        public string GSTIDNumber
        {
            get
            {
                return timeBillingInvoiceHeader.TaxIDNumber;
            }
        }

        /// <summary>
        /// AU-restricted counterpart of GSTIDNumber, under the label "Tax ID Number" and bound to
        /// the same header value.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.AU)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        public string TaxIDNumber
        {
            get
            {
                return timeBillingInvoiceHeader.TaxIDNumber;
            }
        }

        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? Total
        {
            get
            {
                // Returns null when the header has no total, unlike OriginalAmountInEnglish, which
                // needs a value.
                return timeBillingInvoiceHeader.Total;
            }
        }

        /// <summary>
        /// Overrides the inherited property only to attach the form attributes. Both the getter and
        /// the setter forward to the base unchanged.
        /// </summary>
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_Duplicate, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice_Email_New_Branding, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        public override string Customerreference
        {
            get
            {
                return base.Customerreference;
            }

            set
            {
                // Writes go to the base storage, so a value set through this class is the same
                // value the base type sees.
                base.Customerreference = value;
            }
        }

        /// <summary>
        /// Uses the barcode attribute instead of FormField. The attribute names
        /// BarcodeDisplayString as the property that supplies the text shown with the barcode,
        /// while the barcode value itself comes unchanged from the base.
        /// </summary>
        [FormBarcodeField(FormTemplateType.Invoice_Pre_Printed_Form, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.Invoice_Email, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.Invoice_Email_Duplicate, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.Invoice_Email_New_Branding, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.Tax_Invoice_Email_New_Branding, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        public override string Barcode
        {
            get
            {
                return base.Barcode;
            }
        }

        /// <summary>
        /// All six templates use a 677 by 350 table. The two duplicate templates set
        /// ShowColumnHeaders to false, so their tables have no header row.
        /// </summary>
        [FormTable(FormTemplateType.Invoice_Pre_Printed_Form, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "Invoice Table", "Invoice", Width = 677, Height = 350, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.Invoice_Email, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.Invoice_Email_Duplicate, "Invoice Table", "Invoice", Width = 677, Height = 350, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.Invoice_Email_New_Branding, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.Tax_Invoice_Email_New_Branding, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        public IEnumerable<FormTimeBillingInvoiceLineDataModel> TimeBillingLines
        {
            get
            {
                // Only the null check on the cache decides whether to rebuild the list. An invoice
                // with no lines therefore produces an empty list that is cached and returned on
                // later reads without going back to the header.
                if (_timebillingInvLineList == null)
                {
                    _timebillingInvLineList = new List<FormTimeBillingInvoiceLineDataModel>();

                    // Each header line is wrapped in a FormTimeBillingInvoiceLineDataModel in
                    // enumeration order, so the table rows keep the header's order. Lines added to
                    // the header after the first read do not appear.
                    foreach (var line in timeBillingInvoiceHeader.TimeBillingInvoiceLines)
                    {
                        // Each wrapper is created once per header line, on the first read. Every
                        // later read hands out the same wrapper objects.
                        _timebillingInvLineList.Add(new FormTimeBillingInvoiceLineDataModel(line));
                    }
                }
                return _timebillingInvLineList;
            }
        }

        /// <summary>
        /// The GST summary table is 274 by 128 on the same six templates as the invoice table. The
        /// attribute list is in a different order but names the same six.
        /// </summary>
        [FormTable(FormTemplateType.Invoice_Pre_Printed_Form_Duplicate, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.Invoice_Pre_Printed_Form, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.Invoice_Email, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.Invoice_Email_Duplicate, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.Tax_Invoice_Email_New_Branding, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.Invoice_Email_New_Branding, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        public IEnumerable<InvoiceTaxLineDataModel> InvoiceTaxLines
        {
            get
            {
                // Follows the same lazy pattern as TimeBillingLines: the list is built once, when
                // the cache is null, and any later change to the header's tax lines is not picked
                // up.
                if (_itemInvTaxLineList == null)
                {
                    _itemInvTaxLineList = new List<InvoiceTaxLineDataModel>();

                    // Each header tax line is wrapped one-to-one in an InvoiceTaxLineDataModel,
                    // keeping the header's order, so the summary table has one row per header tax
                    // line.
                    foreach (var line in timeBillingInvoiceHeader.InvoiceTaxLines)
                    {
                        _itemInvTaxLineList.Add(new InvoiceTaxLineDataModel(line));
                    }
                }
                return _itemInvTaxLineList;
            }
        }
    }
}
