/*
 * Presents one service invoice line as a row of formatted strings for form tables. The constructor
 * hands the line to FormInvoiceBaseLineDataModel and keeps its own reference, which every property
 * here reads on demand. Nothing is cached, so each read reflects the line's current values. Each
 * property carries FormTableColumn attributes giving, per FormTemplateType, the header, the
 * "Invoice" group, width, alignment, wrapping and whether the column is shown. Money columns show
 * a foreign amount as a plain number when the line has a ForeignCurrencyId, and otherwise show the
 * domestic amount as currency.
 */
#region Imports

using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using System.Windows;

#endregion Imports

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Service
{
    public class FormServiceInvoiceLineDataModel : FormInvoiceBaseLineDataModel
    {
        /// <summary>
        /// This is the same object passed to the base constructor, typed as IFrmServiceInvoiceLines
        /// so the columns below can read its members. It is assigned once, in the constructor. If
        /// the line is null, reading any property here throws a NullReferenceException.
        /// </summary>
        private readonly IFrmServiceInvoiceLines _frmServiceInvoiceLines;

        /// <summary>
        /// Shown in every template listed: 422 wide under DESCRIPTION for Item01 to Item08, and 500
        /// wide under Details for XomDetail01 and XomDetail02. The text is passed through
        /// unformatted.
        /// </summary>
        [FormTableColumn(FormTemplateType.Item01, "DESCRIPTION", "Invoice", Width = 422,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item02, "DESCRIPTION", "Invoice", Width = 422,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item03, "DESCRIPTION", "Invoice", Width = 422,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item04, "DESCRIPTION", "Invoice", Width = 422,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item05, "DESCRIPTION", "Invoice", Width = 422,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item06, "DESCRIPTION", "Invoice", Width = 422,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item07, "DESCRIPTION", "Invoice", Width = 422,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item08, "DESCRIPTION", "Invoice", Width = 422,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.XomDetail01, "Details", "Invoice", Width = 500,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.XomDetail02, "Details", "Invoice", Width = 500,
            ContentAlignment = HorizontalAlignment.Left, TextWraping = TextWrapping.Wrap)]
        public string Description => _frmServiceInvoiceLines.Description;

        /// <summary>
        /// Visible only for Item01, Item02 and XomDetail01, the last headed "Total (ex-GST)" at
        /// width 175; every other listed template declares it hidden. The value is empty whenever
        /// the domestic ExAmount is null, even if a foreign amount exists. Otherwise a set
        /// ForeignCurrencyId selects ExAmountForeign formatted "N2", with no currency symbol and
        /// 0.00 if it is null. Without it, ExAmount is formatted "C2" in the current culture:
        /// 1234.5 gives "1,234.50" or, under en-US, "$1,234.50".
        /// </summary>
        [FormTableColumn(FormTemplateType.Item01, "EX AMOUNT", "Invoice", Width = 105,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item02, "EX AMOUNT", "Invoice", Width = 105,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item03, "EX AMOUNT", "Invoice", Width = 105,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item04, "EX AMOUNT", "Invoice", Width = 105,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item05, "EX AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 105,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item06, "EX AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 105,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item07, "EX AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 105,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item08, "EX AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 105,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.XomDetail01, "Total (ex-GST)", "Invoice", Width = 175,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.XomDetail02, "EX AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 105,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        public string ExAmount => _frmServiceInvoiceLines.ExAmount.HasValue ?
            _frmServiceInvoiceLines.ForeignCurrencyId.HasValue
                ? _frmServiceInvoiceLines.ExAmountForeign.GetValueOrDefault().ToString("N2")
                : _frmServiceInvoiceLines.ExAmount.GetValueOrDefault().ToString("C2")
            : string.Empty;

        /// <summary>
        /// Works like ExAmount but reads IncAmount and IncAmountForeign. It is shown only for
        /// Item03, Item04 and XomDetail02, the last headed "Total (inc-GST)" at width 175. Together
        /// with ExAmount, this means Item05 to Item08 show neither amount column. A null IncAmount
        /// yields an empty string.
        /// </summary>
        [FormTableColumn(FormTemplateType.Item01, "INC AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 90,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item02, "INC AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 90,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item03, "INC AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 90,
            TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item04, "INC AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 90,
            TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item05, "INC AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 90,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item06, "INC AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 90,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item07, "INC AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 90,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item08, "INC AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 90,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.XomDetail01, "INC AMOUNT", "Invoice", ContentAlignment = HorizontalAlignment.Right, Width = 90,
            TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.XomDetail02, "Total (inc-GST)", "Invoice", Width = 175,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap)]
        public string IncAmount => _frmServiceInvoiceLines.IncAmount.HasValue ?
            _frmServiceInvoiceLines.ForeignCurrencyId.HasValue
                ? _frmServiceInvoiceLines.IncAmountForeign.GetValueOrDefault().ToString("N2")
                : _frmServiceInvoiceLines.IncAmount.GetValueOrDefault().ToString("C2")
            : string.Empty;

        /// <summary>
        /// This attribute form takes no FormTemplateType, unlike the columns above, and declares
        /// the column hidden. JOB NAME and JOB DESCRIPTION below follow the same pattern with
        /// widths 100 and 200.
        /// </summary>
        [FormTableColumn("JOB NUMBER", "Invoice", Width = 100,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        public string JobNumber => _frmServiceInvoiceLines.JobNumber;

        [FormTableColumn("JOB NAME", "Invoice", Width = 100,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        public string JobName => _frmServiceInvoiceLines.JobName;

        [FormTableColumn("JOB DESCRIPTION", "Invoice", Width = 200,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        public string JobDescription => _frmServiceInvoiceLines.JobDescription;

        /// <summary>
        /// Shown 45 wide for Item01 to Item04, and declared hidden for Item05 to Item08 and both
        /// XomDetail templates. The code is passed through as is.
        /// </summary>
        [FormTableColumn(FormTemplateType.Item01, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item02, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item03, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item04, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap)]
        [FormTableColumn(FormTemplateType.Item05, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item06, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item07, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.Item08, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.XomDetail01, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        [FormTableColumn(FormTemplateType.XomDetail02, "TAX CODE", "Invoice", Width = 45,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        public string TaxCode => _frmServiceInvoiceLines.TaxCode;

        /// <summary>
        /// Unlike the amount columns, this returns null rather than an empty string when there is
        /// nothing to show. It also returns null for any line whose LineType is Quote, even when
        /// LineTax has a value. Otherwise a set ForeignCurrencyId selects LineTaxForeign as "N2",
        /// and without it LineTax is shown as "C2". For example, LineTax 15 with no foreign
        /// currency gives "$15.00" under en-US.
        /// </summary>
        [FormTableColumn("LINE TAX", "Invoice", Width = 100,
            ContentAlignment = HorizontalAlignment.Right, TextWraping = TextWrapping.Wrap, IsVisible = false)]
        public string LineTax => _frmServiceInvoiceLines.LineTax.HasValue && _frmServiceInvoiceLines.LineType != InvLineType.Quote ? _frmServiceInvoiceLines.ForeignCurrencyId.HasValue
                  ? _frmServiceInvoiceLines.LineTaxForeign.GetValueOrDefault().ToString("N2") : _frmServiceInvoiceLines.LineTax.GetValueOrDefault().ToString("C2") : null;

        /// <summary>
        /// The base class receives the same line for the members it handles, and this class adds
        /// only the columns above, read from the stored reference.
        /// </summary>
        public FormServiceInvoiceLineDataModel(IFrmServiceInvoiceLines line) : base(line)
        {
            _frmServiceInvoiceLines = line;
        }
    }
}
