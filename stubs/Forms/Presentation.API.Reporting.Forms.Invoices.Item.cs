// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item
{
    public interface IFrmInvoiceLineBase : ILookupKey
    {
        int? ForeignCurrencyId { get; set; }
    }

    public interface IFrmTaxInvoiceLineBase
    {
    }

    public interface IFrmItemInvoiceHeader : IFrmInvoiceHeader
    {
        string ACN { get; }
        decimal? Applied { get; }
        decimal? AppliedForeign { get; }
        decimal? Balance { get; }
        decimal? BalanceForeign { get; }
        string CardNumber { get; }
        string Category { get; }
        string ChequeNumber { get; }
        DateTime? DueDate { get; }
        decimal? ExFreight { get; }
        decimal? ExFreightForeign { get; }
        decimal? ExSubtotal { get; }
        decimal? ExSubtotalForeign { get; }
        decimal? ExSubtotalFreight { get; }
        decimal? ExSubtotalFreightForeign { get; }
        string ForeignCurrencyCode { get; }
        decimal? FreightTax { get; }
        decimal? FreightTaxForeign { get; }
        decimal? IncFreight { get; }
        decimal? IncFreightForeign { get; }
        decimal? IncSubtotal { get; }
        decimal? IncSubtotalForeign { get; }
        string InvoicePONo { get; }
        IEnumerable<IFrmInvoiceTaxLine> InvoiceTaxLines { get; }
        string InvoiceType { get; }
        IEnumerable<IFrmItemInvoiceLines> ItemInvoiceLines { get; }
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
        decimal? TaxForeign { get; }
        string TaxIDNumber { get; }
        decimal? TaxSubtotal { get; }
        decimal? TaxSubtotalForeign { get; }
        IRptTerm Term { get; }
        decimal? TotalForeign { get; }
        decimal? TotalInvQty_Units { get; }
        decimal? TotalQty_Units { get; }
    }

    public interface IFrmItemInvoiceLines : IFrmInvoiceLineBase
    {
        string Description { get; set; }
        decimal? DiscPercentage { get; }
        decimal? ExAmount { get; set; }
        decimal? ExAmountForeign { get; set; }
        decimal? ExPrice { get; }
        decimal? ExPriceForeign { get; }
        decimal? IncAmount { get; set; }
        decimal? IncAmountForeign { get; set; }
        decimal? IncPrice { get; }
        decimal? IncPriceForeign { get; }
        string ItemCustomField1 { get; }
        string ItemCustomField2 { get; }
        string ItemCustomField3 { get; }
        string ItemCustomList1 { get; }
        string ItemCustomList2 { get; }
        string ItemCustomList3 { get; }
        string ItemDescription { get; }
        string JobDescription { get; }
        string JobName { get; }
        string JobNumber { get; }
        decimal? LineTax { get; }
        decimal? LineTaxForeign { get; }
        InvLineType LineType { get; set; }
        string MyItemNo { get; }
        decimal? Qty_Units { get; }
        string TaxCode { get; }
        string Unit { get; }
    }

    public interface IFrmServiceInvoiceHeader : IFrmInvoiceHeader
    {
        string ACN { get; }
        decimal? Applied { get; }
        decimal? AppliedForeign { get; }
        decimal? Balance { get; }
        decimal? BalanceForeign { get; }
        string CardNumber { get; }
        string Category { get; }
        string ChequeNumber { get; }
        DateTime? DueDate { get; }
        decimal? ExFreight { get; }
        decimal? ExFreightForeign { get; }
        decimal? ExSubtotal { get; }
        decimal? ExSubtotalForeign { get; }
        decimal? ExSubtotalFreight { get; }
        decimal? ExSubtotalFreightForeign { get; }
        string ForeignCurrencyCode { get; }
        decimal? FreightTax { get; }
        decimal? FreightTaxForeign { get; }
        decimal? IncFreight { get; }
        decimal? IncFreightForeign { get; }
        decimal? IncSubtotal { get; }
        decimal? IncSubtotalForeign { get; }
        string InvoicePONo { get; }
        IEnumerable<IFrmInvoiceTaxLine> InvoiceTaxLines { get; }
        string InvoiceType { get; }
        string Memo { get; }
        string NameonCard { get; }
        string PaymentMethod { get; }
        string PaymentNotes { get; }
        string ReferralSource { get; }
        string Salesperson { get; }
        IEnumerable<IFrmServiceInvoiceLines> ServiceInvoiceLines { get; }
        string ShipToAddress { get; }
        string ShipVia { get; }
        decimal? Tax { get; }
        string TaxCodeFreight { get; }
        decimal? TaxForeign { get; }
        string TaxIDNumber { get; }
        decimal? TaxSubtotal { get; }
        decimal? TaxSubtotalForeign { get; }
        IRptTerm Term { get; }
        decimal? TotalForeign { get; }
    }

    public interface IFrmServiceInvoiceLines : ILookupKey
    {
        string Description { get; set; }
        decimal? ExAmount { get; set; }
        decimal? ExAmountForeign { get; set; }
        int? ForeignCurrencyId { get; set; }
        decimal? IncAmount { get; set; }
        decimal? IncAmountForeign { get; set; }
        string JobDescription { get; }
        string JobName { get; }
        string JobNumber { get; }
        decimal? LineTax { get; set; }
        decimal? LineTaxForeign { get; set; }
        InvLineType LineType { get; set; }
        string TaxCode { get; set; }
    }
}
