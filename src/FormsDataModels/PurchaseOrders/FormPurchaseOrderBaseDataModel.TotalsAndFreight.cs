using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Gets the tax ID number.
        /// </summary>
        /// <value>
        /// The tax ID number.
        /// </value>
        [ProductRestrictions(ComplianceRegion.Au)]
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrdersLocaltaxAssetsUKProductive, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.PurchaseOrdersLocaltaxAssetsUKProfessional, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimplePurchaseOrdersLocaltaxAssetsUKProductive, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.SimplePurchaseOrdersLocaltaxAssetsUKProfessional, "Tax ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        public string TaxIDNumber { get { return POsummary.TaxIDNumber; } }


        /// <summary>
        /// Gets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersLocaltaxAssetsUKProductive, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 25, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersLocaltaxAssetsUKProfessional, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersLocaltaxAssetsUKProductive, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 25, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersLocaltaxAssetsUKProfessional, "Total", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]

        public string Total { get { return POsummary.ForeignCurrencyId == null ? POsummary.Total.GetValueOrDefault().ToString("C2") : POsummary.TotalForeign.GetValueOrDefault().ToString("N2"); } }


        /// <summary>
        /// Gets the ship via.
        /// </summary>
        /// <value>
        /// The ship via.
        /// </value>
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Ship Via", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Ship Via", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Ship Via", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Ship Via", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 103)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Ship Via", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Ship Via", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Ship Via", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Ship Via", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 50, FieldWidth = 120)]
        public string ShipVia { get { return POsummary.ShipVia; } }

        /// <summary>
        /// Gets the shipping address.
        /// </summary>
        /// <value>
        /// The shipping address.
        /// </value>
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Shipping Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 315)]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Shipping Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 315)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Shipping Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 315)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Shipping Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 315)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Shipping Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 240)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Shipping Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 240)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Shipping Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 240)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Shipping Address", "Purchase Order", StyleKey = "BillingAddressStyle", FieldHeight = 66, FieldWidth = 240)]
        public string ShippingAddress { get { return POsummary.ShipToAddress; } }

        /// <summary>
        /// Gets the ex freight.
        /// </summary>
        /// <value>
        /// The ex freight.
        /// </value>
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Ex Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Ex Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Ex Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Ex Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Ex Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Ex Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Ex Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Ex Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string ExFreight { get { return POsummary.ForeignCurrencyId == null ? POsummary.ExFreight.GetValueOrDefault().ToString("C2") : POsummary.ExFreightForeign.GetValueOrDefault().ToString("N2"); } }

        /// <summary>
        /// Gets the ex subtotal plus freight.
        /// </summary>
        /// <value>
        /// The ex subtotal plus freight.
        /// </value>
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Ex Subtotal + Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Ex Subtotal + Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Ex Subtotal + Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Ex Subtotal + Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Ex Subtotal + Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Ex Subtotal + Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Ex Subtotal + Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Ex Subtotal + Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string ExSubtotalFreight { get { return POsummary.ForeignCurrencyId == null ? POsummary.ExSubtotalFreight.GetValueOrDefault().ToString("C2") : POsummary.ExSubtotalFreightForeign.GetValueOrDefault().ToString("N2"); } }

        /// <summary>
        /// Gets the freight tax.
        /// </summary>
        /// <value>
        /// The freight tax.
        /// </value>
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Freight Tax", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Freight Tax", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Freight Tax", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Freight Tax", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Freight Tax", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Freight Tax", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Freight Tax", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Freight Tax", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        public string FreightTax { get { return POsummary.ForeignCurrencyId == null ? POsummary.FreightTax.GetValueOrDefault().ToString("C2") : POsummary.FreightTaxForeign.GetValueOrDefault().ToString("N2"); } }

        /// <summary>
        /// Gets the inc freight.
        /// </summary>
        /// <value>
        /// The inc freight.
        /// </value>
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Inc Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Inc Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Inc Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Inc Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Inc Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldHeight = 20, FieldWidth = 110)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Inc Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldHeight = 20, FieldWidth = 110)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Inc Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldHeight = 20, FieldWidth = 110)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Inc Freight", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldHeight = 20, FieldWidth = 110)]
        public string IncFreight { get { return POsummary.ForeignCurrencyId == null ? POsummary.IncFreight.GetValueOrDefault().ToString("C2") : POsummary.IncFreightForeign.GetValueOrDefault().ToString("N2"); } }

        /// <summary>
        /// Gets the inc subtotal.
        /// </summary>
        /// <value>
        /// The inc subtotal.
        /// </value>
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Inc Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Inc Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Inc Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Inc Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Inc Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldHeight = 20, FieldWidth = 110)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Inc Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldHeight = 20, FieldWidth = 110)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Inc Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldHeight = 20, FieldWidth = 110)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Inc Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldHeight = 20, FieldWidth = 110)]
        public string IncSubtotal { get { return POsummary.ForeignCurrencyId == null ? POsummary.IncSubtotal.GetValueOrDefault().ToString("C2") : POsummary.IncSubtotalForeign.GetValueOrDefault().ToString("N2"); } }

        /// <summary>
        /// Gets the tax code freight.
        /// </summary>
        /// <value>
        /// The tax code freight.
        /// </value>
        [FormField(FormTemplateType.PurchaseOrdersProductive, "Tax Code - Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 53)]
        [FormField(FormTemplateType.PurchaseOrdersProfessional, "Tax Code - Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 53)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProductive, "Tax Code - Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 53)]
        [FormField(FormTemplateType.SimplePurchaseOrdersProfessional, "Tax Code - Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 53)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProductive, "Tax Code - Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 19, FieldWidth = 53)]
        [FormField(FormTemplateType.PurchaseOrdersIxdazoProfessional, "Tax Code - Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 19, FieldWidth = 53)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProductive, "Tax Code - Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 19, FieldWidth = 53)]
        [FormField(FormTemplateType.SimplePurchaseOrdersIxdazoProfessional, "Tax Code - Freight", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 19, FieldWidth = 53)]
        public string TaxCodeFreight { get { return POsummary.TaxCodeFreight; } }
    }
}
