// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements
{
    public interface IFrmStatementInvoiceSummary : IFrmStatementsSummary
    {
        IEnumerable<IFrmStatementActivityLines> ActivityLines { get; }
        decimal CurrentBalance { get; }
        IEnumerable<IFrmStmtsInvoiceLines> FrmStmtsInvoiceLines { get; }
        DateTime? StatementDate { get; }
        DateTime? StatementFromDate { get; }
    }

    public interface IFrmStatementActivityLines : ILookupKey
    {
        decimal? BalanceDue { get; }
        string CustPONo { get; }
        DateTime Date { get; }
        decimal? ExCharge { get; }
        decimal? IncCharge { get; }
        string Memo { get; }
        decimal? Payment { get; }
        string StatementRef { get; }
        decimal? Tax { get; }
    }

    public interface IFrmStmtsInvoiceLines : ILookupKey
    {
        decimal? BalanceDue { get; }
        IEnumerable<IFrmInvoicePaymentLines> CreditLines { get; set; }
        string CustPO { get; }
        DateTime? Date { get; }
        IEnumerable<IFrmInvoicePaymentLines> DiscountLines { get; set; }
        decimal? ExCharge { get; }
        string ID { get; }
        decimal? IncCharges { get; }
        string Invoice { get; }
        string InvoicePO { get; }
        string Memo { get; }
        decimal? PaymentAllTypes { get; }
        decimal? PaymentCreditsApplied { get; }
        decimal? PaymentDiscountsApplied { get; }
        IEnumerable<IFrmInvoicePaymentLines> PaymentLines { get; set; }
        decimal? PaymentReceivedPayment { get; }
        IEnumerable<IFrmInvoicePaymentLines> RefundLines { get; set; }
        decimal? Tax { get; }
    }

    public interface IFrmInvoicePaymentLines
    {
        decimal? Amount { get; set; }
        DateTime? Date { get; set; }
        string InvoicePO { get; set; }
        string Memo { get; set; }
    }
}
