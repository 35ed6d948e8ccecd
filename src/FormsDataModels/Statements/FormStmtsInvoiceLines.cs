/*
 * Presents one statement invoice record as a row of statement table columns, reading values from a
 * wrapped IFrmStmtsInvoiceLines source and formatting money with the inherited CurrencyFormatter.
 * A ShowPaymentDetails flag changes what the row reports. When it is false, the payment,
 * payment-breakdown and balance columns show the source's values. When it is true, those payment
 * cells are null and the balance falls back to the charges. A placeholder record with fixed values
 * stands in whenever no source is given, and the flag then stays false.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Statements
{
    public class FormStmtsInvoiceLines : FormStatementLineDataModel
    {
        /// <summary>
        /// Defaults to false; only the three-argument constructor sets it, and only when the source
        /// is non-null.
        /// </summary>
        private bool ShowPaymentDetails;
        private IFrmStmtsInvoiceLines FrmStmtsInvoiceLines { get; set; }

        public FormStmtsInvoiceLines()
        {
            FrmStmtsInvoiceLines = new FormStmtsInvoiceLinesDummyDataModel();
        }

        /// <summary>
        /// Leaves ShowPaymentDetails false, so this row behaves like the summary form with payments
        /// and balance taken from the source.
        /// </summary>
        public FormStmtsInvoiceLines(IFrmStmtsInvoiceLines StmtsInvoiceLines, string currencyFormatter)
            : base(StmtsInvoiceLines)
        {
            CurrencyFormatter = currencyFormatter;
            FrmStmtsInvoiceLines = StmtsInvoiceLines ?? new FormStmtsInvoiceLinesDummyDataModel();
        }

        public FormStmtsInvoiceLines(IFrmStmtsInvoiceLines StmtsInvoiceLines, bool ShowPaymentDetails, string currencyFormatter)
            : base(StmtsInvoiceLines)
        {
            CurrencyFormatter = currencyFormatter;
            // The early return skips the flag assignment, so a null source always yields the
            // placeholder with ShowPaymentDetails false, whatever was passed.
            if (StmtsInvoiceLines == null)
            {
                FrmStmtsInvoiceLines = new FormStmtsInvoiceLinesDummyDataModel();
                return;
            }
            FrmStmtsInvoiceLines = StmtsInvoiceLines;
            this.ShowPaymentDetails = ShowPaymentDetails;
        }

        [FormTableColumn("DATE", "Statement", Width = 80, BindingStringFormat = "d", ContentAlignment = HorizontalAlignment.Right)]
        public DateTime? Date => FrmStmtsInvoiceLines.Date;

        [FormTableColumn("INVOICE NO.", "Statement", Width = 120, ContentAlignment = HorizontalAlignment.Left)]
        public string Invoice => FrmStmtsInvoiceLines.Invoice;

        [FormTableColumn("DESCRIPTION", "Statement", Width = 163, ContentAlignment = HorizontalAlignment.Left)]
        public string Memo => FrmStmtsInvoiceLines.Memo;

        [FormTableColumn("CHARGES", "Statement", Width = 100, ContentAlignment = HorizontalAlignment.Right)]
        public string IncCharges => FrmStmtsInvoiceLines.IncCharges?.ToString(CurrencyFormatter);

        public decimal? TotalAmount => FrmStmtsInvoiceLines.IncCharges;

        [FormTableColumn("PAYMENTS", "Statement", Width = 110, ContentAlignment = HorizontalAlignment.Right)]
        public string PaymentAllTypes => !ShowPaymentDetails ? FrmStmtsInvoiceLines.PaymentAllTypes?.ToString(CurrencyFormatter) : null;

        /// <summary>
        /// Follows the same flag rule as PaymentAllTypes, so the raw and formatted values never
        /// disagree.
        /// </summary>
        public decimal? TotalPaid => !ShowPaymentDetails ? FrmStmtsInvoiceLines.PaymentAllTypes : null;

        [FormTableColumn("BALANCE", "Statement", Width = 100, ContentAlignment = HorizontalAlignment.Right)]
        public string BalanceDue => !ShowPaymentDetails ? FrmStmtsInvoiceLines.BalanceDue?.ToString(CurrencyFormatter) : FrmStmtsInvoiceLines.IncCharges?.ToString(CurrencyFormatter);

        /// <summary>
        /// Raw counterpart of BalanceDue, using the same flag choice between BalanceDue and
        /// IncCharges.
        /// </summary>
        public decimal? Balance => !ShowPaymentDetails ? FrmStmtsInvoiceLines.BalanceDue : FrmStmtsInvoiceLines.IncCharges;

        [FormTableColumn("*INV/PO NO.*", "Statement", Width = 100, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
        public string InvoicePO => !string.IsNullOrEmpty(FrmStmtsInvoiceLines.InvoicePO) ? "*" + FrmStmtsInvoiceLines.InvoicePO + "*" : null;

        [FormTableColumn("ID NO.", "Statement", Width = 100, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
        public string ID => FrmStmtsInvoiceLines.ID;

        /// <summary>
        /// The three hidden payment-breakdown columns obey the same flag as PaymentAllTypes and are
        /// null whenever details are shown.
        /// </summary>
        [FormTableColumn("PAYMENTS - CREDITS APPLIED", "Statement", Width = 100, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
        public string PaymentCreditsApplied => !ShowPaymentDetails ? FrmStmtsInvoiceLines.PaymentCreditsApplied?.ToString(CurrencyFormatter) : null;

        [FormTableColumn("PAYMENTS - DISCOUNTS APPLIED", "Statement", Width = 100, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
        public string PaymentDiscountsApplied => !ShowPaymentDetails ? FrmStmtsInvoiceLines.PaymentDiscountsApplied?.ToString(CurrencyFormatter) : null;

        [FormTableColumn("PAYMENTS - RECEIVED PAYMENT", "Statement", Width = 100, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
        public string PaymentReceivedPayment => !ShowPaymentDetails ? FrmStmtsInvoiceLines.PaymentReceivedPayment?.ToString(CurrencyFormatter) : null;

        [FormTableColumn("CUST PO NO.", "Statement", Width = 100, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
        public string CustPO => FrmStmtsInvoiceLines.CustPO;

        [FormTableColumn("EX CHARGE", "Statement", Width = 100, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
        public string ExCharge => FrmStmtsInvoiceLines.ExCharge?.ToString(CurrencyFormatter);

        [FormTableColumn("TAX", "Statement", Width = 100, IsVisible = false, ContentAlignment = HorizontalAlignment.Right)]
        public string Tax => FrmStmtsInvoiceLines.Tax?.ToString(CurrencyFormatter);
    }

    /// <summary>
    /// Placeholder invoice record with fixed sample values, used whenever no real line is supplied.
    /// The row wrapper reads Applied and none of the settable members below.
    /// </summary>
    public class FormStmtsInvoiceLinesDummyDataModel : IFrmStmtsInvoiceLines
    {
        public string InvoicePO => "Invoice PO";

        public decimal? BalanceDue => 999;

        public decimal? Applied => 999;

        public string ID => "999999";

        public string Invoice => "9999999";

        public decimal? PaymentAllTypes => 999;

        public decimal? PaymentCreditsApplied => 999;

        public decimal? PaymentDiscountsApplied => 999;

        public decimal? PaymentReceivedPayment => 9999;
        public string CustPO => "9999999999";

        public DateTime? Date => DateUtility.NowForClient();

        public decimal? ExCharge => 999;

        public decimal? IncCharges => 9999;

        public string Memo => "This is Memo";

        public decimal? Tax => 9999;

        /// <summary>
        /// Plain auto-properties with no initializer, so they keep their defaults
        /// (DateTime.MinValue and nulls) unless a caller assigns them.
        /// </summary>
        public DateTime DueDate { get; set; }
        public IRptTerm Term { get; set; }
        public decimal? FinanceCharge { get; set; }

        public IEnumerable<IFrmInvoicePaymentLines> PaymentLines { get; set; }

        public IEnumerable<IFrmInvoicePaymentLines> CreditLines { get; set; }

        public IEnumerable<IFrmInvoicePaymentLines> RefundLines { get; set; }

        public IEnumerable<IFrmInvoicePaymentLines> DiscountLines { get; set; }

        /// <summary>
        /// -1 marks the record as not backed by a stored line.
        /// </summary>
        public int Id => -1;
    }
}
