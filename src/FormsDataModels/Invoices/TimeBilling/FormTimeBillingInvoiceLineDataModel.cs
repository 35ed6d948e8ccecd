/*
 * Adapts one time billing invoice line for a form table. Each public property reads a value from
 * the wrapped IFrmTimeBillingInvoiceLines, and its FormTableColumn attributes give the column
 * heading, the "Invoice" group, width, binding format, alignment, wrapping and visibility.
 * Attributes that name a FormTemplateType apply to that template only, so one property can be
 * shown on some templates and hidden on others. Most properties pass the wrapped value through
 * unchanged. Description_BackOrderedLabel falls back to Description, and LineTax is blanked for
 * service lines.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.TimeBilling;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using System;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.TimeBilling
{
  public class FormTimeBillingInvoiceLineDataModel : FormInvoiceBaseLineDataModel
  {
    /// <summary>
    /// Set only by the one-argument constructor and null after the parameterless one. Every
    /// property below dereferences it, so reading them needs an instance built with a line.
    /// </summary>
    private IFrmTimeBillingInvoiceLines FrmTimeBillingInvoiceLines { get; }

    /// <summary>
    /// Leaves FrmTimeBillingInvoiceLines null and uses the base class's parameterless constructor.
    /// </summary>
    public FormTimeBillingInvoiceLineDataModel()
    {
    }

    /// <summary>
    /// Passes the same line to the base class and also keeps it here for the time billing specific
    /// properties.
    /// </summary>
    public FormTimeBillingInvoiceLineDataModel(IFrmTimeBillingInvoiceLines line)
      : base(line)
    {
      this.FrmTimeBillingInvoiceLines = line;
    }

    /// <summary>
    /// Hidden only on InvoiceLetterPortrait and InvoiceA4Portrait; the last attribute names no
    /// template. The "d" format renders the culture's short date pattern with no time part.
    /// </summary>
    [FormTableColumn(FormTemplateType.QuoteA4Landscape, "REFERENCE DATE", "Invoice", Width = 100.0, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.QuoteA4Portrait, "REFERENCE DATE", "Invoice", Width = 100.0, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceLetterPortrait, "REFERENCE DATE", "Invoice", IsVisible = false, Width = 100.0, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA4Portrait, "REFERENCE DATE", "Invoice", IsVisible = false, Width = 100.0, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceEnvDLPortrait, "REFERENCE DATE", "Invoice", Width = 100.0, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA5Portrait, "REFERENCE DATE", "Invoice", Width = 100.0, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn("REFERENCE DATE", "Invoice", BindingStringFormat = "d", Width = 100.0, ContentAlignment = HorizontalAlignment.Right)]
    public DateTime? ReferenceDate => this.FrmTimeBillingInvoiceLines.ReferenceDate;

    /// <summary>
    /// A single attribute with no template applies these settings everywhere. The two-section
    /// format adds group separators, shows at most two decimals and puts negatives in parentheses
    /// with no minus sign: 1234.5 renders as 1,234.5 and -1234.567 as (1,234.57).
    /// </summary>
    [FormTableColumn("QTY/UNITS", "Invoice", Width = 60.0, BindingStringFormat = "##,###,##0.##;(##,###,##0.##)", ContentAlignment = HorizontalAlignment.Right)]
    public virtual Decimal? Qty_Units => this.FrmTimeBillingInvoiceLines.Qty_Units;

    /// <summary>
    /// Shown only on InvoiceEnvDLPortrait and InvoiceA5Portrait; hidden on both quote templates and
    /// on the letter and A4 invoice templates. Unlike ReferenceDate, there is no untemplated
    /// attribute here.
    /// </summary>
    [FormTableColumn(FormTemplateType.QuoteA4Landscape, "UNIT", "Invoice", Width = 40.0, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.QuoteA4Portrait, "UNIT", "Invoice", Width = 40.0, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceLetterPortrait, "UNIT", "Invoice", Width = 40.0, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA4Portrait, "UNIT", "Invoice", Width = 40.0, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceEnvDLPortrait, "UNIT", "Invoice", Width = 40.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA5Portrait, "UNIT", "Invoice", Width = 40.0, ContentAlignment = HorizontalAlignment.Right)]
    public string Unit => this.FrmTimeBillingInvoiceLines.Unit;

    /// <summary>
    /// Uses the back-ordered label when it has text and otherwise the line's Description. For
    /// example, a null or empty label with Description "Site visit" shows "Site visit". At 290,
    /// this is the widest column in this class.
    /// </summary>
    [FormTableColumn("DESCRIPTION/BACKORDERED LABEL", "Invoice", Width = 290.0, ContentAlignment = HorizontalAlignment.Left)]
    public string Description_BackOrderedLabel => string.IsNullOrEmpty(this.FrmTimeBillingInvoiceLines.Description_BackOrderedLabel) ? this.FrmTimeBillingInvoiceLines.Description : this.FrmTimeBillingInvoiceLines.Description_BackOrderedLabel;

    /// <summary>
    /// The format keeps at least two and at most six decimals: 1.5 renders as 1.50 and 1.1234567 as
    /// 1.123457. Visible on both quote templates and InvoiceEnvDLPortrait. INC RATE below has the
    /// reverse visibility, so each of the six templates shows exactly one of the two rate columns.
    /// </summary>
    [FormTableColumn(FormTemplateType.QuoteA4Landscape, "EX RATE", "Invoice", BindingStringFormat = "0.00####", Width = 80.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.QuoteA4Portrait, "EX RATE", "Invoice", BindingStringFormat = "0.00####", Width = 80.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceLetterPortrait, "EX RATE", "Invoice", IsVisible = false, BindingStringFormat = "0.00####", Width = 80.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA4Portrait, "EX RATE", "Invoice", IsVisible = false, BindingStringFormat = "0.00####", Width = 80.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceEnvDLPortrait, "EX RATE", "Invoice", BindingStringFormat = "0.00####", Width = 80.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA5Portrait, "EX RATE", "Invoice", IsVisible = false, BindingStringFormat = "0.00####", Width = 80.0, ContentAlignment = HorizontalAlignment.Right)]
    public virtual Decimal? ExRate => this.FrmTimeBillingInvoiceLines.ExRate;

    /// <summary>
    /// Visible only on the two quote templates and hidden on all four invoice templates. C2 formats
    /// the value as currency with two decimals, and wrapping lets a long amount take a second line
    /// within the 105 width.
    /// </summary>
    [FormTableColumn(FormTemplateType.QuoteA4Landscape, "EX AMOUNT", "Invoice", Width = 105.0, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.QuoteA4Portrait, "EX AMOUNT", "Invoice", Width = 105.0, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceLetterPortrait, "EX AMOUNT", "Invoice", IsVisible = false, Width = 105.0, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA4Portrait, "EX AMOUNT", "Invoice", IsVisible = false, Width = 105.0, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceEnvDLPortrait, "EX AMOUNT", "Invoice", IsVisible = false, Width = 105.0, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA5Portrait, "EX AMOUNT", "Invoice", IsVisible = false, Width = 105.0, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
    public Decimal? ExAmount => this.FrmTimeBillingInvoiceLines.ExAmount;

    /// <summary>
    /// Hidden on InvoiceEnvDLPortrait and InvoiceA5Portrait and shown on the other four templates.
    /// </summary>
    [FormTableColumn(FormTemplateType.InvoiceLetterPortrait, "TAX CODE", "Invoice", Width = 45.0, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.QuoteA4Landscape, "TAX CODE", "Invoice", Width = 45.0, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.QuoteA4Portrait, "TAX CODE", "Invoice", Width = 45.0, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA4Portrait, "TAX CODE", "Invoice", Width = 45.0, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceEnvDLPortrait, "TAX CODE", "Invoice", IsVisible = false, Width = 45.0, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA5Portrait, "TAX CODE", "Invoice", IsVisible = false, Width = 45.0, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
    public string TaxCode => this.FrmTimeBillingInvoiceLines.TaxCode;

    /// <summary>
    /// Visible only on InvoiceLetterPortrait and InvoiceA4Portrait. Together with EX AMOUNT, the
    /// quote templates show the ex amount and those two invoice templates show the inc amount.
    /// InvoiceEnvDLPortrait and InvoiceA5Portrait show neither amount column.
    /// </summary>
    [FormTableColumn(FormTemplateType.QuoteA4Landscape, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90.0, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
    [FormTableColumn(FormTemplateType.QuoteA4Portrait, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90.0, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
    [FormTableColumn(FormTemplateType.InvoiceLetterPortrait, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA4Portrait, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceEnvDLPortrait, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90.0, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
    [FormTableColumn(FormTemplateType.InvoiceA5Portrait, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90.0, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
    public Decimal? IncAmount => this.FrmTimeBillingInvoiceLines.IncAmount;

    /// <summary>
    /// Shown on InvoiceLetterPortrait, InvoiceA4Portrait and InvoiceA5Portrait; hidden on the quote
    /// templates and InvoiceEnvDLPortrait, the exact reverse of EX RATE.
    /// </summary>
    [FormTableColumn(FormTemplateType.InvoiceLetterPortrait, "INC RATE", "Invoice", BindingStringFormat = "0.00####", Width = 90.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.QuoteA4Landscape, "INC RATE", "Invoice", IsVisible = false, BindingStringFormat = "0.00####", Width = 90.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.QuoteA4Portrait, "INC RATE", "Invoice", IsVisible = false, BindingStringFormat = "0.00####", Width = 90.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA4Portrait, "INC RATE", "Invoice", BindingStringFormat = "0.00####", Width = 90.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceEnvDLPortrait, "INC RATE", "Invoice", IsVisible = false, BindingStringFormat = "0.00####", Width = 90.0, ContentAlignment = HorizontalAlignment.Right)]
    [FormTableColumn(FormTemplateType.InvoiceA5Portrait, "INC RATE", "Invoice", BindingStringFormat = "0.00####", Width = 90.0, ContentAlignment = HorizontalAlignment.Right)]
    public virtual Decimal? IncRate => this.FrmTimeBillingInvoiceLines.IncRate;

    /// <summary>
    /// Each job column has one untemplated attribute with IsVisible false, so it is marked hidden
    /// for all templates.
    /// </summary>
    [FormTableColumn("JOB NAME", "Invoice", IsVisible = false, Width = 100.0, ContentAlignment = HorizontalAlignment.Right)]
    public string JobName => this.FrmTimeBillingInvoiceLines.JobName;

    [FormTableColumn("JOB NUMBER", "Invoice", IsVisible = false, Width = 100.0, ContentAlignment = HorizontalAlignment.Right)]
    public string JobNumber => this.FrmTimeBillingInvoiceLines.JobNumber;

    [FormTableColumn("JOB DESCRIPTION", "Invoice", IsVisible = false, Width = 200.0, ContentAlignment = HorizontalAlignment.Right)]
    public string JobDescription => this.FrmTimeBillingInvoiceLines.JobDescription;

    /// <summary>
    /// Returns null for lines whose LineType is InvLineType.Service, whatever tax the wrapped line
    /// holds, so the cell is left empty; other line types pass LineTax through. For example, a
    /// Service line with LineTax 99 shows nothing, while any other type with 99 shows 99 formatted
    /// as C2.
    /// </summary>
    [FormTableColumn("LINE TAX", "Invoice", IsVisible = false, Width = 100.0, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
    public Decimal? LineTax => this.FrmTimeBillingInvoiceLines.LineType == VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base.InvLineType.Service ? new Decimal?() : this.FrmTimeBillingInvoiceLines.LineTax;

    /// <summary>
    /// Passed through unchanged, and marked hidden for all templates by its untemplated attribute.
    /// </summary>
    [FormTableColumn("MY ACTIVITY NO", "Invoice", IsVisible = false, Width = 70.0, ContentAlignment = HorizontalAlignment.Right)]
    public string MyActivityNo => this.FrmTimeBillingInvoiceLines.MyActivityNo;
  }
}
