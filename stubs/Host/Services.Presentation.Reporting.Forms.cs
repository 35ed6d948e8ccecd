// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements;

namespace VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Statements
{
    /// <summary>
    /// Host's plain statement line: src builds extra statement lines (payments, credits, refunds, discounts applied to an
    /// invoice) with an object initializer and hands them to FormStmtsInvoiceLines(IFrmStmtsInvoiceLines, string).
    /// </summary>
    public class FrmStatementsInvoiceLines : IFrmStmtsInvoiceLines
    {
        public int Id { get; set; }
        public decimal? BalanceDue { get; set; }
        public IEnumerable<IFrmInvoicePaymentLines> CreditLines { get; set; }
        public string CustPO { get; set; }
        public DateTime? Date { get; set; }
        public IEnumerable<IFrmInvoicePaymentLines> DiscountLines { get; set; }
        public decimal? ExCharge { get; set; }
        public string ID { get; set; }
        public decimal? IncCharges { get; set; }
        public string Invoice { get; set; }
        public string InvoicePO { get; set; }
        public string Memo { get; set; }
        public decimal? PaymentAllTypes { get; set; }
        public decimal? PaymentCreditsApplied { get; set; }
        public decimal? PaymentDiscountsApplied { get; set; }
        public IEnumerable<IFrmInvoicePaymentLines> PaymentLines { get; set; }
        public decimal? PaymentReceivedPayment { get; set; }
        public IEnumerable<IFrmInvoicePaymentLines> RefundLines { get; set; }
        public decimal? Tax { get; set; }
    }
}

namespace VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Invoices.Item
{
    /// <summary>
    /// Host's plain item invoice line; src reads LocationName when the line it was given is one of these.
    /// </summary>
    public class FrmPrePrintedItemLineInvoice : IFrmItemInvoiceLines
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public decimal? DiscPercentage { get; set; }
        public decimal? ExAmount { get; set; }
        public decimal? ExAmountForeign { get; set; }
        public decimal? ExPrice { get; set; }
        public decimal? ExPriceForeign { get; set; }
        public int? ForeignCurrencyId { get; set; }
        public decimal? IncAmount { get; set; }
        public decimal? IncAmountForeign { get; set; }
        public decimal? IncPrice { get; set; }
        public decimal? IncPriceForeign { get; set; }
        public string ItemCustomField1 { get; set; }
        public string ItemCustomField2 { get; set; }
        public string ItemCustomField3 { get; set; }
        public string ItemCustomList1 { get; set; }
        public string ItemCustomList2 { get; set; }
        public string ItemCustomList3 { get; set; }
        public string ItemDescription { get; set; }
        public string JobDescription { get; set; }
        public string JobName { get; set; }
        public string JobNumber { get; set; }
        public decimal? LineTax { get; set; }
        public decimal? LineTaxForeign { get; set; }
        public InvLineType LineType { get; set; }
        public string LocationName { get; set; }
        public string MyItemNo { get; set; }
        public decimal? Qty_Units { get; set; }
        public string TaxCode { get; set; }
        public string Unit { get; set; }
    }
}
