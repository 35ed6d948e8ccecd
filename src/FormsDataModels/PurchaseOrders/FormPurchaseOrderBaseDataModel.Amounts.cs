/*
 * Exposes a purchase order's money amounts, category and tax ID number as read-only string
 * properties of FormPurchaseOrderBaseDataModel. Each property carries twelve FormField attributes
 * that set its label, the "Purchase Order" group, a style key and, for some, size and alignment,
 * one per template type: Item, Service and Professional, each in Full, Classic, Mac and Basic.
 * Every getter reads POsummary when it is called and keeps no state of its own, so the text always
 * follows what POsummary holds at that moment. The four amount properties share one rule: when
 * POsummary has a foreign currency id they print the foreign figure as a plain number, otherwise
 * the non-foreign figure in currency format, and a missing value prints as zero. Two properties
 * also carry ProductRestrictions attributes, one naming a product code and one naming compliance
 * regions.
 */
using System.Windows;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public partial class FormPurchaseOrderBaseDataModel : FormBaseModel
    {
        /// <summary>
        /// Every template right-aligns Applied at width 110 and height 20, except ProfessionalFull
        /// and ProfessionalMac, which use height 25; the label, group and style key are the same
        /// across all twelve attributes, so a layout change for one template means editing only
        /// that attribute.
        /// </summary>
        [FormField(FormTemplateType.ItemFull, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemClassic, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemMac, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemBasic, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]

        [FormField(FormTemplateType.ServiceFull, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceClassic, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceMac, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceBasic, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]

        [FormField(FormTemplateType.ProfessionalFull, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 25, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalClassic, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalMac, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 25, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalBasic, "Applied", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        
        public string Applied 
        { 
            // Computed afresh on each read rather than stored, so a form filled after POsummary
            // changes shows the new figure with no refresh step in this class.
            get
            {
                // The branch depends only on whether ForeignCurrencyId has a value, never on which
                // currency it names; a null amount on the chosen side becomes 0 through
                // GetValueOrDefault. Neither ToString call passes a format provider, so the
                // current culture supplies the separators and, for C2, the symbol: under en-US,
                // 1234.5 gives "1,234.50" on the foreign branch and "$1,234.50" on the other.
                return POsummary.ForeignCurrencyId.HasValue
                    ? POsummary.AppliedForeign.GetValueOrDefault().ToString("N2") // Make sure all decimal places appear
                    : POsummary.Applied.GetValueOrDefault().ToString("C2");
            }
        }
          
        /// <summary>
        /// Balance is bold in all twelve templates. Height is 22 except in the Professional group,
        /// where Full and Mac use 25 and Classic and Basic use 20. Only the Full and Mac variants
        /// set a background colour code, and only the Service templates widen the field to 176; the
        /// rest use 110.
        /// </summary>
        [FormField(FormTemplateType.ItemFull, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 110, IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemClassic, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 110, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemMac, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 110, IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemBasic, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 110, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]

        [FormField(FormTemplateType.ServiceFull, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceClassic, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceMac, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceBasic, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 22, FieldWidth = 176, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]

        [FormField(FormTemplateType.ProfessionalFull, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 25, FieldWidth = 110, IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalClassic, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalMac, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 25, FieldWidth = 110, IsFontBold = true, BackgroundColourCode = "#EDEDED", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalBasic, "Balance", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, IsFontBold = true, HorizontalContentAlignment = HorizontalAlignment.Right)]
        
        public string Balance 
        { 
            // Uses the same foreign-or-not test as Applied, reading BalanceForeign or Balance, so
            // the two always switch format together for a given POsummary.
            get
            {
                // A null balance prints as zero, not as blank. On the foreign branch, a
                // BalanceForeign of -50 gives "-50.00" under en-US with no symbol; on the other
                // branch, C2 lays out a negative value by the current culture's negative currency
                // pattern, so its sign and brackets vary with culture.
                return POsummary.ForeignCurrencyId.HasValue
                    ? POsummary.BalanceForeign.GetValueOrDefault().ToString("N2") // Make sure all decimal places appear
                    : POsummary.Balance.GetValueOrDefault().ToString("C2");
            }
        }

        /// <summary>
        /// Category sets only label, group and style on each template, so size and alignment stay
        /// at whatever FormField defaults to; unlike the amount fields, it also carries a
        /// ProductRestrictions attribute naming ProductCode.VALNEVIK_Essentials.
        /// </summary>
        [FormField(FormTemplateType.ItemFull, "Category", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemClassic, "Category", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemMac, "Category", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemBasic, "Category", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.ServiceFull, "Category", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceClassic, "Category", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceMac, "Category", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceBasic, "Category", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.ProfessionalFull, "Category", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalClassic, "Category", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalMac, "Category", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalBasic, "Category", "Purchase Order", StyleKey = "DefaultStyle")]

        [ProductRestrictions(ProductCode.VALNEVIK_Essentials)]
        public string Category
        {
            // Hands back POsummary.Category as it stands, with no formatting or null handling, so
            // a null or empty category reaches the form unchanged.
            get
            {
                return POsummary.Category;
            }
        }

        /// <summary>
        /// Every template right-aligns Ex Subtotal, but only ServiceFull and ServiceClassic fix a
        /// width of 110, and no variant sets a height, so the other ten templates size the field by
        /// default.
        /// </summary>
        [FormField(FormTemplateType.ItemFull, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemClassic, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemMac, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemBasic, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        
        [FormField(FormTemplateType.ServiceFull, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldWidth = 110)]
        [FormField(FormTemplateType.ServiceClassic, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right, FieldWidth = 110)]
        [FormField(FormTemplateType.ServiceMac, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceBasic, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        
        [FormField(FormTemplateType.ProfessionalFull, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalClassic, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalMac, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalBasic, "Ex Subtotal", "Purchase Order", StyleKey = "DefaultStyle", HorizontalContentAlignment = HorizontalAlignment.Right)]

        public string ExSubtotal
        {
            // Follows the same ForeignCurrencyId choice as Applied, Balance and Tax, reading
            // ExSubtotalForeign or ExSubtotal.
            get
            {
                // With a foreign currency set and ExSubtotalForeign null, the result is "0.00"
                // under en-US rather than an empty string; with no foreign currency and ExSubtotal
                // at 250, it is "$250.00" under en-US.
                return POsummary.ForeignCurrencyId.HasValue
                    ? POsummary.ExSubtotalForeign.GetValueOrDefault().ToString("N2") // Make sure all decimal places appear
                    : POsummary.ExSubtotal.GetValueOrDefault().ToString("C2");
            }
        }


        /// <summary>
        /// Original Amount in English gives only label, group and style on all twelve templates,
        /// with no size or alignment settings.
        /// </summary>
        [FormField(FormTemplateType.ItemFull, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemClassic, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemMac, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemBasic, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.ServiceFull, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceClassic, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceMac, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceBasic, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.ProfessionalFull, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalClassic, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalMac, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalBasic, "Original Amount in English", "Purchase Order", StyleKey = "DefaultStyle")]
        public string OriginalAmountInEnglish
        {
            // Unlike the four formatted amounts, this getter ignores ForeignCurrencyId and always
            // passes POsummary.Total, never a foreign figure, to the word converter.
            get
            {
                // A null Total is replaced by 0 before the call, so ConvertToWords always receives
                // a value, and Total.Value is read only after the null check has passed.
                return AmountsToWords.ConvertToWords(POsummary.Total != null ? POsummary.Total.Value : 0);
            }
        }

        /// <summary>
        /// Tax layout matches Applied, right-aligned at width 110 and height 20, except that only
        /// ProfessionalFull rises to 25; ProfessionalMac stays at 20 here, unlike its Applied and
        /// Balance settings.
        /// </summary>
        [FormField(FormTemplateType.ItemFull, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemClassic, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemMac, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ItemBasic, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]

        [FormField(FormTemplateType.ServiceFull, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceClassic, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceMac, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ServiceBasic, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]

        [FormField(FormTemplateType.ProfessionalFull, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 25, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalClassic, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalMac, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        [FormField(FormTemplateType.ProfessionalBasic, "Tax", "Purchase Order", StyleKey = "DefaultStyle", FieldHeight = 20, FieldWidth = 110, HorizontalContentAlignment = HorizontalAlignment.Right)]
        
        public string Tax 
        {
            // Reads TaxForeign or Tax under the same ForeignCurrencyId test as the other three
            // amounts.
            get
            {
                // Example: with ForeignCurrencyId null and Tax 12.3, C2 pads to two places and
                // gives "$12.30" under en-US; with ForeignCurrencyId set and TaxForeign 12.3, N2
                // gives "12.30".
                return POsummary.ForeignCurrencyId.HasValue
                    ? POsummary.TaxForeign.GetValueOrDefault().ToString("N2") // Make sure all decimal places appear
                    : POsummary.Tax.GetValueOrDefault().ToString("C2");
            }
        }

        /// <summary>
        /// One ProductRestrictions attribute combines two ComplianceRegion values with a bitwise
        /// OR, so both Australia and New Zealand are named on this field; the twelve FormField
        /// attributes that follow give only label, group and style.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.Australia | ComplianceRegion.NewZealand)]
        [FormField(FormTemplateType.ItemFull, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemClassic, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemMac, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ItemBasic, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.ServiceFull, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceClassic, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceMac, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ServiceBasic, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]

        [FormField(FormTemplateType.ProfessionalFull, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalClassic, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalMac, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]
        [FormField(FormTemplateType.ProfessionalBasic, "GST ID Number", "Purchase Order", StyleKey = "DefaultStyle")]

        public string GSTIDNumber
        {
            // Returns POsummary.TaxIDNumber unchanged, with no formatting or null handling; the
            // property and its label say GST, but the value comes from TaxIDNumber.
            get
            {
                return POsummary.TaxIDNumber;
            }
        }
	}

}
