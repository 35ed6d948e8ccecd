/*
 * Exposes contact details from a purchase order's second, third and fourth card addresses as
 * read-only string properties that form templates can bind to. Each property is an
 * expression-bodied getter that reads one field of POsummary.CardAddress2, CardAddress3 or
 * CardAddress4 every time it is read, so nothing is cached and values always follow the current
 * POsummary. Every property carries eight FormField attributes, one per template type, each with
 * the same text, the "Purchase Order" group string and StyleKey "DefaultStyle". The Address2
 * getters tolerate a missing address, but the Address3 and Address4 getters need theirs to be
 * present.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        //Address2
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr2 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr2 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr2 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr2 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr2 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr2 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr2 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr2 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address2Salutation => POsummary.CardAddress2?.Salutation;

        /// <summary>
        /// Maps CardAddress2.WebAddress onto the "WWW" text. The null-conditional access, as in
        /// Address2Salutation above, makes a null CardAddress2 yield null instead of throwing.
        /// POsummary itself is still dereferenced directly, so it must be non-null before any
        /// property in this class is read. For example, if CardAddress2 is null, the field reads as
        /// null; if it is set, WebAddress is returned unchanged.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr2 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr2 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr2 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr2 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr2 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr2 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr2 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr2 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address2WWW => POsummary.CardAddress2?.WebAddress;

        //Address3
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr3 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr3 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr3 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr3 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr3 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr3 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr3 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr3 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address3Contact => POsummary.CardAddress3.ContactName;

        /// <summary>
        /// Every Address3 getter, including Address3Contact above, uses plain member access on
        /// CardAddress3 rather than ?. like the Address2 getters. CardAddress3 must therefore be
        /// non-null whenever one of these fields is read, or a NullReferenceException is raised at
        /// read time. If CardAddress3 is set, Country is passed through as stored, with no trimming
        /// or formatting.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr3 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr3 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr3 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr3 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr3 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr3 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr3 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr3 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address3Country => POsummary.CardAddress3.Country;

        /// <summary>
        /// Each property lists its template types separately. Adding a FormField line for a new
        /// template type here registers only this getter for that type, so any sibling that should
        /// also appear there needs its own attribute added. The eight attributes differ only in the
        /// template type, so the text "Addr3 - Email" is the same for all of them.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr3 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr3 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr3 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr3 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr3 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr3 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr3 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr3 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address3Email => POsummary.CardAddress3.Email;

        /// <summary>
        /// Returns CardAddress3.Fax exactly as held, including null when the address exists but has
        /// no fax value. Because the getter runs on each read, a change to POsummary or its
        /// CardAddress3 between two reads shows up in the second read without any refresh step.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr3 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr3 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr3 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr3 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr3 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr3 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr3 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr3 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address3Fax => POsummary.CardAddress3.Fax;

        /// <summary>
        /// The three phone properties map one to one onto Phone1, Phone2 and Phone3, and the number
        /// in each text ("Phone1", "Phone2", "Phone3") matches the field read. When editing one,
        /// keep the text and the member access in step, or a template would show one number under
        /// another's label.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr3 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr3 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr3 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr3 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr3 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr3 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr3 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr3 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address3Phone1 => POsummary.CardAddress3.Phone1;

        /// <summary>
        /// Same precondition as the other Address3 getters: CardAddress3 must be present. This one
        /// reads Phone2 and leaves null or any stored value unchanged.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr3 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr3 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr3 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr3 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr3 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr3 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr3 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr3 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address3Phone2 => POsummary.CardAddress3.Phone2;

        /// <summary>
        /// Last of the three phone fields for the third address. It reads Phone3 with the same
        /// plain access, so it throws on a null CardAddress3 just as Phone1 and Phone2 do.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr3 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr3 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr3 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr3 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr3 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr3 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr3 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr3 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address3Phone3 => POsummary.CardAddress3.Phone3;

        /// <summary>
        /// Differs from Address2Salutation only in its access. Address2Salutation returns null for
        /// a missing address, while this getter throws. Copying a property between address groups
        /// therefore changes its null behaviour unless the ?. is carried over or removed on
        /// purpose.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr3 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr3 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr3 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr3 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr3 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr3 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr3 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr3 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address3Salutation => POsummary.CardAddress3.Salutation;

        /// <summary>
        /// Maps WebAddress onto the "WWW" text, the same pairing Address2WWW uses. Without the
        /// null-conditional, it requires CardAddress3 to be set when read.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr3 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr3 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr3 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr3 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr3 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr3 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr3 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr3 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address3WWW => POsummary.CardAddress3.WebAddress;

        //Address4
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr4 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr4 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr4 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr4 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr4 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr4 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr4 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr4 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address4Contact => POsummary.CardAddress4.ContactName;

        /// <summary>
        /// The Address4 getters have the same shape as the Address3 ones. They use plain member
        /// access on CardAddress4, so Address4Contact above and this getter both need CardAddress4
        /// to be non-null at read time. Country is returned as stored.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr4 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr4 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr4 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr4 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr4 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr4 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr4 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr4 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address4Country => POsummary.CardAddress4.Country;

        /// <summary>
        /// Reads CardAddress4.Email on each access, with the same eight template registrations and
        /// "DefaultStyle" style key as every other property here. A null CardAddress4 makes this
        /// read throw, while a null Email on an existing address simply yields null.
        /// </summary>
        [FormField(FormTemplateType.RecurringPaymentsTemplate, "Addr4 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.QuoteTemplate, "Addr4 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemSaleOrderTemplate, "Addr4 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimpleInvoiceTemplate, "Addr4 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceSaleOrder, "Addr4 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PickingSlips, "Addr4 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.InvoiceTemplate, "Addr4 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProgressInvoiceTemplate, "Addr4 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address4Email => POsummary.CardAddress4.Email;
    }
}
