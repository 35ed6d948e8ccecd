/*
 * Exposes the purchase-order summary's card address lines, web address, custom fields and custom
 * lists as read-only string properties for form templates. Each getter reads straight from
 * POsummary every time it is called, so a value reflects whatever that object holds at read time;
 * nothing is cached, converted or stored here. FormField attributes tie each property to a set of
 * template types, along with a caption, the shared "Purchase Order" string and a style key. The
 * address properties are tagged for eight template types, the custom fields and lists for twelve,
 * and ShipAddress carries no attribute at all.
 */
using System;

using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Reads WebAddress from the fifth address object rather than its Address text, so this and
        /// Address5 come from the same object but return different members. CardAddress5 is
        /// dereferenced without a null check, so it must be non-null whenever this property is
        /// read, or a NullReferenceException is raised. Unlike the numbered address lines, it is
        /// tagged with "DefaultStyle" instead of "AddressStyle".
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Addr5 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Addr5 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice, "Addr5 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Addr5 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Addr5 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Addr5 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Quote, "Addr5 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SalesOrder, "Addr5 - WWW", "Purchase Order", StyleKey = "DefaultStyle")]
        public string Address5WWW => POsummary.CardAddress5.WebAddress;

        /// <summary>
        /// This is the only numbered address getter that uses the null-conditional operator. When
        /// CardAddress2 is null, it returns null instead of throwing. POsummary itself must still
        /// be non-null.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Address 2", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Address 2", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.Invoice, "Address 2", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Address 2", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Address 2", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Address 2", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.Quote, "Address 2", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.SalesOrder, "Address 2", "Purchase Order", StyleKey = "AddressStyle")]
        public string Address2 => POsummary.CardAddress2?.Address;


        /// <summary>
        /// Joins the card name and the second address line with Environment.NewLine, which is
        /// "\r\n" on Windows and "\n" elsewhere. C# string concatenation treats null as empty, so a
        /// null CardAddress2 or Address still yields the name followed by a trailing line break;
        /// for example, CardName "Acme" gives "Acme\r\n" on Windows. A null CardName makes the
        /// result start with the break. With no FormField attribute, this property is not
        /// registered for any template by this file.
        /// </summary>
        public string ShipAddress => POsummary.CardName 
            + Environment.NewLine
            + POsummary.CardAddress2?.Address;

        /// <summary>
        /// CardAddress3 is dereferenced directly, so it must be set before this getter runs, or
        /// reading the property throws. The eight template types and the "AddressStyle" key match
        /// the other numbered address lines, so keep these lists aligned when adding a template
        /// type to one of them.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Address 3", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Address 3", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.Invoice, "Address 3", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Address 3", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Address 3", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Address 3", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.Quote, "Address 3", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.SalesOrder, "Address 3", "Purchase Order", StyleKey = "AddressStyle")]
        public string Address3 => POsummary.CardAddress3.Address;

        /// <summary>
        /// Same pattern as Address3, with the same precondition: CardAddress4 must be non-null. The
        /// returned Address string is passed through as-is, so null or empty text reaches the
        /// template unchanged.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Address 4", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Address 4", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.Invoice, "Address 4", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Address 4", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Address 4", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Address 4", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.Quote, "Address 4", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.SalesOrder, "Address 4", "Purchase Order", StyleKey = "AddressStyle")]
        public string Address4 => POsummary.CardAddress4.Address;

        /// <summary>
        /// Reads the Address text of the same fifth address object whose WebAddress feeds
        /// Address5WWW. Both getters require CardAddress5 to be non-null.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Address 5", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Address 5", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.Invoice, "Address 5", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Address 5", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Address 5", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Address 5", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.Quote, "Address 5", "Purchase Order", StyleKey = "AddressStyle")]
        [FormField(FormTemplateType.SalesOrder, "Address 5", "Purchase Order", StyleKey = "AddressStyle")]
        public string Address5 => POsummary.CardAddress5.Address;



        /// <summary>
        /// The custom fields and lists are tagged for twelve template types: the eight used by the
        /// address properties plus ServicePurchaseOrder, PurchaseOrder, ProfessionalInvoice and
        /// ProfessionalPurchase. Each getter reads a string member of POsummary directly, with no
        /// intermediate object, so only POsummary has to be non-null. The value is returned
        /// unchanged, and null stays null.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Quote, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SalesOrder, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchaseOrder, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrder, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalInvoice, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalPurchase, "Card Custom Field 1", "Purchase Order", StyleKey = "DefaultStyle")]
        public string CardCustomField1 => POsummary.CardCustomField1;



        /// <summary>
        /// Same twelve template types and "DefaultStyle" key as CardCustomField1. A new template
        /// type meant to show all card custom values needs an attribute on each of the six
        /// custom-value properties.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Quote, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SalesOrder, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchaseOrder, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrder, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalInvoice, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalPurchase, "Card Custom Field 2", "Purchase Order", StyleKey = "DefaultStyle")]
        public string CardCustomField2 => POsummary.CardCustomField2;




        /// <summary>
        /// Returns CardCustomField3 unchanged. Formatting, trimming or defaults for empty values
        /// are not applied here, so any such handling has to happen where the value is produced or
        /// where the template renders it.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Quote, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SalesOrder, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchaseOrder, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrder, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalInvoice, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalPurchase, "Card Custom Field 3", "Purchase Order", StyleKey = "DefaultStyle")]
        public string CardCustomField3 => POsummary.CardCustomField3;





        /// <summary>
        /// Although it is named a list, the value is exposed as a single string read straight from
        /// POsummary. No lookup, splitting or mapping to list entries happens in this getter.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Quote, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SalesOrder, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchaseOrder, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrder, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalInvoice, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalPurchase, "Card Custom List 1", "Purchase Order", StyleKey = "DefaultStyle")]
        public string CardCustomList1 => POsummary.CardCustomList1;

        /// <summary>
        /// Mirrors CardCustomList1 for the second list value, with the same twelve template types,
        /// "Purchase Order" string and "DefaultStyle" key.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Quote, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SalesOrder, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchaseOrder, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrder, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalInvoice, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalPurchase, "Card Custom List 2", "Purchase Order", StyleKey = "DefaultStyle")]
        public string CardCustomList2 => POsummary.CardCustomList2;

        /// <summary>
        /// The last of the six custom-value properties, which follow one shape: a direct
        /// pass-through of a POsummary string, tagged for the same twelve template types. Keeping
        /// that shape lets any of them be reordered or extended without side effects on the others.
        /// </summary>
        [FormField(FormTemplateType.ServiceInvoice, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchase, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Invoice, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseInvoice, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceQuote, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceOrder, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.Quote, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SalesOrder, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServicePurchaseOrder, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrder, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalInvoice, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalPurchase, "Card Custom List 3", "Purchase Order", StyleKey = "DefaultStyle")]
        public string CardCustomList3 => POsummary.CardCustomList3;
    }
}
