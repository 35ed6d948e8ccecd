/*
 * Exposes read-only purchase order values for form templates, each computed from the POsummary
 * object every time it is read, so a value always reflects POsummary's current state and nothing
 * is cached. Each property except BillAddress carries one FormField attribute for each of the
 * twelve purchase order template types. Those attributes set the field label, the section name, a
 * style key and, for some fields, a number format or a field size. The two exchange-rate
 * properties share one fallback rule, so they either both come from the stored rate or both read
 * 1. POsummary must be assigned before any getter runs, because every getter dereferences it
 * directly.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Cast to ProductCode and passed to the ProductRestrictions attribute on both
        /// exchange-rate properties, so changing this value changes the restriction on both fields
        /// together.
        /// </summary>
        private const int RestrictedProductCode = 10;

        /// <summary>
        /// The format "0.0000000#" always shows seven decimal places and shows an eighth only when
        /// it is non-zero. For example, 1.25 is shown as "1.2500000" and 0.33333333 as
        /// "0.33333333". This matches the eight-place rounding in the getter below, so the display
        /// does not cut off any digit that the getter keeps.
        /// </summary>
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2Col, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2Col, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1Col, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1Col, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3ColLayoutTwo, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3ColLayoutTwo, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2ColLayoutTwo, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2ColLayoutTwo, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1ColLayoutTwo, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1ColLayoutTwo, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3Col, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3Col, "Foreign to Local Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [ProductRestrictions((ProductCode)RestrictedProductCode)]
        public decimal? ForeignToLocalExchangeRate
        {
            // The rate is derived as the reciprocal of the stored local-to-foreign rate, rounded
            // to 8 decimal places with midpoints rounded away from zero. The guard requires a
            // foreign currency id, a non-null rate and a non-zero rate; the zero check prevents a
            // DivideByZeroException. For example, a stored rate of 0.8 gives 1 / 0.8 = 1.25, and a
            // stored rate of 3 gives 0.3333333333… rounded to 0.33333333. If any guard condition
            // fails, the result is 1.0, so this getter never returns null despite its nullable
            // type.
            get { return (POsummary.ForeignCurrencyId != null && POsummary.LocaltoForeignExchangeRate != null && POsummary.LocaltoForeignExchangeRate != 0.0M) ? Math.Round(1.0m / POsummary.LocaltoForeignExchangeRate.Value, 8, MidpointRounding.AwayFromZero) : 1.0m; }
        }

        /// <summary>
        /// Uses the same twelve templates, label section, style and eight-place format as the
        /// foreign-to-local rate, so the two rates line up when a template shows both.
        /// </summary>
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2Col, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2Col, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1Col, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1Col, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3ColLayoutTwo, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3ColLayoutTwo, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2ColLayoutTwo, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2ColLayoutTwo, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1ColLayoutTwo, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1ColLayoutTwo, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3Col, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3Col, "Local to Foreign Exchange Rate", "Purchase Order", StyleKey = "DefaultStyle", BindingStringFormat = "0.0000000#")]
        [ProductRestrictions((ProductCode)RestrictedProductCode)]
        public decimal? LocalToForeignExchangeRate
        {
            // Returns the stored rate as it is, with no rounding, under exactly the same
            // three-part guard as ForeignToLocalExchangeRate. Because the guards match, a missing
            // currency id, a null rate or a zero rate makes both properties read 1 together; a
            // stored rate of 0.8 reads 0.8 here and 1.25 there. The product of the two rates
            // equals 1 only within the eight-place rounding of the reciprocal: 3 times 0.33333333
            // gives 0.99999999.
            get { return (POsummary.ForeignCurrencyId != null && POsummary.LocaltoForeignExchangeRate != null && POsummary.LocaltoForeignExchangeRate != 0.0M) ? POsummary.LocaltoForeignExchangeRate : 1; }
        }

        /// <summary>
        /// Each template has its own field size. The 2Col and 1Col templates and their Hours
        /// variants use height 66 and width 315. The 3ColLayoutTwo and 2ColLayoutTwo templates and
        /// their Hours variants use height 66 and width 267. The 1ColLayoutTwo and 3Col templates
        /// and their Hours variants use height 76 and width 315. This field uses
        /// BillingAddressStyle instead of DefaultStyle, and each attribute is independent, so
        /// resizing one template does not affect the others.
        /// </summary>
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2Col, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 315)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2Col, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 315)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1Col, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 315)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1Col, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 315)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3ColLayoutTwo, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 267)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3ColLayoutTwo, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 267)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2ColLayoutTwo, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 267)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2ColLayoutTwo, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 267)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1ColLayoutTwo, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 76, FieldWidth = 315)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1ColLayoutTwo, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 76, FieldWidth = 315)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3Col, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 76, FieldWidth = 315)]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3Col, "Mailing Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 76, FieldWidth = 315)]
        public string MailingAddress
        {
            get
            {
                // When CardName is non-empty, the result is the name, then Environment.NewLine,
                // then the address text; a name "N" with an address "A" gives "N", a line break,
                // then "A". When CardAddress1 or its Address is null, string concatenation treats
                // the null as empty, so the result is the name followed by a trailing line break.
                // When CardName is null or empty, only the address is returned, and that is null
                // if there is no address record. Environment.NewLine depends on the platform the
                // code runs on.
                return (!String.IsNullOrEmpty(POsummary.CardName)) ? POsummary.CardName + Environment.NewLine + POsummary.CardAddress1?.Address : POsummary.CardAddress1?.Address;
            }

        }

        /// <summary>
        /// Returns the same address text as MailingAddress but without the card name, and null when
        /// CardAddress1 is null. Unlike every other property here, it carries no FormField
        /// attributes.
        /// </summary>
        public string BillAddress
        {
            get
            {
                return POsummary.CardAddress1?.Address;
            }

        }

        /// <summary>
        /// A plain text field with DefaultStyle and no format string or size, declared for the same
        /// twelve templates as the other fields.
        /// </summary>
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2Col, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2Col, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1Col, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1Col, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3ColLayoutTwo, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3ColLayoutTwo, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2ColLayoutTwo, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2ColLayoutTwo, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1ColLayoutTwo, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1ColLayoutTwo, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3Col, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3Col, "Memo", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Memo
        {
            // Passes POsummary.Memo through unchanged, so a null or empty memo reaches the
            // template as it is.
            get { return POsummary.Memo; }
        }

        /// <summary>
        /// Uses the same template list and DefaultStyle as Memo; only the label differs.
        /// </summary>
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2Col, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2Col, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1Col, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1Col, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3ColLayoutTwo, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3ColLayoutTwo, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2ColLayoutTwo, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2ColLayoutTwo, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1ColLayoutTwo, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1ColLayoutTwo, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3Col, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3Col, "Notes from Card", "Purchase Order", StyleKey = "DefaultStyle")]
        public string NotesFromCard
        {
            // Returns the card notes held on POsummary without trimming or any fallback.
            get { return POsummary.NotesFromCard; }
        }

        /// <summary>
        /// This is the first of three phone fields with identical attribute sets that differ only
        /// in their label, so a template change usually needs to be repeated on all three.
        /// </summary>
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2Col, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2Col, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1Col, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1Col, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3ColLayoutTwo, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3ColLayoutTwo, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2ColLayoutTwo, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2ColLayoutTwo, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1ColLayoutTwo, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1ColLayoutTwo, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3Col, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3Col, "Phone No.1", "Purchase Order", StyleKey = "DefaultStyle")]
        public string PhoneNo1
        {
            // The null-conditional access returns null instead of throwing when there is no
            // address record; POsummary itself must still be non-null.
            get { return POsummary.CardAddress1?.Phone1; }
        }

        /// <summary>
        /// Uses the same template list and style as Phone No.1.
        /// </summary>
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2Col, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2Col, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1Col, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1Col, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3ColLayoutTwo, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3ColLayoutTwo, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2ColLayoutTwo, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2ColLayoutTwo, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1ColLayoutTwo, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1ColLayoutTwo, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3Col, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3Col, "Phone No.2", "Purchase Order", StyleKey = "DefaultStyle")]
        public string PhoneNo2
        {
            // Reads the second phone number from the same address record as PhoneNo1, and is null
            // under the same condition.
            get { return POsummary.CardAddress1?.Phone2; }
        }

        /// <summary>
        /// Uses the same template list and style as the other two phone fields.
        /// </summary>
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2Col, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2Col, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1Col, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1Col, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3ColLayoutTwo, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3ColLayoutTwo, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder2ColLayoutTwo, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours2ColLayoutTwo, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder1ColLayoutTwo, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours1ColLayoutTwo, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrder3Col, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField((FormTemplateType)FormTemplateTypes.PurchaseOrderHours3Col, "Phone No.3", "Purchase Order", StyleKey = "DefaultStyle")]
        public string PhoneNo3
        {
            // Reads the third phone number from CardAddress1 and returns null when that record is
            // null, like the other two phone getters.
            get { return POsummary.CardAddress1?.Phone3; }
        }
    }
}
