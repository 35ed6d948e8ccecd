/*
 * Exposes one service invoice header as mostly read-only, print-ready properties that form
 * templates bind to. Most public properties carry FormField, FormTable or FormBarcodeField
 * attributes keyed by form template type, each giving a label, group and layout for that template.
 * Their getters read live values from the IFrmServiceInvoiceHeader passed to the constructor.
 * Money values become text here, and ForeignCurrencyId on the header decides between local and
 * foreign amounts. The term model and the two table row collections are built on first read and
 * then cached, so they reflect the header as it was at that moment.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using FormFieldAttribute = VALNEVIK.Huxley.RF.API.FormTemplates.DataModels.FormFieldAttribute;
using FormTableAttribute = VALNEVIK.Huxley.RF.API.FormTemplates.DataModels.FormTableAttribute;
using FormBarcodeFieldAttribute = VALNEVIK.Huxley.RF.API.FormTemplates.DataModels.FormBarcodeFieldAttribute;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Service
{
    /// <summary>
    /// Derives from FormInvoiceBaseHeaderDataModel and passes that base the same context and
    /// header. Customerreference and Barcode come from the base. They are overridden here to attach
    /// template attributes and otherwise forward to the base members. Every other value is read
    /// from serviceInvoiceHeader in this class.
    /// </summary>
    public class FormServiceInvoiceDataModel : FormInvoiceBaseHeaderDataModel
    {
        /// <summary>
        /// Used after construction in two places: tempTerm builds the term model with it, and
        /// CurrencyCode builds a FormDataModelRepository with it. It is null when the parameterless
        /// constructor is used, and that null is passed on to both consumers unchanged.
        /// </summary>
        private readonly IRFServiceContext _context;
        /// <summary>
        /// Cache behind tempTerm. It stays null until tempTerm is read while the header has a Term,
        /// and once set it is never cleared or replaced for the life of the instance.
        /// </summary>
        private RFTermDataModel _term;
        /// <summary>
        /// Row cache behind ServiceLines. Null means the rows have not been built yet. An empty
        /// list means they were built from a header with no lines, and that empty list is not
        /// rebuilt on later reads.
        /// </summary>
        private List<FormServiceInvoiceLineDataModel> _serviceInvLineList;
        /// <summary>
        /// Row cache behind InvoiceTaxLines. It follows the same rule as _serviceInvLineList: null
        /// means not yet built, and any list, even an empty one, is returned as is from then on.
        /// </summary>
        private List<InvoiceTaxLineDataModel> _itemInvTaxLineList;

        /// <summary>
        /// Chains to the main constructor with a null context and a null header, which leaves
        /// serviceInvoiceHeader null. Any getter that dereferences the header then throws
        /// NullReferenceException, and that includes every field value and both table collections.
        /// An instance made this way can be created, but none of its values can be read.
        /// </summary>
        public FormServiceInvoiceDataModel() : this(null, null)
        {
        }

        /// <summary>
        /// Passes the context and header to the base constructor first, then records them here.
        /// Apart from the cached term and the two row lists, values are not copied out of the
        /// header. Each property read goes back to the header, so later changes to the header's
        /// members show up on the next read.
        /// </summary>
        public FormServiceInvoiceDataModel(IRFServiceContext context, IFrmServiceInvoiceHeader serviceEntity)
            : base(context, serviceEntity)
        {
            // A null header is simply not assigned, so the property keeps its default of null.
            // This is the state that makes the getters throw, as described for the parameterless
            // constructor.
            if (serviceEntity != null)
            {
                serviceInvoiceHeader = serviceEntity;
            }
            // The context is stored after the base constructor has run. The base received the same
            // reference as its own argument, so the two hold the same object.
            _context = context;
        }

        /// <summary>
        /// The private setter is called only from the constructor, so an instance never switches to
        /// a different header. The cached term and row lists rely on this, because nothing clears
        /// them if the header were replaced.
        /// </summary>
        public IFrmServiceInvoiceHeader serviceInvoiceHeader { get; private set; }

        /// <summary>
        /// Declared for all thirteen service template types named in this class, including the
        /// three Basic ones. Most fields further down appear only on the ten non-Basic templates.
        /// The label is written with asterisks at both ends, and that text is passed as is.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceBasic, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceBasicLetterhead, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceBasicTax, "*Inv/PO No*", "Invoice", StyleKey = "DefaultStyle")]
        public string InvoicePONo
        {
            // Builds the text by placing the header's InvoicePONo between two lookups of the same
            // localisation key, Form_ItemPrePrintedInvoice_InvoicePO. If that lookup returns X and
            // the number is 123, the result is X123X. A null InvoicePONo concatenates as an empty
            // string, giving XX. Unlike ReferralSource, there is no fallback for an empty number.
            get { return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO") + serviceInvoiceHeader.InvoicePONo + RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO"); }
        }

        /// <summary>
        /// The ten standard templates label this field A.C.N., while the three Basic templates
        /// label it Company ACN/ARBN. ProductRestrictions ties the field to ComplianceRegion.AU,
        /// which is the same region as TaxIDNumber further down.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "A.C.N.", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceBasic, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceBasicLetterhead, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceBasicTax, "Company ACN/ARBN", "Invoice", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ComplianceRegion.AU)]
        public string ACN
        {
            // Returned unchanged from the header, with no formatting or fallback, so a null ACN
            // stays null in the bound field.
            get { return serviceInvoiceHeader.ACN; }
        }

        /// <summary>
        /// Set to a width of 157 on each of the thirteen templates, so Basic templates lay this
        /// field out the same way as the others.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceBasic, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceBasicLetterhead, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceBasicTax, "Ship Via", "Invoice", FieldWidth = 157, StyleKey = "DefaultStyle")]
        public string ShipVia
        {
            // Passed through from the header as stored, with no localisation and no default for
            // empty values.
            get { return serviceInvoiceHeader.ShipVia; }
        }

        /// <summary>
        /// Sized 240 wide and 75 high on every template, taller than the single-line header fields
        /// around it. It is one of the four fields, with InvoicePONo, ACN and ShipVia, that also
        /// appear on the Basic templates.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoice, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoiceBasic, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoiceBasicLetterhead, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        [FormField(FormTemplateType.ServiceInvoiceBasicTax, "Shipping Address", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 240, FieldHeight = 75)]
        public string ShippingAddress
        {
            // Exposed under the name ShippingAddress but read from the header's ShipToAddress
            // member. Templates bind to ShippingAddress, so renaming it here would break those
            // bindings even though the header member keeps its own name.
            get { return serviceInvoiceHeader.ShipToAddress; }
        }

        /// <summary>
        /// Declared for the ten non-Basic templates only, as are most of the fields that follow.
        /// The three Basic templates are not listed in any of these attributes.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Payment Method", "Invoice", StyleKey = "DefaultStyle")]
        public string PaymentMethod
        {
            // Returned straight from the header, with no translation into localised text.
            get { return serviceInvoiceHeader.PaymentMethod; }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Payment Notes", "Invoice", StyleKey = "DefaultStyle")]
        public string PaymentNotes
        {
            // Passed through as is. Null and empty notes reach the template unchanged, unlike
            // ReferralSource, which substitutes localised fallback text.
            get { return serviceInvoiceHeader.PaymentNotes; }
        }

        /// <summary>
        /// Gets a 277 by 40 box, larger than most text fields, on each non-Basic template. Its
        /// value is formatted by the term model rather than read as plain text from the header.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        [FormField(FormTemplateType.ServiceInvoice, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Terms", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 277, FieldHeight = 40)]
        public string Terms
        {
            // Text comes from RFTermDataModel.GetString on the cached term model. When the header
            // has no Term, tempTerm returns null, and the null-conditional call makes Terms null
            // instead of throwing.
            get { return tempTerm?.GetString(); }
        }

        /// <summary>
        /// Lazily wraps the header's Term in an RFTermDataModel built with the stored context.
        /// Unlike the Terms text it feeds, this property carries no FormField attribute.
        /// </summary>
        public RFTermDataModel tempTerm
        {
            get
            {
                // Both conditions matter. The first keeps an existing model, and the second avoids
                // wrapping a missing term. When Term is null nothing is cached, so each later read
                // checks again and would pick up a Term that appears afterwards.
                if (_term == null && serviceInvoiceHeader.Term != null)
                {
                    // Built at most once per instance. After this, changes to
                    // serviceInvoiceHeader.Term are not seen, because the cached model is returned
                    // without checking the header again.
                    _term = new RFTermDataModel(_context, serviceInvoiceHeader.Term);
                }
                return _term;
            }
        }

        /// <summary>
        /// Returned as stored in the header, without masking or formatting.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Cheque Number", "Invoice", StyleKey = "DefaultStyle")]
        public string ChequeNumber
        {
            // Plain pass-through of the header value.
            get { return serviceInvoiceHeader.ChequeNumber; }
        }

        /// <summary>
        /// BindingStringFormat d asks for the short date pattern of the culture used by the
        /// binding, so the printed date layout depends on that culture rather than on a fixed
        /// pattern written here.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ServiceInvoice, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Due Date", "Invoice", StyleKey = "DefaultStyle", BindingStringFormat = "d")]
        public DateTime? DueDate
        {
            // Returned as a nullable DateTime rather than text. It is the only attributed field
            // value in this class that is not a string, which leaves formatting to the d pattern
            // in its attributes.
            get { return serviceInvoiceHeader.DueDate; }
        }

        /// <summary>
        /// Displayed more prominently than the other header fields: font size 16, bold and
        /// right-aligned in a 172 by 29 box on each non-Basic template.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoice, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Invoice Type", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 172, FieldHeight = 29, FontSize = 16, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string InvoiceType
        {
            // The inherited GetInvoiceType picks the text from the header's InvoiceType together
            // with the raw Balance value, not the formatted Balance string below. The local
            // Balance is passed even when ForeignCurrencyId is set.
            get { return GetInvoiceType(serviceInvoiceHeader.InvoiceType, serviceInvoiceHeader.Balance); }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Memo", "Invoice", StyleKey = "DefaultStyle")]
        public string Memo
        {
            // Passed through unchanged from the header.
            get { return serviceInvoiceHeader.Memo; }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Name on Card", "Invoice", StyleKey = "DefaultStyle")]
        public string NameonCard
        {
            // Passed through unchanged from the header.
            get { return serviceInvoiceHeader.NameonCard; }
        }

        /// <summary>
        /// ProductRestrictions names ProductCode.MainArStd here and on Category. Other restricted
        /// fields use ComplianceRegion values, and CurrencyCode uses a boolean argument.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Salesperson", "Invoice", FieldWidth = 266, StyleKey = "DefaultStyle")]
        [ProductRestrictions(ProductCode.MainArStd)]
        public string Salesperson
        {
            // Returned unchanged from the header.
            get { return serviceInvoiceHeader.Salesperson; }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Card Number", "Invoice", StyleKey = "DefaultStyle")]
        public string CardNumber
        {
            // Returned in full from the header; nothing here shortens or hides any part of the
            // number.
            get { return serviceInvoiceHeader.CardNumber; }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Referral Source", "Invoice", StyleKey = "DefaultStyle")]
        public string ReferralSource
        {
            // Falls back to localised text for key Form_ItemPrePrintedInvoice_ReferralSource when
            // the header value is null or empty. A value made only of spaces is not empty under
            // string.IsNullOrEmpty, so it is returned as is and prints as blank.
            get { return string.IsNullOrEmpty(serviceInvoiceHeader.ReferralSource) ? RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_ReferralSource") : serviceInvoiceHeader.ReferralSource; }
        }

        /// <summary>
        /// Right-aligned in a 110-wide box. Applied, ExFreight, ExSubtotal and Total set this
        /// width, while the other amounts leave width to the template.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoice, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Applied", "Invoice", StyleKey = "DefaultStyle", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Applied
        {
            // With no ForeignCurrencyId, the local Applied amount is formatted as C2, which adds
            // the current culture's currency symbol and two decimals. For example, 1234.5 becomes
            // $1,234.50 under en-AU. With a foreign currency set, AppliedForeign is formatted as
            // N2, which gives 1,234.50 with no symbol. A null amount becomes 0 through
            // GetValueOrDefault and prints as $0.00 or 0.00.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.Applied.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.AppliedForeign.GetValueOrDefault().ToString("N2"); }
        }

        /// <summary>
        /// Balance is emphasised on each template: bold, size 12, 176 by 22. Only the six templates
        /// without PlainPaper in their name set BackgroundColourCode and BorderColourCode. The four
        /// PlainPaper variants omit both codes and keep the same size and font.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoice, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Balance", "Invoice", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#E0E0E0", BorderColourCode = "#BFBFBF", FontSize = 12, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Balance
        {
            // Uses the same currency rule as Applied: local Balance as C2 or BalanceForeign as N2,
            // with null read as 0. The test on ForeignCurrencyId runs on every read, so all amount
            // fields on one form switch together when that id is set.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.Balance.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.BalanceForeign.GetValueOrDefault().ToString("N2"); }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Category", "Invoice", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ProductCode.MainArStd)]
        public string Category
        {
            // Carries the same ProductCode.MainArStd restriction as Salesperson. The value is
            // passed through from the header unchanged.
            get { return serviceInvoiceHeader.Category; }
        }

        /// <summary>
        /// First of the Ex and Inc amounts. Each one reads its own stored header member rather than
        /// deriving its value from the others or from the service lines.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Ex Freight", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        public string ExFreight
        {
            // Picks ExFreight or ExFreightForeign by ForeignCurrencyId. Nothing is converted
            // between currencies here; the two values are read independently from the header, so
            // any agreement between them depends on the header.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.ExFreight.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.ExFreightForeign.GetValueOrDefault().ToString("N2"); }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Ex Subtotal", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        public string ExSubtotal
        {
            // ExSubtotal is not summed from ServiceLines. Both come from the header, so the table
            // rows and this figure agree only if the header's own members agree.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.ExSubtotal.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.ExSubtotalForeign.GetValueOrDefault().ToString("N2"); }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Ex SubTotal + Freight", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        public string ExSubtotalFreight
        {
            // Read as stored, not added up here. A header holding 100 for ExSubtotal and 10 for
            // ExFreight shows 110 in this field only if ExSubtotalFreight itself holds 110.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.ExSubtotalFreight.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.ExSubtotalFreightForeign.GetValueOrDefault().ToString("N2"); }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Freight Tax ", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Freight Tax", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Freight Tax", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Freight Tax", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Freight Tax", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Freight Tax", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Freight Tax", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Freight Tax", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Freight Tax", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Freight Tax", "Invoice", HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        public string FreightTax
        {
            // Uses FreightTax or FreightTaxForeign, with null read as 0, then C2 for local amounts
            // or N2 for foreign ones.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.FreightTax.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.FreightTaxForeign.GetValueOrDefault().ToString("N2"); }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoice, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Inc Freight", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string IncFreight
        {
            // Uses the same local or foreign split. N2 and C2 round to two places, so a foreign
            // value of 12.346 prints as 12.35 in a culture whose decimal separator is a period.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.IncFreight.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.IncFreightForeign.GetValueOrDefault().ToString("N2"); }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoice, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Inc SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string IncSubtotal
        {
            // ToString without a format provider uses the current culture at read time. The same
            // instance can therefore produce different separators and currency symbols if the
            // thread's culture changes between reads.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.IncSubtotal.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.IncSubtotalForeign.GetValueOrDefault().ToString("N2"); }
        }

        /// <summary>
        /// ProductRestrictions takes the boolean argument true here. This is the only field in the
        /// class that uses that form of the attribute.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Currency Code", "Invoice", StyleKey = "DefaultStyle")]
        [ProductRestrictions(true)]
        public string CurrencyCode
        {
            // For a local-currency invoice, the code comes from LocalCurrencyFormat on a
            // FormDataModelRepository built from _context. A new repository is created on every
            // read and nothing is cached. For a foreign invoice, the header's ForeignCurrencyCode
            // is returned directly, and no repository is created.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? new FormDataModelRepository(_context).LocalCurrencyFormat.CurrencyCode : serviceInvoiceHeader.ForeignCurrencyCode; }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Original Amount in English", "Invoice", StyleKey = "DefaultStyle")]
        public string OriginalAmountInEnglish
        {
            // Converts serviceInvoiceHeader.Total, with null read as 0, through
            // AmountsToWords.ConvertToWords. It does not check ForeignCurrencyId and never reads
            // TotalForeign, whereas the Total field switches to TotalForeign for foreign invoices.
            get { return AmountsToWords.ConvertToWords(serviceInvoiceHeader.Total.GetValueOrDefault()); }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoice, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Tax", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string Tax
        {
            // Uses Tax or TaxForeign by the same ForeignCurrencyId rule, with null read as 0.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.Tax.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.TaxForeign.GetValueOrDefault().ToString("N2"); }
        }

        /// <summary>
        /// Placed in a small 38 by 20 box, narrower than any other field in this class.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoice, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "TaxCode - Freight", "Invoice", FieldWidth = 38, FieldHeight = 20, StyleKey = "DefaultStyle", BindingStringFormat = "C2", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string TaxCodeFreight
        {
            // Returns the header's TaxCodeFreight text unchanged. It is a code, not an amount, so
            // no currency choice applies.
            get { return serviceInvoiceHeader.TaxCodeFreight; }
        }

        /// <summary>
        /// GSTIDNumber and TaxIDNumber below expose the same header value, TaxIDNumber, under two
        /// labels. This one is restricted to ComplianceRegion.NZ and the other to
        /// ComplianceRegion.AU.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "GST ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ComplianceRegion.NZ)]
        public string GSTIDNumber
        {
            // Reads the header's TaxIDNumber rather than a separate member, so a change to that
            // header value changes both this field and TaxIDNumber.
            get { return serviceInvoiceHeader.TaxIDNumber; }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Tax ID Number", "Invoice", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ComplianceRegion.AU)]
        public string TaxIDNumber
        {
            // Uses the same source as GSTIDNumber; only the label and the region restriction
            // differ.
            get { return serviceInvoiceHeader.TaxIDNumber; }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoice, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Tax SubTotal", "Invoice", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string TaxSubtotal
        {
            // Uses TaxSubtotal or TaxSubtotalForeign, with null read as 0, formatted C2 for local
            // amounts or N2 for foreign ones.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.TaxSubtotal.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.TaxSubtotalForeign.GetValueOrDefault().ToString("N2"); }
        }

        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrinted, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterhead, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Total", "Invoice", FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right, StyleKey = "DefaultStyle")]
        public string Total
        {
            // Shows TotalForeign as N2 for foreign invoices and the local Total as C2 otherwise,
            // in a 110-wide right-aligned box.
            get { return serviceInvoiceHeader.ForeignCurrencyId == null ? serviceInvoiceHeader.Total.GetValueOrDefault().ToString("C2") : serviceInvoiceHeader.TotalForeign.GetValueOrDefault().ToString("N2"); }
        }

        /// <summary>
        /// Declared for six templates: both WithRemittance variants, ServiceInvoice and its
        /// PlainPaper form, and the two tax invoices. The PrePrinted, Letterhead and Basic
        /// templates are not listed for this field.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoiceWithRemittance, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoice, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceInvoicePlainPaper, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoice, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Customer Reference", "Invoice", StyleKey = "DefaultStyle")]
        public override string Customerreference
        {
            // Both accessors forward to the base property, so the value is held by the base, and a
            // set through this type is read back the same way through the base type.
            get { return base.Customerreference; }
            set { base.Customerreference = value; }
        }

        /// <summary>
        /// Uses the same six templates as Customerreference. BarcodeDisplayTextProperty names
        /// BarcodeDisplayString as a plain string, so it must match a property of exactly that
        /// name; the compiler does not catch a rename.
        /// </summary>
        [FormBarcodeField(FormTemplateType.ServiceInvoiceWithRemittance, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ServiceInvoice, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ServiceInvoicePlainPaper, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ServiceTaxInvoice, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        [FormBarcodeField(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Barcode", "Invoice", BarcodeDisplayTextProperty = "BarcodeDisplayString")]
        public override string Barcode
        {
            // Read-only override that returns the base value unchanged, adding only the barcode
            // attributes.
            get { return base.Barcode; }
        }

        /// <summary>
        /// The service line table is 677 by 350 on each of the ten non-Basic templates, and its
        /// rows come from ServiceLines.
        /// </summary>
        [FormTable(FormTemplateType.ServiceInvoiceWithRemittance, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ServiceInvoicePrePrinted, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ServiceInvoice, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ServiceInvoicePlainPaper, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ServiceInvoiceLetterhead, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ServiceTaxInvoice, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        [FormTable(FormTemplateType.ServiceTaxInvoiceWithRemittance, "Invoice Table", "Invoice", Width = 677, Height = 350)]
        public IEnumerable<FormServiceInvoiceLineDataModel> ServiceLines
        {
            get
            {
                // The row list is built once. Later reads return the same list instance, so
                // changes to the header's ServiceInvoiceLines after the first read do not appear
                // in the table.
                if (_serviceInvLineList == null)
                {
                    // The list is assigned before it is filled. If enumeration throws partway
                    // through, the field keeps a partly filled list, and later reads return that
                    // list without trying again.
                    _serviceInvLineList = new List<FormServiceInvoiceLineDataModel>();
                    // Rows follow the header's own enumeration order. A null ServiceInvoiceLines
                    // collection makes this foreach throw NullReferenceException.
                    foreach (IFrmServiceInvoiceLines serviceInvoiceLine in serviceInvoiceHeader.ServiceInvoiceLines)
                    {
                        // Each header line becomes exactly one row, with no filtering or merging:
                        // three lines give three rows, and none gives an empty table.
                        _serviceInvLineList.Add(new FormServiceInvoiceLineDataModel(serviceInvoiceLine));
                    }
                }

                // Typed as IEnumerable, but the object returned is the cached List itself, so
                // every caller sees the same instance.
                return _serviceInvLineList;
            }
        }

        /// <summary>
        /// Declared on the ten non-Basic templates at 274 by 128. The PlainPaper variants of
        /// PrePrinted and Letterhead set ShowColumnHeaders to false, and the others keep their
        /// headers.
        /// </summary>
        [FormTable(FormTemplateType.ServiceTaxInvoice, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ServiceTaxInvoiceWithRemittance, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ServiceInvoicePrePrintedPlainPaper, "GST Summary Table", "Invoice", Width = 274, Height = 128, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.ServiceInvoicePrePrinted, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ServiceInvoiceLetterheadPlainPaper, "GST Summary Table", "Invoice", Width = 274, Height = 128, ShowColumnHeaders = false)]
        [FormTable(FormTemplateType.ServiceInvoiceLetterhead, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ServiceInvoiceWithRemittance, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ServiceInvoiceWithRemittancePlainPaper, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ServiceInvoice, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        [FormTable(FormTemplateType.ServiceInvoicePlainPaper, "GST Summary Table", "Invoice", Width = 274, Height = 128)]
        public IEnumerable<InvoiceTaxLineDataModel> InvoiceTaxLines
        {
            get
            {
                // Uses the same build-once rule as ServiceLines, with its own cache field, so the
                // two tables are built independently on their first reads.
                if (_itemInvTaxLineList == null)
                {
                    _itemInvTaxLineList = new List<InvoiceTaxLineDataModel>();
                    // Iterates the header's InvoiceTaxLines. A null collection throws, while an
                    // empty one leaves a cached empty list that is not rebuilt later.
                    foreach (IFrmInvoiceTaxLine invoiceTaxLine in this.serviceInvoiceHeader.InvoiceTaxLines)
                    {
                        // Wraps each header tax line in one InvoiceTaxLineDataModel, in the
                        // header's order, without combining lines that share a code.
                        this._itemInvTaxLineList.Add(new InvoiceTaxLineDataModel(invoiceTaxLine));
                    }
                }

                // Later reads return this same list without going back to the header.
                return _itemInvTaxLineList;
            }
        }

        /// <summary>
        /// Card has no template attribute. It hands the header's card summary through as an
        /// IRptCardSummary object rather than as formatted text.
        /// </summary>
        public IRptCardSummary Card
        {
            // Returns the header's own object without copying it here, so changes made through it
            // are visible through this property.
            get { return serviceInvoiceHeader.Card; }
        }
    }
}
