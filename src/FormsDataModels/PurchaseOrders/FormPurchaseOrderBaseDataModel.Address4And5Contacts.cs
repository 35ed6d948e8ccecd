/*
 * Exposes contact details from the fourth and fifth card addresses of a purchase order summary as
 * read-only string properties, and tags each one with FormField metadata for eight purchase order
 * template types. Each getter reads straight through this.POsummary to CardAddress4 or
 * CardAddress5 and returns one string member unchanged, with no caching, formatting or null
 * handling, so every read reflects the summary as it is at that moment. The FormField attributes
 * carry the metadata: per property one label string, the group string "Purchase Order" and
 * StyleKey "DefaultStyle", repeated once for each template type. POsummary and the address object
 * it reaches must be assigned before any of these properties is read.
 */
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Eight FormField attributes stack on this one property, which the compiler accepts only
        /// if FormFieldAttribute allows multiple use; each attribute pairs one FormTemplateType
        /// value with the same label "Addr4 - Salutation", so a template type left out of this list
        /// gets no FormField entry for the property.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr4 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr4 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr4 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr4 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address4Salutation
        {
            // Get-only: with no setter, code that assigns Address4Salutation fails to compile, and
            // the value can only change through the address object it reads.
            get
            {
                // The chain has no null checks, so a null POsummary or a null CardAddress4 throws
                // NullReferenceException here; a null or empty Salutation is returned as is.
                return this.POsummary.CardAddress4.Salutation;
            }
        }

        /// <summary>
        /// The three phone properties map one-to-one in order, so the label "Addr4 - Phone1" reads
        /// Phone1, "Addr4 - Phone2" reads Phone2 and "Addr4 - Phone3" reads Phone3; renaming a
        /// label here changes only the attribute text, not which member is read.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr4 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr4 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr4 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr4 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address4Phone1
        {
            // Read-only like the other properties in this part of the class; the attribute list
            // above it is the same eight template types in the same order as for
            // Address4Salutation.
            get
            {
                // Evaluated on every read, so if CardAddress4 is replaced on POsummary between two
                // reads, the second read returns the new address's Phone1.
                return this.POsummary.CardAddress4.Phone1;
            }
        }

        /// <summary>
        /// Same eight template types and group string as Phone1; only the label differs, "Addr4 -
        /// Phone2".
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr4 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr4 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr4 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr4 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address4Phone2
        {
            // Getter only; nothing is stored on this object for the value.
            get
            {
                // Returns CardAddress4.Phone2 with no trimming or formatting, so any spacing or
                // punctuation in the stored number reaches the caller unchanged.
                return this.POsummary.CardAddress4.Phone2;
            }
        }

        /// <summary>
        /// Third phone slot for the fourth address, labelled "Addr4 - Phone3" across all eight
        /// template types.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr4 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr4 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr4 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr4 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address4Phone3
        {
            // No setter, so Phone3 can only be changed on the address object itself.
            get
            {
                // Same null precondition as the other Addr4 getters: POsummary and CardAddress4
                // must both be non-null.
                return this.POsummary.CardAddress4.Phone3;
            }
        }

        /// <summary>
        /// Labelled "Addr4 - Fax"; the label text and the member name Fax happen to match here.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr4 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr4 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr4 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr4 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr4 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address4Fax
        {
            // Read-only accessor with no fallback value when the fax member is null.
            get
            {
                // Passes CardAddress4.Fax through unchanged.
                return this.POsummary.CardAddress4.Fax;
            }
        }

        /// <summary>
        /// The label says "Addr4 - WWW" and the property is Address4WWW, but the member read below
        /// is WebAddress, so a search for WWW on the address type finds nothing.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr4 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr4 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr4 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr4 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr4 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr4 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr4 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address4WWW
        {
            // Getter only; the value comes from the address object at the moment of the read.
            get
            {
                // Returns CardAddress4.WebAddress exactly as stored, with no prefix added or
                // removed.
                return this.POsummary.CardAddress4.WebAddress;
            }
        }

        /// <summary>
        /// The Addr5 properties start here and read CardAddress5 instead of CardAddress4; the two
        /// sets differ, since Addr5 adds Contact, Country and Email while Addr4 has WWW and Addr5
        /// does not.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr5 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr5 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr5 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr5 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Salutation", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address5Salutation
        {
            // Read-only, like every property in this part of the class.
            get
            {
                // A null CardAddress5 throws NullReferenceException here even when CardAddress4 is
                // set, because each getter reaches only its own address.
                return this.POsummary.CardAddress5.Salutation;
            }
        }

        /// <summary>
        /// The label "Addr5 - Contact" and property Address5Contact both read the member
        /// ContactName, so the three names do not match word for word.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr5 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr5 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr5 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr5 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Contact", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address5Contact
        {
            // Getter only; ContactName is returned without combining it with the salutation.
            get
            {
                // Returns CardAddress5.ContactName unchanged; the salutation is a separate
                // property, Address5Salutation.
                return this.POsummary.CardAddress5.ContactName;
            }
        }

        /// <summary>
        /// Country appears only for the fifth address in this part of the class; its label is
        /// "Addr5 - Country" under the same eight template types.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr5 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr5 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr5 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr5 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Country", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address5Country
        {
            // No setter; the country text is read fresh on each access.
            get
            {
                // Returns CardAddress5.Country as stored, with no lookup or conversion applied.
                return this.POsummary.CardAddress5.Country;
            }
        }

        /// <summary>
        /// Phone slots for the fifth address follow the same one-to-one order as for the fourth:
        /// Phone1, Phone2 and Phone3 map to the members of the same name.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr5 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr5 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr5 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr5 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Phone1", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address5Phone1
        {
            // Read-only accessor over the fifth address.
            get
            {
                // Returns CardAddress5.Phone1; a null POsummary or CardAddress5 makes this read
                // throw.
                return this.POsummary.CardAddress5.Phone1;
            }
        }

        /// <summary>
        /// Labelled "Addr5 - Phone2" under the same eight template types and the same StyleKey as
        /// the other fields.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr5 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr5 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr5 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr5 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Phone2", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address5Phone2
        {
            // Getter only; no value is cached on this model.
            get
            {
                // Returns CardAddress5.Phone2 exactly as stored on the address.
                return this.POsummary.CardAddress5.Phone2;
            }
        }

        /// <summary>
        /// Third phone slot for the fifth address, labelled "Addr5 - Phone3".
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr5 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr5 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr5 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr5 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Phone3", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address5Phone3
        {
            // No setter, so this property cannot be used to write the number back.
            get
            {
                // Returns CardAddress5.Phone3 unchanged, including null or an empty string.
                return this.POsummary.CardAddress5.Phone3;
            }
        }

        /// <summary>
        /// Labelled "Addr5 - Fax"; it mirrors Address4Fax but reads the fifth address.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr5 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr5 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr5 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr5 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Fax", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address5Fax
        {
            // Read-only accessor with no default when Fax is null.
            get
            {
                // Returns CardAddress5.Fax as stored on the fifth address.
                return this.POsummary.CardAddress5.Fax;
            }
        }

        /// <summary>
        /// Email is exposed only for the fifth address in this part of the class, under the label
        /// "Addr5 - Email" and the same eight template types, in the same order used by every
        /// property above.
        /// </summary>
        [FormField(FormTemplateType.PurchaseOrderFormTemplateType, "Addr5 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateType, "Addr5 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeCopy, "Addr5 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateCopy, "Addr5 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PrintedPurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPrices, "Addr5 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrderFormTemplateTypeNoPricesCopy, "Addr5 - Email", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address5Email
        {
            // Getter only; the value always comes from the address object currently reachable
            // through POsummary.
            get
            {
                // Returns CardAddress5.Email unchanged; like every getter here it has no null
                // handling, so POsummary and CardAddress5 must be set first.
                return this.POsummary.CardAddress5.Email;
            }
        }
    }
}
