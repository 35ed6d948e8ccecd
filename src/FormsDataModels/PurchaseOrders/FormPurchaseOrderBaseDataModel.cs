/*
 * Exposes values from a purchase order header as read-only string properties for receipt-style
 * printed forms. The constructor stores the header in the private POsummary property, and each
 * getter reads one value from it at the moment the form asks for it, so nothing is copied or
 * cached here. FormField attributes bind each property to a label, the group "Purchase Order" and
 * a style on every receipt template it appears on, and some also fix a height and width. Three
 * properties carry an AU compliance-region restriction, and the second-address properties return
 * null when the header has no second card address.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Service context handed in by the caller; readonly and assigned once in the constructor,
        /// so it stays null for instances built with the parameterless constructor.
        /// </summary>
        private readonly IRFServiceContext _context;
        private RFTermDataModel _term;
        private List<FormPurchaseOrderTaxLineDataModel> _taxLines;

        /// <summary>
        /// Chains to the main constructor with a null context and a null header, so POsummary stays
        /// null. The getters below dereference POsummary directly, so a header has to be in place
        /// before any of them is read.
        /// </summary>
        public FormPurchaseOrderBaseDataModel()
            : this(null, null)
        {
        }

        /// <summary>
        /// The header is passed to FormBaseModel first, and the same object then becomes POsummary,
        /// the single source that every getter in this class reads from.
        /// </summary>
        public FormPurchaseOrderBaseDataModel(IRFServiceContext context, IFrmPurchaseOrderHeader poHeader ) : base(poHeader)
        {
            // Stored as given with no null check.
            _context = context;

            // A null header skips the assignment and leaves POsummary at its default of null, the
            // same state the parameterless constructor produces.
            if (poHeader != null)
            {
                // Keeps a reference to the header rather than copying its values, so later reads
                // see the header as it is at that time.
                POsummary = poHeader;
            }
        }

        /// <summary>
        /// Both getter and setter are private, so only this class can change it. Every form
        /// property below goes through it on each read.
        /// </summary>
        private IFrmPurchaseOrderHeader POsummary { get; set; }

        /// <summary>
        /// Registered on all twelve receipt templates with the same label, group and style and no
        /// fixed size. Among the properties here, only this one and the three registration-number
        /// properties below appear on the Long, LongLarge, Narrow and NarrowLarge templates.
        /// </summary>
        [FormField(FormTemplateType.ReceiptPortraitLarge, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitLong, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitLongLarge, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitNarrow, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitNarrowLarge, "*Inv/PO No.*",
            "Purchase Order", StyleKey = "DefaultStyle")]
        public string InvoiceNo
        {
            // Computed on every read, with no stored result.
            get
            {
                // Places the header's invoice number between two copies of the same localised
                // text, looked up by the same key each time. For example, if that text were "X"
                // and InvoiceNo were "1234", the result would be "X1234X". A null InvoiceNo is
                // concatenated as an empty string, so the result is then just the two copies of
                // the text side by side.
                return RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO") + POsummary.InvoiceNo + RFLocalisationUtil.GetRFLocalisedText("Form_ItemPrePrintedInvoice_InvoicePO");
            }
        }

        /// <summary>
        /// Tagged with the AU compliance region. FieldHeight is 20 on every template. FieldWidth is
        /// 169 on eight templates and 122 on StandardSuppliedAt, StandardSuppliedAtLarge, Simple
        /// and SimpleLarge. ACN below follows the same pattern with 170 in place of 169, so the two
        /// fields match in layout on each template.
        /// </summary>
        [ProductRestrictions(Huxley.API.Configuration.ComplianceRegion.AU)]
        [FormField(FormTemplateType.ReceiptPortraitLarge, "A.B.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 169)]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "A.B.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 169)]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "A.B.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 169)]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "A.B.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 169)]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "A.B.N.",
           "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
           FieldWidth = 122)]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "A.B.N.",
           "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
           FieldWidth = 122)]
        [FormField(FormTemplateType.ReceiptPortraitLong, "A.B.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 169)]
        [FormField(FormTemplateType.ReceiptPortraitLongLarge, "A.B.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 169)]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "A.B.N.",
           "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
           FieldWidth = 122)]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "A.B.N.",
           "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
           FieldWidth = 122)]
        [FormField(FormTemplateType.ReceiptPortraitNarrow, "A.B.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 169)]
        [FormField(FormTemplateType.ReceiptPortraitNarrowLarge, "A.B.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 169)]
        public string ABN
        {
            // Passed straight through from the header with no formatting or null handling, so
            // whatever the header holds, including null, reaches the form unchanged.
            get { return POsummary.ABN; }
        }

        /// <summary>
        /// Same AU tag, height and template list as ABN. Width is 170 on eight templates and 122 on
        /// the four SuppliedAt and Simple variants, which matches the narrower ABN width on those
        /// templates.
        /// </summary>
        [ProductRestrictions(Huxley.API.Configuration.ComplianceRegion.AU)]
        [FormField(FormTemplateType.ReceiptPortraitLarge, "A.C.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 170)]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "A.C.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 170)]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "A.C.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 170)]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "A.C.N.",
           "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
           FieldWidth = 170)]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "A.C.N.",
           "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
           FieldWidth = 122)]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "A.C.N.",
           "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
           FieldWidth = 122)]
        [FormField(FormTemplateType.ReceiptPortraitLong, "A.C.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 170)]
        [FormField(FormTemplateType.ReceiptPortraitLongLarge, "A.C.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 170)]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "A.C.N.",
           "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
           FieldWidth = 122)]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "A.C.N.",
           "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
           FieldWidth = 122)]
        [FormField(FormTemplateType.ReceiptPortraitNarrow, "A.C.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 170)]
        [FormField(FormTemplateType.ReceiptPortraitNarrowLarge, "A.C.N.",
            "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20,
            FieldWidth = 170)]
        public string ACN
        {
            // Read directly from the header on each access, like ABN.
            get { return POsummary.ACN; }
        }

        /// <summary>
        /// Third property tagged with the AU region, on all twelve templates. Unlike ABN and ACN,
        /// it sets no FieldHeight or FieldWidth, so only label, group and style come from these
        /// attributes.
        /// </summary>
        [ProductRestrictions(Huxley.API.Configuration.ComplianceRegion.AU)]
        [FormField(FormTemplateType.ReceiptPortraitLarge, "A.B.N. Branch",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "A.B.N. Branch",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "A.B.N. Branch",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "A.B.N. Branch",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "A.B.N. Branch",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "A.B.N. Branch",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitLong, "A.B.N. Branch",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitLongLarge, "A.B.N. Branch",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "A.B.N. Branch",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "A.B.N. Branch",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitNarrow, "A.B.N. Branch",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitNarrowLarge, "A.B.N. Branch",
            "Purchase Order", StyleKey = "DefaultStyle")]
        public string ABNBranch
        {
            // Returns the header's branch value as is.
            get { return POsummary.ABNBranch; }
        }

        /// <summary>
        /// Placed on eight templates, leaving out Long, LongLarge, Narrow and NarrowLarge. All
        /// seven Addr2 properties below share that same template list, so a template change for one
        /// usually applies to the rest. The null-conditional operator yields null when the header
        /// has no second card address instead of throwing, though POsummary itself must be
        /// non-null.
        /// </summary>
        [FormField(FormTemplateType.ReceiptPortraitLarge, "Addr2 - Contact",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "Addr2 - Contact",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "Addr2 - Contact",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "Addr2 - Contact",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "Addr2 - Contact",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "Addr2 - Contact",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "Addr2 - Contact",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "Addr2 - Contact",
           "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address2Contact => POsummary.CardAddress2?.ContactName;

        /// <summary>
        /// Country of the second card address, or null when CardAddress2 is null.
        /// </summary>
        [FormField(FormTemplateType.ReceiptPortraitLarge, "Addr2 - Country",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "Addr2 - Country",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "Addr2 - Country",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "Addr2 - Country",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "Addr2 - Country",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "Addr2 - Country",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "Addr2 - Country",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "Addr2 - Country",
           "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address2Country => POsummary.CardAddress2?.Country;

        /// <summary>
        /// Email of the second card address; same template list and same null fallback as the other
        /// Addr2 fields.
        /// </summary>
        [FormField(FormTemplateType.ReceiptPortraitLarge, "Addr2 - Email",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "Addr2 - Email",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "Addr2 - Email",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "Addr2 - Email",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "Addr2 - Email",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "Addr2 - Email",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "Addr2 - Email",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "Addr2 - Email",
           "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address2Email => POsummary.CardAddress2?.Email;

        /// <summary>
        /// Fax number of the second card address, or null when that address is absent.
        /// </summary>
        [FormField(FormTemplateType.ReceiptPortraitLarge, "Addr2 - Fax",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "Addr2 - Fax",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "Addr2 - Fax",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "Addr2 - Fax",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "Addr2 - Fax",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "Addr2 - Fax",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "Addr2 - Fax",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "Addr2 - Fax",
           "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address2Fax => POsummary.CardAddress2?.Fax;

        /// <summary>
        /// First phone number of the second card address. The three phone fields are read
        /// independently, so any of them can be null while the others hold values.
        /// </summary>
        [FormField(FormTemplateType.ReceiptPortraitLarge, "Addr2 - Phone1",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "Addr2 - Phone1",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "Addr2 - Phone1",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "Addr2 - Phone1",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "Addr2 - Phone1",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "Addr2 - Phone1",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "Addr2 - Phone1",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "Addr2 - Phone1",
           "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address2Phone1 => POsummary.CardAddress2?.Phone1;

        /// <summary>
        /// Second phone number of the second card address, null when CardAddress2 is null.
        /// </summary>
        [FormField(FormTemplateType.ReceiptPortraitLarge, "Addr2 - Phone2",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "Addr2 - Phone2",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "Addr2 - Phone2",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "Addr2 - Phone2",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "Addr2 - Phone2",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "Addr2 - Phone2",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "Addr2 - Phone2",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "Addr2 - Phone2",
           "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address2Phone2 => POsummary.CardAddress2?.Phone2;

        /// <summary>
        /// Third phone number of the second card address; like every Addr2 property, it reads
        /// CardAddress2 afresh on each access, with the same null fallback.
        /// </summary>
        [FormField(FormTemplateType.ReceiptPortraitLarge, "Addr2 - Phone3",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitDetailed, "Addr2 - Phone3",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandard, "Addr2 - Phone3",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardLarge, "Addr2 - Phone3",
            "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAt, "Addr2 - Phone3",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitStandardSuppliedAtLarge, "Addr2 - Phone3",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimple, "Addr2 - Phone3",
           "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ReceiptPortraitSimpleLarge, "Addr2 - Phone3",
           "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address2Phone3 => POsummary.CardAddress2?.Phone3;
    }
}
