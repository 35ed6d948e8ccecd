/*
 * Wraps one IFrmPurchaseOrderTaxLine as a row model for purchase order form tables. Through
 * FormTableColumn attributes it exposes a tax code, a rate, a GST total and a sale amount, each
 * with a header, width and alignment for every listed template type. Rates are scaled from
 * percentage points to fractions so the percent format can render them, and the sign is flipped
 * for two tax code types. Amounts come back as preformatted strings, picking home or foreign
 * values by whether the line has a foreign currency. The parameterless constructor takes its
 * values from the tax line dummy model.
 */
using System.Windows;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    public class FormPurchaseOrderTaxLineDataModel : FormBaseModel
    {
        /// <summary>
        /// Only a non-null line is stored. With null nothing is assigned, and every getter below
        /// reads through POTaxLine.
        /// </summary>
        public FormPurchaseOrderTaxLineDataModel(IFrmPurchaseOrderTaxLine line)
        {
            if (line != null)
            {
                POTaxLine = line;
            }
        }

        /// <summary>
        /// Uses FormPurchaseOrderTaxLineDummyDataModel, so each column shows that model's fixed
        /// sample values.
        /// </summary>
        public FormPurchaseOrderTaxLineDataModel()
        {
            POTaxLine = new FormPurchaseOrderTaxLineDummyDataModel();
        }

        /// <summary>
        /// Single source for every property in this class; nothing here changes it after
        /// construction.
        /// </summary>
        private IFrmPurchaseOrderTaxLine POTaxLine { get; set; }

        /// <summary>
        /// Carries no FormTableColumn attribute, unlike the column properties below.
        /// </summary>
        public string TaxCodeDescription
        {
            get
            {
                return POTaxLine.TaxCodeDescription;
            }
        }

        /// <summary>
        /// Twelve attributes, one per template type, all with header "Code", group "Purchase
        /// Order", width 55 and centred content.
        /// </summary>
        [FormTableColumn(FormTemplateType.FullSizeFormTemplate, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateA4, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateLetter, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateA4, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateLetter, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.FullSizeFormTemplate_MultiLine, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateA4_MultiLine, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateLetter_MultiLine, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateA4_MultiLine, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateLetter_MultiLine, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.TouchDisplayFormTemplateLandscape_MultiLine, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.TouchDisplayFormTemplatePortrait_MultiLine, "Code", "Purchase Order", Width = 55, ContentAlignment = HorizontalAlignment.Center)]
        public string TaxCodeImportConsolidated
        {
            get
            {
                // Passed through unchanged from the wrapped line.
                return POTaxLine.TaxCodeImportConsolidated;
            }
        }

        /// <summary>
        /// In the format "0.##%;(0.##%)", % multiplies by 100 and the second section shows
        /// negatives in parentheses with no minus sign. A value of 0.1 shows as "10%" and -0.1 as
        /// "(10%)".
        /// </summary>
        [FormTableColumn(FormTemplateType.FullSizeFormTemplate, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateA4, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateLetter, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateA4, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateLetter, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.FullSizeFormTemplate_MultiLine, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateA4_MultiLine, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateLetter_MultiLine, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateA4_MultiLine, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateLetter_MultiLine, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.TouchDisplayFormTemplateLandscape_MultiLine, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.TouchDisplayFormTemplatePortrait_MultiLine, "Rate", "Purchase Order", Width = 55, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = HorizontalAlignment.Right)]
        public double? TaxRate
        {
            get
            {
                // The nested conditional parses as rate != null ? (special type ? -rate/100 :
                // rate/100) : 0.0. For example, a rate of 10 becomes 0.1 ("10%"), or -0.1
                // ("(10%)") for GSTOnFuel or LuxuryCarTax. A null rate becomes 0.0 and shows as
                // "0%".
                return POTaxLine.TaxRate != null ? CodeType == TaxCodeType.GSTOnFuel || CodeType == TaxCodeType.LuxuryCarTax ? 0 - (POTaxLine.TaxRate / 100) : POTaxLine.TaxRate / 100 : 0.0;
            }
        }

        /// <summary>
        /// Explicitly converts the short? to the enum. This needs a non-null TaxCodeType, because
        /// converting a null nullable to a non-nullable type throws InvalidOperationException.
        /// </summary>
        public TaxCodeType CodeType
        {
            get
            {
                return (TaxCodeType)POTaxLine.TaxCodeType;
            }
        }

        /// <summary>
        /// No BindingStringFormat is given because the getter already returns a formatted string.
        /// The column is 70 wide and right-aligned.
        /// </summary>
        [FormTableColumn(FormTemplateType.FullSizeFormTemplate, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateA4, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateLetter, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateA4, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateLetter, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.FullSizeFormTemplate_MultiLine, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateA4_MultiLine, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateLetter_MultiLine, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateA4_MultiLine, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateLetter_MultiLine, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.TouchDisplayFormTemplateLandscape_MultiLine, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.TouchDisplayFormTemplatePortrait_MultiLine, "GST", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right)]
        public string TaxTotal
        {
            get
            {
                // A null TaxTotal gives null. Without a foreign currency the home total is
                // formatted "C2", with the current culture's currency symbol and two decimals.
                // Otherwise TaxTotalForeign is formatted "N2", with no symbol; 1234.5 reads
                // "1,234.50" under an English culture. Only TaxTotal is null-checked, so a null
                // foreign total becomes 0 and shows "0.00".
                return POTaxLine.TaxTotal != null ? POTaxLine.ForeignCurrencyId == null ? POTaxLine.TaxTotal.GetValueOrDefault().ToString("C2") : POTaxLine.TaxTotalForeign.GetValueOrDefault().ToString("N2") : null;
            }
        }

        /// <summary>
        /// Headed "Sale Amount", 94 wide and right-aligned for all twelve template types.
        /// </summary>
        [FormTableColumn(FormTemplateType.FullSizeFormTemplate, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateA4, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateLetter, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateA4, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateLetter, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.FullSizeFormTemplate_MultiLine, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateA4_MultiLine, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.HalfSizeFormTemplateLetter_MultiLine, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateA4_MultiLine, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ThirdSizeFormTemplateLetter_MultiLine, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.TouchDisplayFormTemplateLandscape_MultiLine, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.TouchDisplayFormTemplatePortrait_MultiLine, "Sale Amount", "Purchase Order", Width = 94, ContentAlignment = HorizontalAlignment.Right)]
        public string PurchasesValue
        {
            get
            {
                // Same selection as TaxTotal. A null PurchasesValue gives null, home amounts use
                // "C2", and with a foreign currency PurchasesValueForeign uses "N2", with a null
                // foreign value shown as "0.00".
                return POTaxLine.PurchasesValue != null ? POTaxLine.ForeignCurrencyId == null ? POTaxLine.PurchasesValue.GetValueOrDefault().ToString("C2") : POTaxLine.PurchasesValueForeign.GetValueOrDefault().ToString("N2") : null;
            }
        }
    }
}
