/*
 * Wraps one purchase order line and exposes its fields as read-only strings that report form
 * templates lay out as table columns. Each property carries one FormTableColumn attribute per
 * template type, giving the header text, a section label, a width, an alignment and, for some,
 * IsVisible = false. The money properties switch between the line's local and foreign amount
 * fields and format them with "C2" or "N2". The line is stored once by the constructor and also
 * handed to FormBaseModel. Every getter reads it again on each access, so values always reflect
 * the line's current state and nothing is cached.
 */
using System.Windows;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.PurchaseOrders
{
    /// <summary>
    /// Base data Model Class for Purchase Order Report Data - Lines Table.
    /// </summary>
    public class FormPurchaseOrderBaseLineDataModel : FormBaseModel
    {
        /// <summary>
        /// Initializes a new instance of the FormPurchaseOrderBaseLineDataModel class
        /// </summary>
        public FormPurchaseOrderBaseLineDataModel() : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the FormPurchaseOrderBaseLineDataModel class
        /// </summary>
        /// <param name="POEntity">Purchase Order Line Report Item</param>
        public FormPurchaseOrderBaseLineDataModel(IFrmPurchaseOrderLine POEntity) : base(POEntity)
        {
            // The same object goes to the base constructor and is kept here under its specific
            // type, so the getters can reach the purchase order line members. The parameterless
            // constructor passes null, which leaves POLine null, so every getter in this class
            // would throw NullReferenceException until a real line is supplied.
            POLine = POEntity;
        }

        /// <summary>
        /// Set only by the constructor. Every column getter below dereferences it without a null
        /// check, so a non-null line is a precondition for reading any column.
        /// </summary>
        private IFrmPurchaseOrderLine POLine { get; set; }

        /// <summary>
        /// Description is visible in all twelve listed templates. Its width is 492 in the generic
        /// and portrait-with-prices layouts, 227 in the four invoice layouts and 392 in the
        /// portrait-without-prices and invoice-jobs layouts. In every column of this class, each
        /// Selectable template carries the same header, section, width, alignment and visibility as
        /// its counterpart, so a change to one should be mirrored in the other.
        /// </summary>
        [FormTableColumn(FormTemplateType.GenericOrigatron, "DESCRIPTION", "Purchase Order", Width = 492, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.GenericOrigatronSelectable, "DESCRIPTION", "Purchase Order", Width = 492, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPrices, "DESCRIPTION", "Purchase Order", Width = 492, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPricesSelectable, "DESCRIPTION", "Purchase Order", Width = 492, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoice, "DESCRIPTION", "Invoice", Width = 227, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoiceSelectable, "DESCRIPTION", "Invoice", Width = 227, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.GenericInvoiceSelectable, "DESCRIPTION", "Invoice", Width = 227, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.GenericInvoice, "DESCRIPTION", "Invoice", Width = 227, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPrices, "DESCRIPTION", "Purchase Order", Width = 392, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPricesSelectable, "DESCRIPTION", "Purchase Order", Width = 392, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPrices, "DESCRIPTION", "Purchase Order", Width = 392, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPricesSelectable, "DESCRIPTION", "Purchase Order", Width = 392, ContentAlignment = HorizontalAlignment.Left)]
        public string Description
        {
            // Passed through unformatted, so a null description yields an empty cell rather than a
            // placeholder.
            get { return POLine.Description; }
        }

        /// <summary>
        /// ExAmount and IncAmount form a pair: in every listed template exactly one of them is
        /// visible. ExAmount is the shown amount, headed "AMOUNT" or "EXTENDED", in
        /// GenericOrigatron, GenericOrigatronInvoice and PortraitGenericReportwoPrices and their
        /// Selectable forms. It is present but hidden as "EX AMOUNT" in the portrait-with-prices,
        /// GenericInvoice and invoice-jobs layouts, where IncAmount takes its place.
        /// </summary>
        [FormTableColumn(FormTemplateType.GenericOrigatron, "AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.GenericOrigatronSelectable, "AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPrices, "EX AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPricesSelectable, "EX AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoice, "EXTENDED", "Invoice", Width = 88, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoiceSelectable, "EXTENDED", "Invoice", Width = 88, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.GenericInvoiceSelectable, "EX AMOUNT", "Invoice", IsVisible = false, Width = 90, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.GenericInvoice, "EX AMOUNT", "Invoice", IsVisible = false, Width = 90, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPrices, "AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPricesSelectable, "AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPrices, "EX AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPricesSelectable, "EX AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        public string ExAmount
        {
            // Returns the tax-exclusive line amount as display text, or null when the line has no
            // local amount.
            get
            {
                // The null test is on the local ExAmount even when the foreign amount is the one
                // printed. A line with a foreign amount but no local amount therefore shows an
                // empty cell.
                if (POLine.ExAmount != null)
                {
                    // A line with a ForeignCurrencyId prints the foreign amount with "N2", meaning
                    // group separators and two decimals but no currency symbol, because the
                    // culture's symbol would be wrong for that currency. Otherwise "C2" adds the
                    // current culture's currency symbol. Under en-US, 1234.5 becomes "1,234.50" in
                    // the foreign case and "$1,234.50" in the local case. GetValueOrDefault turns
                    // a missing foreign amount into 0, giving "0.00".
                    return POLine.ForeignCurrencyId.HasValue ? POLine.ExAmountForeign.GetValueOrDefault().ToString("N2") : POLine.ExAmount.GetValueOrDefault().ToString("C2");
                }

                // Null rather than an empty or zero string, so the cell stays blank instead of
                // printing "$0.00".
                return null; 
            }
        }

        /// <summary>
        /// Mirror image of ExAmount's visibility. IncAmount is shown as "AMOUNT" in the
        /// portrait-with-prices and invoice-jobs layouts and as "EXTENDED" in GenericInvoice. It is
        /// hidden as "INC AMOUNT" in the templates where ExAmount is the visible amount.
        /// </summary>
        [FormTableColumn(FormTemplateType.GenericOrigatron, "INC AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronSelectable, "INC AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPrices, "AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPricesSelectable, "AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoice, "INC AMOUNT", "Invoice", Width = 90, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoiceSelectable, "INC AMOUNT", "Invoice", Width = 90, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericInvoiceSelectable, "EXTENDED", "Invoice", Width = 88, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.GenericInvoice, "EXTENDED", "Invoice", Width = 88, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPrices, "INC AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPricesSelectable, "INC AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPrices, "AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPricesSelectable, "AMOUNT", "Purchase Order", Width = 140, ContentAlignment = HorizontalAlignment.Right)]
        public string IncAmount
        {
            // Same rules as ExAmount, applied to the tax-inclusive fields. It returns null when
            // the local IncAmount is missing; otherwise it formats the foreign or the local value
            // depending on ForeignCurrencyId.
            get
            {
                // Only the local IncAmount decides whether anything prints. A missing
                // IncAmountForeign on a foreign-currency line still renders as "0.00".
                if (POLine.IncAmount != null)
                {
                    // "N2" omits the currency symbol for foreign lines, and "C2" uses the current
                    // culture's symbol for local ones. For example, 99.999 rounds to "100.00"
                    // under N2 and to "$100.00" under C2 in en-US.
                    return POLine.ForeignCurrencyId.HasValue ? POLine.IncAmountForeign.GetValueOrDefault().ToString("N2") : POLine.IncAmount.GetValueOrDefault().ToString("C2");
                }

                // Blank cell when there is no inclusive amount to show.
                return null;
            }
        }

        /// <summary>
        /// Hidden in all twelve templates but still declared, so a template can expose it without
        /// code changes. Its section is "Purchase Order" even in the invoice layouts. Width is 477
        /// in the generic, portrait-with-prices and invoice layouts and 140 in the
        /// portrait-without-prices and invoice-jobs layouts.
        /// </summary>
        [FormTableColumn(FormTemplateType.GenericOrigatron, "JOB DESCRIPTION", "Purchase Order", Width = 477, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronSelectable, "JOB DESCRIPTION", "Purchase Order", Width = 477, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPrices, "JOB DESCRIPTION", "Purchase Order", IsVisible = false, Width = 477, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPricesSelectable, "JOB DESCRIPTION", "Purchase Order", IsVisible = false, Width = 477, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoice, "JOB DESCRIPTION", "Purchase Order", Width = 477, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoiceSelectable, "JOB DESCRIPTION", "Purchase Order", Width = 477, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericInvoiceSelectable, "JOB DESCRIPTION", "Purchase Order", Width = 477, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericInvoice, "JOB DESCRIPTION", "Purchase Order", Width = 477, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPrices, "JOB DESCRIPTION", "Purchase Order", IsVisible = false, Width = 140, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPricesSelectable, "JOB DESCRIPTION", "Purchase Order", IsVisible = false, Width = 140, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPrices, "JOB DESCRIPTION", "Purchase Order", IsVisible = false, Width = 140, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPricesSelectable, "JOB DESCRIPTION", "Purchase Order", IsVisible = false, Width = 140, ContentAlignment = HorizontalAlignment.Left)]
        public string JobDescription
        {
            // Returned as stored on the line, with no formatting or null substitution.
            get { return POLine.JobDescription; }
        }

        /// <summary>
        /// Hidden in every listed template. Width is 235 in the generic, portrait-with-prices and
        /// invoice layouts and 100 in the portrait-without-prices and invoice-jobs layouts,
        /// matching how the job columns are narrowed in those layouts.
        /// </summary>
        [FormTableColumn(FormTemplateType.GenericOrigatron, "JOB NAME", "Purchase Order", Width = 235, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronSelectable, "JOB NAME", "Purchase Order", Width = 235, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPrices, "JOB NAME", "Purchase Order", IsVisible = false, Width = 235, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPricesSelectable, "JOB NAME", "Purchase Order", IsVisible = false, Width = 235, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoice, "JOB NAME", "Purchase Order", Width = 235, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoiceSelectable, "JOB NAME", "Purchase Order", Width = 235, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericInvoiceSelectable, "JOB NAME", "Purchase Order", Width = 235, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericInvoice, "JOB NAME", "Purchase Order", Width = 235, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPrices, "JOB NAME", "Purchase Order", IsVisible = false, Width = 100, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPricesSelectable, "JOB NAME", "Purchase Order", IsVisible = false, Width = 100, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPrices, "JOB NAME", "Purchase Order", IsVisible = false, Width = 100, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPricesSelectable, "JOB NAME", "Purchase Order", IsVisible = false, Width = 100, ContentAlignment = HorizontalAlignment.Left)]
        public string JobName
        {
            // Raw pass-through of the line's job name; null stays null.
            get { return POLine.JobName; }
        }

        /// <summary>
        /// Hidden in every listed template. It follows the same pattern as the other job columns:
        /// width 130 in the generic, portrait-with-prices and invoice layouts, 100 in the
        /// portrait-without-prices and invoice-jobs layouts, and always left-aligned.
        /// </summary>
        [FormTableColumn(FormTemplateType.GenericOrigatron, "JOB NUMBER", "Purchase Order", Width = 130, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronSelectable, "JOB NUMBER", "Purchase Order", Width = 130, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPrices, "JOB NUMBER", "Purchase Order", IsVisible = false, Width = 130, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPricesSelectable, "JOB NUMBER", "Purchase Order", IsVisible = false, Width = 130, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoice, "JOB NUMBER", "Purchase Order", Width = 130, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoiceSelectable, "JOB NUMBER", "Purchase Order", Width = 130, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericInvoiceSelectable, "JOB NUMBER", "Purchase Order", Width = 130, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericInvoice, "JOB NUMBER", "Purchase Order", Width = 130, ContentAlignment = HorizontalAlignment.Left, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPrices, "JOB NUMBER", "Purchase Order", IsVisible = false, Width = 100, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPricesSelectable, "JOB NUMBER", "Purchase Order", IsVisible = false, Width = 100, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPrices, "JOB NUMBER", "Purchase Order", IsVisible = false, Width = 100, ContentAlignment = HorizontalAlignment.Left)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPricesSelectable, "JOB NUMBER", "Purchase Order", IsVisible = false, Width = 100, ContentAlignment = HorizontalAlignment.Left)]
        public string JobNumber
        {
            // Raw pass-through of the line's job number.
            get { return POLine.JobNumber; }
        }

        /// <summary>
        /// LineTax is hidden in all twelve templates. It is right-aligned at width 70 in the
        /// generic and portrait-with-prices layouts and centred at width 100 in the invoice,
        /// portrait-without-prices and invoice-jobs layouts.
        /// </summary>
        [FormTableColumn(FormTemplateType.GenericOrigatron, "LINE TAX", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronSelectable, "LINE TAX", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPrices, "LINE TAX", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPricesSelectable, "LINE TAX", "Purchase Order", Width = 70, ContentAlignment = HorizontalAlignment.Right, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoice, "LINE TAX", "Invoice", Width = 100, ContentAlignment = HorizontalAlignment.Center, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoiceSelectable, "LINE TAX", "Invoice", Width = 100, ContentAlignment = HorizontalAlignment.Center, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericInvoiceSelectable, "LINE TAX", "Invoice", Width = 100, ContentAlignment = HorizontalAlignment.Center, IsVisible = false)]
        [FormTableColumn(FormTemplateType.GenericInvoice, "LINE TAX", "Invoice", Width = 100, ContentAlignment = HorizontalAlignment.Center, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPrices, "LINE TAX", "Purchase Order", Width = 100, ContentAlignment = HorizontalAlignment.Center, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPricesSelectable, "LINE TAX", "Purchase Order", Width = 100, ContentAlignment = HorizontalAlignment.Center, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPrices, "LINE TAX", "Purchase Order", Width = 100, ContentAlignment = HorizontalAlignment.Center, IsVisible = false)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPricesSelectable, "LINE TAX", "Purchase Order", Width = 100, ContentAlignment = HorizontalAlignment.Center, IsVisible = false)]
        public string LineTax
        {
            // Produces the formatted tax for a line, or null when the line is an expense or has no
            // local tax value.
            get
            {
                // Expense lines never show a tax figure, whatever LineTax holds; all other line
                // types fall through to the amount formatting.
                if (POLine.LineType != PurchaseLineType.Expense)
                { 
                    // Three outcomes: a null local LineTax gives null, a foreign-currency line
                    // gives LineTaxForeign as "N2", and any other line gives LineTax as "C2". A
                    // foreign line with LineTax 15 and LineTaxForeign 10 prints "10.00". The same
                    // line without a currency id prints "$15.00" under en-US.
                    return POLine.LineTax != null ? (POLine.ForeignCurrencyId.HasValue ? POLine.LineTaxForeign.GetValueOrDefault().ToString("N2") : POLine.LineTax.GetValueOrDefault().ToString("C2")) : null;
                }

                // Reached only for expense lines, which always render a blank tax cell.
                return null;
            }
        }

        /// <summary>
        /// TaxCode is visible and centred in every listed template. Width is 60 in the four invoice
        /// layouts and 45 in the other eight, so it sits between the description and the amount
        /// columns at a fixed narrow size.
        /// </summary>
        [FormTableColumn(FormTemplateType.GenericOrigatron, "CODE", "Purchase Order", Width = 45, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.GenericOrigatronSelectable, "CODE", "Purchase Order", Width = 45, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPrices, "CODE", "Purchase Order", Width = 45, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwPricesSelectable, "CODE", "Purchase Order", Width = 45, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoice, "CODE", "Invoice", Width = 60, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.GenericOrigatronInvoiceSelectable, "CODE", "Invoice", Width = 60, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.GenericInvoiceSelectable, "CODE", "Invoice", Width = 60, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.GenericInvoice, "CODE", "Invoice", Width = 60, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPrices, "CODE", "Purchase Order", Width = 45, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PortraitGenericReportwoPricesSelectable, "CODE", "Purchase Order", Width = 45, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPrices, "CODE", "Purchase Order", Width = 45, ContentAlignment = HorizontalAlignment.Center)]
        [FormTableColumn(FormTemplateType.PortraitInvoiceJobsReportwPricesSelectable, "CODE", "Purchase Order", Width = 45, ContentAlignment = HorizontalAlignment.Center)]
        public string TaxCode
        {
            // Passed through as stored, so it is printed even on expense lines whose LineTax is
            // suppressed.
            get { return POLine.TaxCode; }
        }
    }
}
