/*
 * Wraps one pay cheque line for the pay cheque table, exposing its values as columns declared
 * separately for each of the four combined pay cheque template types. The amount and year-to-date
 * columns are text built in code: null becomes empty, STP lines use plain number formatting, and
 * other lines use currency formatting. Hours are rounded to two places before the column's binding
 * format applies, and two amount columns are declared hidden. A parameterless constructor wraps a
 * FormChequePayChequeLineDummyDataModel, so a row can be built without real data.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    public class FormChequePayChequeLineDataModel : FormChequeBaseLineDataModel
    {
        /// <summary>
        /// When payableLine is null, PayChequeLine stays unset, and every member that reads it
        /// needs a non-null line.
        /// </summary>
        public FormChequePayChequeLineDataModel(IFrmLaserChequePayChequeLine payableLine)
            : base(payableLine)
        {
            if (payableLine != null)
            {
                PayChequeLine = payableLine;
            }
        }
        /// <summary>
        /// Wraps a fresh dummy line, so every column shows that class's fixed sample values.
        /// </summary>
        public FormChequePayChequeLineDataModel()
        {
            PayChequeLine = new FormChequePayChequeLineDummyDataModel();
        }

        /// <summary>
        /// The single source for every column; private, so callers reach the line only through the
        /// properties below.
        /// </summary>
        private IFrmLaserChequePayChequeLine PayChequeLine { get; set; }

        /// <summary>
        /// Has no BindingStringFormat because the getter returns text that is already formatted.
        /// </summary>
        [FormTableColumn(FormTemplateType.CombinedPayChequePad, "AMOUNT", "Cheque", Width = 102, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeSingle, "AMOUNT", "Cheque", Width = 102, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeA4, "AMOUNT", "Cheque", Width = 102, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeDL, "AMOUNT", "Cheque", Width = 102, ContentAlignment = HorizontalAlignment.Right)]
        public string AmountFormatted
        {
            get
            {
                // Null amounts give an empty cell before any type check runs.
                if (!this.Amount.HasValue)
                {
                    return string.Empty;
                }
                // STP lines use N2, which groups digits and keeps two decimals without a currency
                // symbol, and a zero STP amount gives an empty cell. In a culture using $ and
                // commas, 1234.5 shows as "1,234.50" on an STP line and as "$1,234.50" on any
                // other line.
                if (this.PayChequeLine.Type == (int)PayrollLineType.STP)
                {
                    if (this.Amount == 0M)
                        return string.Empty;
                    return this.Amount?.ToString("N2");
                }
                return this.Amount?.ToString("C2");
            }
        }

        /// <summary>
        /// The Pad template uses the caption "YTD", while the other three use "YTD/ENT. BALANCE",
        /// and the widths differ by template.
        /// </summary>
        [FormTableColumn(FormTemplateType.CombinedPayChequePad, "YTD", "Cheque", Width = 115, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeSingle, "YTD/ENT. BALANCE", "Cheque", Width = 130, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeA4, "YTD/ENT. BALANCE", "Cheque", Width = 115, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeDL, "YTD/ENT. BALANCE", "Cheque", Width = 130, ContentAlignment = HorizontalAlignment.Right)]
        public string YtdAmountFormatted
        {
            get
            {
                if (!this.YTDAmount.HasValue)
                {
                    return string.Empty;
                }
                // Same STP rule as AmountFormatted except that zero is still printed, so an STP
                // line with a zero year-to-date shows "0.00".
                if (this.PayChequeLine.Type == (int)PayrollLineType.STP)
                {
                    return this.YTDAmount?.ToString("N2");
                }
                return this.YTDAmount?.ToString("C2");
            }
        }

        /// <summary>
        /// Carries no column attribute, so it gives no column in the table.
        /// </summary>
        public string PayrollCategory { get { return PayChequeLine.PayrollCategory; } }

        /// <summary>
        /// The format "0.##;(0.##)" drops trailing zeros and puts negatives in parentheses, so -1.5
        /// shows as "(1.5)". It is centred on Pad and A4 and right-aligned on Single and DL.
        /// </summary>
        [FormTableColumn(FormTemplateType.CombinedPayChequePad, "HOURS", "Cheque", Width = 60, BindingStringFormat = "0.##;(0.##)", ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeSingle, "HOURS", "Cheque", Width = 60, BindingStringFormat = "0.##;(0.##)", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeA4, "HOURS", "Cheque", Width = 60, BindingStringFormat = "0.##;(0.##)", ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeDL, "HOURS", "Cheque", Width = 60, BindingStringFormat = "0.##;(0.##)", ContentAlignment = HorizontalAlignment.Right)]
        public decimal? Hours
        {
            get
            {
                // Rounds half away from zero to two places before formatting, so 7.125 becomes
                // 7.13; a null value passes through unchanged.
                return (PayChequeLine.Hours.HasValue) ? Math.Round(PayChequeLine.Hours.Value, 2, MidpointRounding.AwayFromZero) : PayChequeLine.Hours;
            }
        }

        [FormTableColumn(FormTemplateType.CombinedPayChequePad, "CALC. RATE", "Cheque", Width = 90, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeSingle, "CALC. RATE", "Cheque", Width = 90, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeA4, "CALC. RATE", "Cheque", Width = 90, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeDL, "CALC. RATE", "Cheque", Width = 90, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
        public decimal? Rate
        {
            get
            {
                return PayChequeLine.Rate;
            }
        }
        /// <summary>
        /// Amount and YTDAmount have no column attribute; they feed the two formatted text columns
        /// above.
        /// </summary>
        public decimal? Amount { get { return PayChequeLine.Amount; } }

        public decimal? YTDAmount { get { return PayChequeLine.YTDAmount; } }

        [FormTableColumn(FormTemplateType.CombinedPayChequePad, "TYPE", "Cheque", Width = 130, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeSingle, "TYPE", "Cheque", Width = 115, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeA4, "TYPE", "Cheque", Width = 130, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeDL, "TYPE", "Cheque", Width = 115, ContentAlignment = HorizontalAlignment.Right)]
        public string Type { get { return Helper.GetPayrollTypeName(PayChequeLine.Type); } }

        /// <summary>
        /// Declared on every template with IsVisible set to false, so the column exists but is
        /// hidden by default.
        /// </summary>
        [FormTableColumn(FormTemplateType.CombinedPayChequePad, "DEDUCTION AMOUNT", "Cheque", Width = 100, BindingStringFormat = "C2", IsVisible = false, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeSingle, "DEDUCTION AMOUNT", "Cheque", Width = 100, BindingStringFormat = "C2", IsVisible = false, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeA4, "DEDUCTION AMOUNT", "Cheque", Width = 100, BindingStringFormat = "C2", IsVisible = false, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeDL, "DEDUCTION AMOUNT", "Cheque", Width = 100, BindingStringFormat = "C2", IsVisible = false, ContentAlignment = HorizontalAlignment.Left)]
        public decimal? DeductionAmount
        {
            get
            {
                return PayChequeLine.DeductionAmount;
            }
        }

        /// <summary>
        /// Declared hidden on all four templates, like DeductionAmount.
        /// </summary>
        [FormTableColumn(FormTemplateType.CombinedPayChequePad, "WAGES AMOUNT", "Cheque", Width = 100, BindingStringFormat = "C2", IsVisible = false, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeSingle, "WAGES AMOUNT", "Cheque", Width = 100, BindingStringFormat = "C2", IsVisible = false, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeA4, "WAGES AMOUNT", "Cheque", Width = 100, BindingStringFormat = "C2", IsVisible = false, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.CombinedPayChequeDL, "WAGES AMOUNT", "Cheque", Width = 100, BindingStringFormat = "C2", IsVisible = false, ContentAlignment = HorizontalAlignment.Left)]
        public decimal? WagesAmount
        {
            get
            {
                return PayChequeLine.WagesAmount;
            }
        }


    }
}
