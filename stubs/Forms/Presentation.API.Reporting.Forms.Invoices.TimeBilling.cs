// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.TimeBilling
{
    public interface IFrmTimeBillingInvoiceHeader : IFrmInvoiceHeader
    {
        string ACN { get; }
        decimal? Applied { get; }
        decimal? Balance { get; }
        string CardNumber { get; }
        string Category { get; }
        string ChequeNumber { get; }
        DateTime? DueDate { get; }
        decimal? ExFreight { get; }
        decimal? ExSubtotal { get; }
        decimal? ExSubtotalFreight { get; }
        decimal? FreightTax { get; }
        decimal? IncFreight { get; }
        decimal? IncSubtotal { get; }
        string InvoicePONo { get; }
        IEnumerable<IFrmInvoiceTaxLine> InvoiceTaxLines { get; }
        string InvoiceType { get; }
        string Memo { get; }
        string NameonCard { get; }
        string PaymentMethod { get; }
        string PaymentNotes { get; }
        string ReferralSource { get; }
        string Salesperson { get; }
        string ShipToAddress { get; }
        string ShipVia { get; }
        decimal? Tax { get; }
        string TaxCodeFreight { get; }
        string TaxIDNumber { get; }
        IRptTerm Term { get; }
        IEnumerable<IFrmTimeBillingInvoiceLines> TimeBillingInvoiceLines { get; }
        decimal? TotalQty_Units { get; }
    }

    public interface IFrmTimeBillingInvoiceLines : ILookupKey
    {
        string Description { get; set; }
        string Description_BackOrderedLabel { get; }
        decimal? ExAmount { get; set; }
        decimal? ExRate { get; }
        decimal? IncAmount { get; set; }
        decimal? IncRate { get; }
        string JobDescription { get; }
        string JobName { get; }
        string JobNumber { get; }
        decimal? LineTax { get; }
        InvLineType LineType { get; set; }
        string MyActivityNo { get; }
        decimal? Qty_Units { get; }
        DateTime? ReferenceDate { get; }
        string TaxCode { get; }
        string Unit { get; }
    }
}
