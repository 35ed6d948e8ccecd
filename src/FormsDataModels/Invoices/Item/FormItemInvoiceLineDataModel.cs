/*
 * Turns one item or service invoice line into a row that form tables can bind to. Each public
 * property reads the wrapped line and returns a value or a ready-made string. The FormTableColumn
 * attributes give each column a header, width, alignment, visibility flag and, for raw numbers, a
 * format string, separately for each of ten template types. Price, amount and tax columns first
 * check ForeignCurrencyId: when it is set, they show the foreign-currency values with foreign
 * formats. Otherwise they show the local values with local formats. Missing values become an empty
 * string, so they never print as zero.
 */
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Invoices.Item;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Item
{
    /// <summary>
    /// Row model for item and service invoice lines. Shared line behaviour comes from
    /// FormInvoiceBaseLineDataModel, and the properties here add the item-specific columns.
    /// </summary>
    public class FormItemInvoiceLineDataModel: FormInvoiceBaseLineDataModel
    {
        /// <summary>
        /// Leaves FrmPrePrintedItemLine unset. Every column property below reads through it, so
        /// only instances built with a line can be rendered.
        /// </summary>
        public FormItemInvoiceLineDataModel()
        {
        }

        /// <summary>
        /// Passes the line to the base model and keeps the same reference, typed as
        /// IFrmItemInvoiceLines, so the item-specific members below can be read.
        /// </summary>
        public FormItemInvoiceLineDataModel(IFrmItemInvoiceLines line) : base(line)
        {
            this.FrmPrePrintedItemLine = line;
        }

        /// <summary>
        /// Builds the model the same way as the single-argument constructor: the base gets the line
        /// and the typed reference is stored.
        /// </summary>
        public FormItemInvoiceLineDataModel(IFrmItemInvoiceLines line, bool repeated) 
            : base(line)
        {
            this.FrmPrePrintedItemLine = line;
        }

        /// <summary>
        /// Set only by the constructors and never replaced. It is the single source that every
        /// column property reads on each access, so values are not cached and always reflect the
        /// line's current state.
        /// </summary>
        private IFrmItemInvoiceLines FrmPrePrintedItemLine { get; }

        /// <summary>
        /// Returns the raw decimal and leaves formatting to BindingStringFormat. That format adds
        /// group separators, shows up to six decimals and puts negatives in parentheses. For
        /// example, 1234.5 becomes "1,234.5" and -2 becomes "(2)". Null stays null, so the cell is
        /// left blank.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "QTY/UNITS", Width = 60,  BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "QTY/UNITS", Width = 60, BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "QTY/UNITS", Width = 60, BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "QTY/UNITS", Width = 60, BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "QTY/UNITS", Width = 60,  BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "QTY/UNITS", Width = 60, BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "QTY/UNITS", Width = 60, BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "QTY/UNITS", Width = 60, BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "QTY/UNITS", Width = 60,  BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "QTY/UNITS", Width = 60, BindingStringFormat = "##,###,##0.######;(##,###,##0.######)", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public decimal? Qty_Units => this.FrmPrePrintedItemLine.Qty_Units;

        /// <summary>
        /// Item number column, right-aligned and 70 wide in all ten templates, with no IsVisible
        /// flag on any of them.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "ITEM NO.", Width = 70, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string MyItemNo => this.FrmPrePrintedItemLine.MyItemNo;

        /// <summary>
        /// Widest column at 227 and the only text column aligned left. The value is passed through
        /// unchanged.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "DESCRIPTION", Width = 227, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        public string Description => this.FrmPrePrintedItemLine.Description;

        /// <summary>
        /// Same selection logic and IsVisible flags as ExPrice, but it formats with the Format2
        /// constants instead of the Format6 ones. The constants come from the base class. IsVisible
        /// = false is set for every template except EmailEinvoice, PDFItemInvoice and
        /// PDFItemInvoiceNz.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "EX PRICE 2", Width = 80, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "EX PRICE 2", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "EX PRICE 2", Width = 80, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "EX PRICE 2", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "EX PRICE 2", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "EX PRICE 2", Width = 80, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "EX PRICE 2", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "EX PRICE 2", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "EX PRICE 2", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "EX PRICE 2", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ExPrice2 => this.FrmPrePrintedItemLine.ForeignCurrencyId.HasValue
            ? this.FrmPrePrintedItemLine.ExPriceForeign?.ToString(ForeignCurrencyFormat2) ?? string.Empty
            : this.FrmPrePrintedItemLine.ExPrice?.ToString(LocalCurrencyFormat2) ?? string.Empty;

        /// <summary>
        /// Counterpart of ExPrice2 for the tax-inclusive price. Only EmailEinvoiceNz,
        /// PDFServiceInvoice and PDFServiceInvoiceNz lack IsVisible = false, which is the reverse
        /// of the ex-price pattern except in the four e-invoice PDF templates.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "INC PRICE 2", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "INC PRICE 2", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "INC PRICE 2", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "INC PRICE 2", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "INC PRICE 2", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "INC PRICE 2",  IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "INC PRICE 2", IsVisible = false, Width = 90,  ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "INC PRICE 2", IsVisible = false, Width = 90,  ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "INC PRICE 2", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "INC PRICE 2", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string IncPrice2 => this.FrmPrePrintedItemLine.ForeignCurrencyId.HasValue
            ? this.FrmPrePrintedItemLine.IncPriceForeign?.ToString(ForeignCurrencyFormat2) ?? string.Empty
            : this.FrmPrePrintedItemLine.IncPrice?.ToString(LocalCurrencyFormat2) ?? string.Empty;

        /// <summary>
        /// Ex-tax unit price with the Format6 constants. None of the ten templates leaves both this
        /// column and IncPrice without IsVisible = false. PDFItemEInvoice, PDFItemEInvoiceNz,
        /// PDFServiceEinvoice and PDFServiceEinvoiceNz flag both of them.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "EX PRICE", Width = 80, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "EX PRICE", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "EX PRICE", Width = 80, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "EX PRICE", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "EX PRICE", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "EX PRICE", Width = 80, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "EX PRICE", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "EX PRICE", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "EX PRICE", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "EX PRICE", Width = 80, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ExPrice => this.FrmPrePrintedItemLine.ForeignCurrencyId.HasValue
            ? this.FrmPrePrintedItemLine.ExPriceForeign?.ToString(ForeignCurrencyFormat6) ?? string.Empty
            : this.FrmPrePrintedItemLine.ExPrice?.ToString(LocalCurrencyFormat6) ?? string.Empty;

        /// <summary>
        /// Tax-inclusive unit price with the Format6 constants. Its IsVisible flags match IncPrice2
        /// and IncAmount template for template.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "INC PRICE", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "INC PRICE", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "INC PRICE", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "INC PRICE", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "INC PRICE", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "INC PRICE",  IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "INC PRICE", IsVisible = false, Width = 90,  ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "INC PRICE", IsVisible = false, Width = 90,  ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "INC PRICE", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "INC PRICE", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string IncPrice => this.FrmPrePrintedItemLine.ForeignCurrencyId.HasValue
            ? this.FrmPrePrintedItemLine.IncPriceForeign?.ToString(ForeignCurrencyFormat6) ?? string.Empty
            : this.FrmPrePrintedItemLine.IncPrice?.ToString(LocalCurrencyFormat6) ?? string.Empty;

        /// <summary>
        /// Unit text column, flagged IsVisible = false only in the two email templates.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "UNIT", Width = 40, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "UNIT", Width = 40, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "UNIT", Width = 40, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "UNIT", Width = 40, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "UNIT", Width = 40, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "UNIT", Width = 40,  ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "UNIT", Width = 40,  ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "UNIT", Width = 40,  ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "UNIT", Width = 40, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "UNIT", Width = 40, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string Unit => this.FrmPrePrintedItemLine.Unit;

        /// <summary>
        /// The attributes format this with "0.##%", which multiplies by 100 when it renders, so the
        /// getter first divides the stored percentage by 100. The column is flagged IsVisible =
        /// false in the four e-invoice PDF templates.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "DISC %", Width = 50, BindingStringFormat = "0.##%;(0.##%)", ContentAlignment = System.Windows.HorizontalAlignment.Left)]
        public decimal? DiscPercentage
        {
            // Trace: a stored 12.5 returns 0.125, which renders as "12.5%". A stored -5 returns
            // -0.05, which renders as "(5%)" through the negative section of the format.
            get
            {
                // Divisor that turns a stored whole-number percentage into the fraction that the
                // "%" format specifier expects.
                const int hundredPercentDecimal = 100;
                // Both null and exactly zero return null, so lines without a discount show a blank
                // cell instead of "0%". Any other value, including a negative one, is divided by
                // 100.
                return ( this.FrmPrePrintedItemLine.DiscPercentage == null || this.FrmPrePrintedItemLine.DiscPercentage == 0.0M ) ? (decimal?)null : this.FrmPrePrintedItemLine.DiscPercentage / hundredPercentDecimal;
            }
        }

        /// <summary>
        /// Line total excluding tax. It returns a string built here, not a raw decimal, so the
        /// format is fixed in code rather than in the attributes. Its IsVisible flags match
        /// ExPrice.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "EX AMOUNT", Width = 88, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "EX AMOUNT", Width = 88, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "EX AMOUNT", Width = 88, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "EX AMOUNT", Width = 88, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "EX AMOUNT", Width = 88, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "EX AMOUNT", Width = 88, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "EX AMOUNT", Width = 88, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "EX AMOUNT", Width = 88, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "EX AMOUNT", Width = 88, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "EX AMOUNT", Width = 88, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ExAmount
        {
            // Gates on the local ExAmount even when the line is in a foreign currency. This
            // differs from the price properties, which check the value for the currency they are
            // about to show.
            get
            {
                // When the local amount is null, the cell is empty whatever the foreign amount
                // holds.
                if ( this.FrmPrePrintedItemLine.ExAmount.HasValue )
                {
                    // Foreign amounts use "N2", which has separators and two decimals but no
                    // currency symbol: 1234.5 becomes "1,234.50" in an English culture. Local
                    // amounts use "C2", which adds the current culture's currency symbol. A null
                    // ExAmountForeign with a local amount present gives "0.00" through
                    // GetValueOrDefault.
                    return this.FrmPrePrintedItemLine.ForeignCurrencyId.HasValue ? this.FrmPrePrintedItemLine.ExAmountForeign.GetValueOrDefault().ToString("N2") : this.FrmPrePrintedItemLine.ExAmount.GetValueOrDefault().ToString("C2");
                }
                // Reached only when the local amount is null.
                return string.Empty;
            }
        }

        /// <summary>
        /// Tax-inclusive line total. Its IsVisible flags match IncPrice, and the currency logic
        /// mirrors ExAmount.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "INC AMOUNT", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "INC AMOUNT", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "INC AMOUNT", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "INC AMOUNT", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "INC AMOUNT", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "INC AMOUNT", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "INC AMOUNT", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "INC AMOUNT", IsVisible = false, Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "INC AMOUNT", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "INC AMOUNT", Width = 90, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string IncAmount
        {
            // The gate is IncAmount, the local value. The foreign value is read only after the
            // gate passes, and it defaults to zero if it is null.
            get
            {
                // A foreign-currency line whose local IncAmount is null renders blank even when
                // IncAmountForeign has a value.
                if ( this.FrmPrePrintedItemLine.IncAmount.HasValue )
                {
                    // "N2" for foreign amounts and "C2" for local ones, so only local amounts
                    // carry the currency symbol of the current culture.
                    return this.FrmPrePrintedItemLine.ForeignCurrencyId.HasValue ? this.FrmPrePrintedItemLine.IncAmountForeign.GetValueOrDefault().ToString("N2") : this.FrmPrePrintedItemLine.IncAmount.GetValueOrDefault().ToString("C2");
                }
                // Empty string rather than null, matching the other amount columns.
                return string.Empty;
            }
        }

        /// <summary>
        /// Has no FormTableColumn attribute, so it is not declared as a table column here. It
        /// returns LocationName only when the wrapped line is a FrmPrePrintedItemLineInvoice, and
        /// an empty string for any other implementation of the interface.
        /// </summary>
        public string LocationName => this.FrmPrePrintedItemLine as FrmPrePrintedItemLineInvoice != null ? ((FrmPrePrintedItemLineInvoice)this.FrmPrePrintedItemLine).LocationName : string.Empty;

        /// <summary>
        /// Tax code, the only centre-aligned column. It lacks IsVisible = false in PDFItemInvoice,
        /// PDFItemInvoiceNz, PDFServiceInvoice and PDFServiceInvoiceNz.
        /// </summary>
        [FormTableColumn(FormTemplateType.EmailEinvoice, "CODE", Width = 60, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.EmailEinvoiceNz, "CODE", Width = 60, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PDFItemInvoice, "CODE", Width = 60, ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "CODE", Width = 60, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "CODE", Width = 60, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PDFItemInvoiceNz, "CODE", Width = 60,  ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "CODE", Width = 60, IsVisible = false,  ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "CODE", Width = 60, IsVisible = false,  ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoice, "CODE", Width = 60, ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PDFServiceInvoiceNz, "CODE", Width = 60, ContentAlignment = System.Windows.HorizontalAlignment.Center)]
        public string TaxCode => this.FrmPrePrintedItemLine.TaxCode;

        /// <summary>
        /// This and the columns below it through LineTax each use a single attribute with no
        /// template type. Each is flagged IsVisible = false, and each value is passed straight
        /// through from the line.
        /// </summary>
        [FormTableColumn("ITEM CUSTOM FIELD 1", Width = 200, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ItemCustomField1 => this.FrmPrePrintedItemLine.ItemCustomField1;

        [FormTableColumn("ITEM CUSTOM FIELD 2", Width = 200, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ItemCustomField2 => this.FrmPrePrintedItemLine.ItemCustomField2;

        [FormTableColumn("ITEM CUSTOM FIELD 3", Width = 200, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ItemCustomField3 => this.FrmPrePrintedItemLine.ItemCustomField3;

        /// <summary>
        /// Custom list values are passed through as text, the same way as the custom fields above.
        /// </summary>
        [FormTableColumn("ITEM CUSTOM LIST 1", Width = 200, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ItemCustomList1 => this.FrmPrePrintedItemLine.ItemCustomList1;

        [FormTableColumn("ITEM CUSTOM LIST 2", Width = 200, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ItemCustomList2 => this.FrmPrePrintedItemLine.ItemCustomList2;

        [FormTableColumn("ITEM CUSTOM LIST 3", Width = 200, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ItemCustomList3 => this.FrmPrePrintedItemLine.ItemCustomList3;

        /// <summary>
        /// The item's own description, separate from the Description column, which reads the line's
        /// Description.
        /// </summary>
        [FormTableColumn("ITEM DESCRIPTION", Width = 200, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ItemDescription => this.FrmPrePrintedItemLine.ItemDescription;

        /// <summary>
        /// Job columns read job details from the line itself. An empty job gives whatever the line
        /// holds, without substitution.
        /// </summary>
        [FormTableColumn("JOB DESCRIPTION", Width = 200, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string JobDescription => this.FrmPrePrintedItemLine.JobDescription;

        [FormTableColumn("JOB NAME", Width = 100, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string JobName => this.FrmPrePrintedItemLine.JobName;

        [FormTableColumn("JOB NUMBER", Width = 100, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string JobNumber => this.FrmPrePrintedItemLine.JobNumber;

        /// <summary>
        /// Returns null, not an empty string, when LineTax is null or the line is a Notes line, so
        /// note rows never show a tax value. Foreign lines format LineTaxForeign with "N2",
        /// defaulting to "0.00" when it is null. Local lines use "C2".
        /// </summary>
        [FormTableColumn("LINE TAX", Width = 100, IsVisible = false, BindingStringFormat = "C2", ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string LineTax => this.FrmPrePrintedItemLine.LineTax != null && this.FrmPrePrintedItemLine.LineType != InvLineType.Notes
            ? ( this.FrmPrePrintedItemLine.ForeignCurrencyId.HasValue ? this.FrmPrePrintedItemLine.LineTaxForeign.GetValueOrDefault().ToString("N2") : this.FrmPrePrintedItemLine.LineTax?.ToString("C2"))
            : null;

        /// <summary>
        /// Declared only for the four e-invoice PDF templates, all flagged IsVisible = false. It
        /// reads the same MyItemNo value that the ITEM NO. column shows.
        /// </summary>
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "PACKING ITEM NO.", Width = 150, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "PACKING ITEM NO.", Width = 150, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "PACKING ITEM NO.", Width = 150, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "PACKING ITEM NO.", Width = 150, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string PackingItemNo => this.FrmPrePrintedItemLine.MyItemNo;

        /// <summary>
        /// A further hidden column for the same four e-invoice templates, also returning MyItemNo,
        /// under the header "MY ITEM NO.".
        /// </summary>
        [FormTableColumn(FormTemplateType.PDFItemEInvoiceNz, "MY ITEM NO.", Width = 150, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFItemEInvoice, "MY ITEM NO.", Width = 150, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoiceNz, "MY ITEM NO.", Width = 150, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PDFServiceEinvoice, "MY ITEM NO.", Width = 150, IsVisible = false, ContentAlignment = System.Windows.HorizontalAlignment.Right)]
        public string ItemNo => this.FrmPrePrintedItemLine.MyItemNo;
    }
}
