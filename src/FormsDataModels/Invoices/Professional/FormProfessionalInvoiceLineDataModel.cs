/*
 * Wraps one professional invoice line and republishes its values as read-only properties. Each
 * property is tagged with FormTableColumn attributes giving the column heading, the "Invoice"
 * group, width, format string, wrapping, alignment and visibility. Where an attribute names a
 * FormTemplateType, the property carries one attribute per template, so the same value can be
 * visible in some templates and hidden in others. The remaining properties carry a single
 * attribute with no template.
 */
using System;
using System.Windows;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Professional;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Professional
{
    public class FormProfessionalInvoiceLineDataModel : FormInvoiceBaseLineDataModel
    {
        /// <summary>
        /// Leaves FrmProfessionalInvoiceLines unset, so the value properties below can only be read
        /// on instances made with the other constructor; reading one here would throw a
        /// NullReferenceException.
        /// </summary>
        public FormProfessionalInvoiceLineDataModel()
        { }

        /// <summary>
        /// Passes the line to the base class for its shared fields and keeps the same reference
        /// here, so each property below forwards to the line on every read.
        /// </summary>
        public FormProfessionalInvoiceLineDataModel(IFrmProfessionalInvoiceLines line)
            : base(line)
        {
            FrmProfessionalInvoiceLines = line;
        }

        /// <summary>
        /// Get-only, so it can be assigned only in a constructor and cannot be replaced later.
        /// </summary>
        private IFrmProfessionalInvoiceLines FrmProfessionalInvoiceLines { get; }

        /// <summary>
        /// Carries no template type, so this one attribute describes the column; "d" is the short
        /// date format, and a null RefDate leaves nothing to format.
        /// </summary>
        [FormTableColumn("REFERENCE DATE", "Invoice", BindingStringFormat = "d", TextWraping = TextWrapping.Wrap, Width = 105, ContentAlignment = HorizontalAlignment.Right)]
        public DateTime? RefDate => (FrmProfessionalInvoiceLines).RefDate;

        /// <summary>
        /// At 422 this is the widest column and the only left-aligned one here, and wrapping lets
        /// long descriptions spread over several lines.
        /// </summary>
        [FormTableColumn("DESCRIPTION", "Invoice", Width = 422, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Left)]
        public string Description => (FrmProfessionalInvoiceLines).Description;

        /// <summary>
        /// EX AMOUNT is visible for CI, ER_W and CO_W and hidden for the other seven templates;
        /// "C2" is currency with two decimals, so 1234.5 shows as 1,234.50 with the culture's
        /// currency symbol.
        /// </summary>
        [FormTableColumn(FormTemplateType.CI, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ER_W, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PI_W, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]

        [FormTableColumn(FormTemplateType.SI_W, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.QU_W, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.OR_W, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.IN_W, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.WC_W, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.CO_W, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.DO_W, "EX AMOUNT", "Invoice", Width = 105, TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        public decimal? ExAmount => (FrmProfessionalInvoiceLines).ExAmount;

        /// <summary>
        /// Mirrors EX AMOUNT, visible only for SI_W, PI_W and DO_W and narrower at 90. Taken
        /// together, CI, ER_W and CO_W show ex-tax amounts, SI_W, PI_W and DO_W show inc-tax
        /// amounts, and QU_W, OR_W, IN_W and WC_W show neither.
        /// </summary>
        [FormTableColumn(FormTemplateType.ER_W, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.CI, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.QU_W, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]

        [FormTableColumn(FormTemplateType.OR_W, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.IN_W, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.WC_W, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.SI_W, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PI_W, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.DO_W, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.CO_W, "INC AMOUNT", "Invoice", TextWraping = TextWrapping.Wrap, BindingStringFormat = "C2", Width = 90, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        public decimal? IncAmount => (FrmProfessionalInvoiceLines).IncAmount;

        /// <summary>
        /// Visible for CI, ER_W, PI_W and SI_W and hidden for the other six, so a PI_W form, for
        /// example, shows INC AMOUNT and TAX CODE but not EX AMOUNT.
        /// </summary>
        [FormTableColumn(FormTemplateType.QU_W, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.OR_W, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.IN_W, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.WC_W, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.DO_W, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.CO_W, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.CI, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.ER_W, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PI_W, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.SI_W, "TAX CODE", "Invoice", Width = 45, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
        public string TaxCode => FrmProfessionalInvoiceLines.TaxCode;
        
        /// <summary>
        /// This column and the three below have no template type and set IsVisible = false, so they
        /// are described as columns but hidden.
        /// </summary>
        [FormTableColumn("JOB DESCRIPTION", "Invoice", IsVisible = false, TextWraping = TextWrapping.Wrap, Width = 200, ContentAlignment = HorizontalAlignment.Right)]
        public string JobDescription => (FrmProfessionalInvoiceLines).JobDescription;

        [FormTableColumn("JOB NAME", "Invoice", IsVisible = false, Width = 100, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
        public string JobName => (FrmProfessionalInvoiceLines).JobName;

        [FormTableColumn("JOB NUMBER", "Invoice", IsVisible = false, Width = 100, TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
        public string JobNumber => (FrmProfessionalInvoiceLines).JobNumber;
        
        /// <summary>
        /// Header lines report no tax: when LineType is InvLineType.Header the property returns
        /// null even if the line holds a LineTax, and any other line type returns the line's own
        /// LineTax, so a non-header line with LineTax 10 gives 10 and a header line gives null.
        /// </summary>
        [FormTableColumn("LINE TAX", "Invoice", IsVisible = false, Width = 100, BindingStringFormat = "C2", TextWraping = TextWrapping.Wrap, ContentAlignment = HorizontalAlignment.Right)]
        public decimal? LineTax => (FrmProfessionalInvoiceLines).LineType != Huxley.Presentation.API.Reporting.Forms.Invoices.Base.InvLineType.Header ? (FrmProfessionalInvoiceLines).LineTax : null;
    }
}
