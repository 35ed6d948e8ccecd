/*
 * Presents the header of a professional invoice, quote, order or cash sale as read-only values
 * that form templates bind to. Each property's FormField, FormBarcodeField or FormTable attributes
 * tell the template layer which template types declare it, under what label, and with what size,
 * string format and styling. Almost every getter reads straight through to the
 * IFrmProfessionalInvoiceHeader given to the constructor. A few getters add more: they wrap the
 * value in localised text or fall back to it, turn the total into words, or pass type and balance
 * to the inherited GetInvoiceType. Three members build wrapper models on first read and cache them
 * in private fields: the term model, the line rows and the tax summary rows. The header must be
 * supplied before any field is read, because the getters use it without a null check.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Professional;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using System;
using System.Collections.Generic;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Professional
{
    /// <summary>
    /// Builds on FormInvoiceBaseHeaderDataModel. The base receives the same context and header, and
    /// it supplies the Context, Customerreference, Barcode and GetInvoiceType members used here.
    /// This class adds the fields and tables for the professional layouts. Each FormField or
    /// FormTable attribute names exactly one template type. The attribute list on a property is
    /// therefore the full set of templates it is declared for, and each entry can carry its own
    /// label and styling for that template.
    /// </summary>
    public class FormProfessionalInvoiceDataModel : FormInvoiceBaseHeaderDataModel
    {
        #region Private member variables
        /// <summary>
        /// Holds the header that every field and table below reads from. It is assigned only in the
        /// constructor, and only when the supplied entity is non-null, so it keeps its default of
        /// null for instances made through the parameterless constructor. It is a private
        /// auto-property rather than a plain field, but nothing else writes to it, so it behaves
        /// like a field set once at construction.
        /// </summary>
        private IFrmProfessionalInvoiceHeader professionalInvoiceHeader { get; set; }
        /// <summary>
        /// Caches the term wrapper built by tempTerm. It stays null until tempTerm has been read
        /// while the header carried a non-null Term. After that it holds the same RFTermDataModel
        /// for the life of this instance.
        /// </summary>
        private RFTermDataModel _term;
        /// <summary>
        /// Caches the wrapped line rows. ProfessionalLines fills it completely on its first read
        /// and returns it unchanged afterwards. Later changes to the header's
        /// ProfessionalInvoiceLines collection are therefore not reflected by this instance.
        /// </summary>
        private List<FormProfessionalInvoiceLineDataModel> _professionalInvLineList;
        /// <summary>
        /// Caches the tax summary rows, using the same build-once pattern as the line cache.
        /// InvoiceTaxLines fills it from the header's InvoiceTaxLines on first read and never
        /// rebuilds it.
        /// </summary>
        private List<InvoiceTaxLineDataModel> _itemInvTaxLineList;

        #endregion



        /// <summary>
        /// Initializes a new instance of the <see cref="FormProfessionalInvoiceDataModel"/> class
        /// as part of the root EnumerableCollectionModel class with no context.
        /// </summary>
        public FormProfessionalInvoiceDataModel()
            : this(null, null)
        {
            // call the more-parameterized constructor
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormProfessionalInvoiceDataModel"/> class
        /// as part of an enumeration of other data models.
        /// </summary>
        /// <param name="context">
        /// The Rule Framework service context for this data model to use if
        /// and when it communicates with external services.
        /// </param>
        /// <param name="professionalEntity">
        /// The invoice presentation entity which this data model will use as
        /// its underlying, base or original presentation entity.
        /// </param>
        public FormProfessionalInvoiceDataModel(IRFServiceContext context, IFrmProfessionalInvoiceHeader professionalEntity)
            : base(context, professionalEntity)
        {
            // The base constructor has already received the entity, null or not. This check only
            // decides whether the local typed reference is set. With a null entity the header
            // stays null, and reading any field that uses it then throws NullReferenceException.
            // Such an instance is only usable for members that do not touch the header.
            if (professionalEntity != null)
            {
                // The entity is kept under its IFrmProfessionalInvoiceHeader type, so the getters
                // can reach professional-specific members directly. Examples are Term,
                // ProfessionalInvoiceLines, InvoiceTaxLines, ReferralSource and TaxIDNumber.
                this.professionalInvoiceHeader = professionalEntity;
            }

        }

        #region Form Fields


        /// <summary>
        /// Declared for thirteen template types: the ten professional invoice, service invoice,
        /// quote and order layouts, plus the three cash sale layouts. Only this field and ACN list
        /// the cash sale types. Every entry uses the same label and default style.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalCashSale8_5, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalCashSale5_5, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalCashSaleA4, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        public string InvoicePONo
        {
            // The value is computed on every read and nothing is stored, so a change in the
            // header's InvoicePONo shows up the next time the field is bound.
            get
            {
                // The same localised string is fetched twice and placed before and after the
                // number, wrapping it symmetrically. For illustration, if the lookup returned "#"
                // and InvoicePONo were "1042", the field would read "#1042#". A null InvoicePONo
                // concatenates as an empty string, so the result is then the localised text twice
                // with nothing between.
                return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO") + professionalInvoiceHeader.InvoicePONo + RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO");
            }
        }

        /// <summary>
        /// The ProductRestrictions attribute ties this field to ComplianceRegion.AU. The label
        /// changes with the template: the ten invoice, quote and order layouts use "A.C.N.", while
        /// the three cash sale layouts use "Company ACN/ARBN". Both labels bind the same property
        /// value, so the header's ACN appears unchanged under either caption.
        /// </summary>
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.AU)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalCashSale8_5, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalCashSale5_5, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalCashSaleA4, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        public string ACN
        {
            // Nothing is formatted or substituted here, so a null or empty ACN on the header comes
            // through as null or empty.
            get
            {
                // Returns the header's ACN exactly as stored.
                return professionalInvoiceHeader.ACN;
            }
        }

        /// <summary>
        /// Declared for the ten non-cash-sale professional layouts with the default style. No size,
        /// format or alignment overrides are given, unlike the amount fields further down.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        public string PaymentMethod
        {
            // A pure pass-through; the getter adds no fallback text, so it differs from
            // ReferralSource in how an empty value is treated.
            get
            {
                // Returns the header's payment method unchanged, null included.
                return professionalInvoiceHeader.PaymentMethod;
            }
        }

        /// <summary>
        /// Covers the same ten layouts and default style as PaymentMethod. No width or height is
        /// set here, so any extra room for longer notes is not requested by this attribute.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        public string PaymentNotes
        {
            // Computed on every read from the header; no cached copy is kept.
            get
            {
                // Returns the header's payment notes unchanged.
                return professionalInvoiceHeader.PaymentNotes;
            }
        }

        /// <summary>
        /// This is the only text field in the class that sets both FieldHeight 40 and FieldWidth
        /// 277, and it does so identically on all ten templates. The field's value comes from the
        /// term model rather than directly from the header, through tempTerm.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 40, FieldWidth = 277)]
        public string Terms
        {
            // Reading tempTerm here may construct and cache the term model on first access. So the
            // first bind of Terms can be the moment the RFTermDataModel is created.
            get
            {
                // A header without a Term leaves tempTerm null. Checking first lets the field
                // return null instead of calling GetString on a null reference.
                if (tempTerm == null)
                {
                    // Null here means "no term on the header"; the field is bound with no value
                    // rather than with placeholder text.
                    return null;
                }

                // The displayed text is whatever RFTermDataModel.GetString produces for the
                // header's term. Because tempTerm caches its model, repeated reads call GetString
                // on the same instance.
                return tempTerm.GetString();
            }
        }

        /// <summary>
        /// This member is public but carries no FormField attribute, so it is not declared as a
        /// template field itself. It serves as the lazy accessor that Terms depends on, and it is
        /// the only place the term wrapper is created.
        /// </summary>
        public RFTermDataModel tempTerm
        {
            // The cache is filled only on a successful build. While the header has no Term, each
            // read returns null and checks again next time.
            get
            {
                // Both conditions are needed. The _term test stops a new wrapper being built on
                // every read, and the Term test avoids wrapping nothing. If Term is null, nothing
                // is cached, so a later read builds the model once a term is present. Once built,
                // the cached model is kept even if the header's Term is later replaced.
                if (_term == null && professionalInvoiceHeader.Term != null)
                {
                    // The base class's Context is passed in, so the term model works with the same
                    // service context this model was constructed with. The line and tax row models
                    // below are created from their data alone, with no context.
                    _term = new RFTermDataModel(Context, professionalInvoiceHeader.Term);
                }
                // Returns either the cached model or null, never a fresh model per call once one
                // exists.
                return _term;
            }
        }


        /// <summary>
        /// Declared for the same ten layouts as the other payment fields, with the default style
        /// and no overrides.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        public string ChequeNumber
        {
            // Read directly on each access; no caching.
            get
            {
                // Returns the header's cheque number unchanged, null included.
                return professionalInvoiceHeader.ChequeNumber;
            }
        }

        /// <summary>
        /// BindingStringFormat "d" is the .NET standard short date pattern. The date is therefore
        /// rendered in the current culture's short date form, with no time part. The same format is
        /// applied on all ten templates.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        public DateTime? DueDate
        {
            // The nullable type is kept, so a header without a due date hands null to the binding
            // rather than a default date.
            get
            {
                // Returns the header's due date as is; no default or calculated date is
                // substituted here.
                return professionalInvoiceHeader.DueDate;
            }
        }

        /// <summary>
        /// Styled as a heading on all ten templates: 172 wide, 29 high, font size 16, bold, and
        /// right-aligned. The text itself is not stored on the header; it is produced by
        /// GetInvoiceType on each read.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string InvoiceType
        {
            // The label is recomputed on every read from the header's current type and balance.
            get
            {
                // Both the header's InvoiceType and its Balance are passed to the inherited
                // GetInvoiceType. Any balance-dependent wording is therefore decided in that
                // helper, not here. The balance passed is the same value the Balance field shows.
                return GetInvoiceType(professionalInvoiceHeader.InvoiceType, professionalInvoiceHeader.Balance);
            }
        }

        /// <summary>
        /// Declared for the ten professional layouts with the default style and no overrides.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        public string Memo
        {
            // A direct read of the header each time; nothing is cached.
            get
            {
                // Returns the header's memo unchanged.
                return professionalInvoiceHeader.Memo;
            }
        }

        /// <summary>
        /// Declared for the ten professional layouts with the default style and no overrides.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        public string NameonCard
        {
            // Read from the header on each access.
            get
            {
                // Returns the header's NameonCard member unchanged; the property keeps that
                // member's spelling.
                return professionalInvoiceHeader.NameonCard;
            }
        }

        /// <summary>
        /// Sets FieldWidth 266 on all ten templates. The ProductRestrictions attribute with
        /// ProductCode.AO, placed after the FormFields, ties this field to that product code. The
        /// placement among the attributes does not change which restriction applies.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Salesperson", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 266)]
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.AO)]
        public string Salesperson
        {
            // A direct read of the header each time.
            get
            {
                // Returns the header's salesperson unchanged.
                return professionalInvoiceHeader.Salesperson;
            }
        }

        /// <summary>
        /// Declared for the ten professional layouts with the default style and no overrides.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        public string CardNumber
        {
            // Read from the header on each access.
            get
            {
                // Returns the header's CardNumber exactly as held, with no reformatting in this
                // getter.
                return professionalInvoiceHeader.CardNumber;
            }
        }

        /// <summary>
        /// Declared for the ten professional layouts with the default style. This is the one header
        /// text field here with a fallback value.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        public string ReferralSource
        {
            // The choice between stored and fallback text is made on every read, so setting a
            // referral source on the header later takes effect at the next bind.
            get
            {
                // IsNullOrEmpty treats null and "" alike, so both fall through to the localised
                // default. A whitespace-only value such as " " counts as non-empty and is returned
                // as is.
                if (!string.IsNullOrEmpty(professionalInvoiceHeader.ReferralSource))
                {
                    // A non-empty stored value always wins over the default text.
                    return professionalInvoiceHeader.ReferralSource;
                }
                // The fallback is looked up from localised resources on every read rather than
                // stored.
                return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_ReferralSource");
            }
        }

        /// <summary>
        /// "C2" is the .NET currency format with two decimal places in the current culture. For
        /// example, 1234.5 renders as "$1,234.50" under en-AU. Width 110 and right alignment match
        /// ExSubtotal and Total, so those amounts share one column width and alignment.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? Applied
        {
            // Nullable is kept, so the binding receives null rather than zero when the header has
            // no applied amount.
            get
            {
                // Returns the header's applied amount unchanged; no arithmetic is done here.
                return professionalInvoiceHeader.Applied;
            }
        }

        /// <summary>
        /// On all ten templates the field is 22 high, 176 wide, bold, font size 12, formatted "C2"
        /// and right-aligned. BackgroundColourCode "#E0E0E0" and BorderColourCode "#BFBFBF" are set
        /// on six templates: Invoice8_5, InvoiceA4, Quote8_5, QuoteA4, Order5_5 and OrderA4. The
        /// other four (Invoice5_5, ServiceInvoiceA4, Quote5_5, Order8_5) carry no colour codes.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", BindingStringFormat = "C2", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? Balance
        {
            // Read fresh from the header each time, so it always matches the balance handed to
            // GetInvoiceType by InvoiceType.
            get
            {
                // Returns the header's balance unchanged, null included.
                return professionalInvoiceHeader.Balance;
            }
        }

        /// <summary>
        /// Declared for the ten professional layouts with the default style. Like Salesperson, it
        /// is tied to ProductCode.AO by the ProductRestrictions attribute.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ProductCode.AO)]
        public string Category
        {
            // A direct read of the header each time.
            get
            {
                // Returns the header's category unchanged.
                return professionalInvoiceHeader.Category;
            }
        }

        /// <summary>
        /// Uses the same width 110, "C2" format and right alignment as Applied and Total on all ten
        /// templates.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Ex Subtotal", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? ExSubtotal
        {
            // The nullable amount is passed straight through; no subtotal is computed from the
            // line rows here.
            get
            {
                // Returns the header's ExSubtotal unchanged.
                return professionalInvoiceHeader.ExSubtotal;
            }
        }

        /// <summary>
        /// Declared for the ten professional layouts with the default style. Its value is derived
        /// from Total rather than from a header text member.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        public string OriginalAmountInEnglish
        {
            // The conversion runs on every read; no converted text is cached.
            get
            {
                // Nullable.Value throws InvalidOperationException when Total is null, so this
                // field requires the header to carry a total. A zero total is passed through
                // normally. The result is whatever AmountsToWords.ConvertToWords returns for that
                // decimal; no culture or currency is passed to it here.
                return AmountsToWords.ConvertToWords(professionalInvoiceHeader.Total.Value);
            }
        }

        /// <summary>
        /// Formatted "C2" and right-aligned on all ten templates. Unlike Applied, ExSubtotal and
        /// Total, no FieldWidth is set.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Tax", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? Tax
        {
            // A direct read of the header each time.
            get
            {
                // Returns the header's tax amount unchanged, null included; it is not recomputed
                // from the tax summary rows.
                return professionalInvoiceHeader.Tax;
            }
        }

        /// <summary>
        /// Tied to ComplianceRegion.NZ by the ProductRestrictions attribute and labelled "GST ID
        /// Number" on all ten templates.
        /// </summary>
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.NZ)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        public string GSTIDNumber
        {
            // The value comes from the header's TaxIDNumber member, not from a separate GST
            // member.
            get
            {
                // This reads the same TaxIDNumber as the TaxIDNumber property below. The two
                // differ only in label and compliance region (NZ here, AU there), so each region
                // shows its own caption over one shared value.
                return professionalInvoiceHeader.TaxIDNumber;
            }
        }

        /// <summary>
        /// Tied to ComplianceRegion.AU and labelled "Tax ID Number" on all ten templates. It shares
        /// its source value with GSTIDNumber.
        /// </summary>
        [ProductRestrictions(VALNEVIK.Huxley.API.Configuration.ComplianceRegion.AU)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        public string TaxIDNumber
        {
            // A direct read of the header each time.
            get
            {
                // Returns the header's TaxIDNumber unchanged.
                return professionalInvoiceHeader.TaxIDNumber;
            }
        }

        /// <summary>
        /// Uses the same width 110, "C2" format and right alignment as Applied and ExSubtotal on
        /// all ten templates.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Total", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public decimal? Total
        {
            // A null total is allowed for this field, but the same null makes
            // OriginalAmountInEnglish throw when that field is read.
            get
            {
                // Returns the header's total, the same value that OriginalAmountInEnglish unwraps
                // with .Value.
                return professionalInvoiceHeader.Total;
            }
        }

        /// <summary>
        /// Declared for only four templates: Invoice8_5, Invoice5_5, Order5_5 and OrderA4. The
        /// override exists to carry these attributes; the value itself still comes from the base
        /// class.
        /// </summary>
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        public override string Customerreference
        {
            // The override adds attributes and no behaviour of its own.
            get
            {
                // Reads the inherited value. Whatever logic or storage the base uses for this
                // value applies unchanged.
                return base.Customerreference;
            }
            // The setter is kept so the property stays writable through this type, as the base
            // declares it.
            set
            {
                // Writes go straight to the base, so setting the value through this class has the
                // same effect as setting it on the base.
                base.Customerreference = value;
            }
        }

        /// <summary>
        /// Declared as a barcode field on six templates: Invoice8_5, Invoice5_5, Order5_5, OrderA4,
        /// Quote8_5 and Quote5_5. BarcodeDisplayTextProperty names BarcodeDisplayString as the
        /// property whose value is given as the barcode's display text.
        /// </summary>
        [FormBarcodeField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        public override string Barcode
        {
            // Only a getter is overridden; the property exists here to carry the barcode
            // attributes.
            get
            {
                // Returns the inherited barcode value unchanged.
                return base.Barcode;
            }
        }

        #endregion

        #region Form Tables
        /// <summary>
        /// Binds the line rows as "Invoice Table" at 350 high by 677 wide on all ten templates.
        /// ShowColumnHeaders is false on four of them: Invoice5_5, ServiceInvoiceA4, Quote5_5 and
        /// Order8_5. The others leave the attribute's default in place.
        /// </summary>
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "Invoice Table", "Invoice", Height = 350, Width = 677)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "Invoice Table", "Invoice", Height = 350, Width = 677, ShowColumnHeaders = false)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "Invoice Table", "Invoice", Height = 350, Width = 677)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "Invoice Table", "Invoice", Height = 350, Width = 677, ShowColumnHeaders = false)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "Invoice Table", "Invoice", Height = 350, Width = 677)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "Invoice Table", "Invoice", Height = 350, Width = 677, ShowColumnHeaders = false)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "Invoice Table", "Invoice", Height = 350, Width = 677)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "Invoice Table", "Invoice", Height = 350, Width = 677, ShowColumnHeaders = false)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "Invoice Table", "Invoice", Height = 350, Width = 677)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "Invoice Table", "Invoice", Height = 350, Width = 677)]
        public IEnumerable<FormProfessionalInvoiceLineDataModel> ProfessionalLines
        {
            // The rows are built lazily on first read, so a template that never binds the table
            // never enumerates the header's lines.
            get
            {
                // The null test is the only guard. Once the list exists, even if it is empty, it
                // is returned as is and never rebuilt.
                if (_professionalInvLineList == null)
                {
                    // The list is assigned to the field before it is filled. If enumeration throws
                    // partway through, the field already holds the rows added so far, and later
                    // reads return that partial list without retrying.
                    _professionalInvLineList = new List<FormProfessionalInvoiceLineDataModel>();
                    // The header's line collection is enumerated once here. If it were null, the
                    // foreach would throw NullReferenceException.
                    var view = professionalInvoiceHeader.ProfessionalInvoiceLines;
                    // Rows are added in the order the header's collection yields them, so the
                    // table keeps the source order.
                    foreach (var data in view)
                    {
                        // Each source line is wrapped in its own
                        // FormProfessionalInvoiceLineDataModel, with no service context passed.
                        // For example, three header lines give three row models in the same order.
                        // An empty collection gives an empty list, and the table then has no rows.
                        _professionalInvLineList.Add(new FormProfessionalInvoiceLineDataModel(data));
                    }
                }
                // Every read returns the same list instance, typed as IEnumerable.
                return _professionalInvLineList;
            }
        }



        /// <summary>
        /// Binds the tax rows as "GST Summary Table" at 128 high by 274 wide, over the same ten
        /// templates as the line table, though the attributes are listed in a different order.
        /// ShowColumnHeaders is false only on ServiceInvoiceA4 and Order8_5.
        /// </summary>
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder5_5, "GST Summary Table", "Invoice", Height = 128, Width = 274)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrderA4, "GST Summary Table", "Invoice", Height = 128, Width = 274)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalServiceInvoiceA4, "GST Summary Table", "Invoice", Height = 128, Width = 274, ShowColumnHeaders = false)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoiceA4, "GST Summary Table", "Invoice", Height = 128, Width = 274)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalOrder8_5, "GST Summary Table", "Invoice", Height = 128, Width = 274, ShowColumnHeaders = false)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuoteA4, "GST Summary Table", "Invoice", Height = 128, Width = 274)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice8_5, "GST Summary Table", "Invoice", Height = 128, Width = 274)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalInvoice5_5, "GST Summary Table", "Invoice", Height = 128, Width = 274)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote8_5, "GST Summary Table", "Invoice", Height = 128, Width = 274)]
        [FormTable(VALNEVIK.Huxley.RF.API.FormTemplates.FormTemplateType.ProfessionalQuote5_5, "GST Summary Table", "Invoice", Height = 128, Width = 274)]
        public IEnumerable<InvoiceTaxLineDataModel> InvoiceTaxLines
        {
            // As with the line rows, building happens on first read, so a template without this
            // table never enumerates the tax lines.
            get
            {
                // Once built, even if empty, the list is reused and never refreshed from the
                // header.
                if (_itemInvTaxLineList == null)
                {
                    // The field is set before filling, so a failure during enumeration leaves a
                    // partial list cached for later reads.
                    _itemInvTaxLineList = new List<InvoiceTaxLineDataModel>();
                    // The header's InvoiceTaxLines is enumerated once. A null collection would
                    // throw NullReferenceException at the foreach.
                    var view = professionalInvoiceHeader.InvoiceTaxLines;
                    // Source order is preserved in the resulting rows.
                    foreach (var data in view)
                    {
                        // Each tax line becomes one InvoiceTaxLineDataModel built from the data
                        // alone, with no context, matching how the line rows are built. Two source
                        // tax lines give two rows. No lines give an empty table that stays empty
                        // for this instance.
                        _itemInvTaxLineList.Add(new InvoiceTaxLineDataModel(data));
                    }
                }
                // Returns the cached list; repeated reads share the same instance.
                return _itemInvTaxLineList;
            }
        }
        #endregion

    }



}
