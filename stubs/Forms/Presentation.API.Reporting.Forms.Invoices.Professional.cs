// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Professional
{
    public interface IFrmProfessionalInvoiceHeader : IFrmInvoiceHeader
    {
        string ACN { get; }
        decimal? Applied { get; }
        decimal? Balance { get; }
        string CardNumber { get; }
        string Category { get; }
        string ChequeNumber { get; }
        DateTime? DueDate { get; }
        decimal? ExSubtotal { get; }
        string InvoicePONo { get; }
        IEnumerable<IFrmInvoiceTaxLine> InvoiceTaxLines { get; }
        string InvoiceType { get; }
        string Memo { get; }
        string NameonCard { get; }
        string PaymentMethod { get; }
        string PaymentNotes { get; }
        IEnumerable<IFrmProfessionalInvoiceLines> ProfessionalInvoiceLines { get; }
        string ReferralSource { get; }
        string Salesperson { get; }
        decimal? Tax { get; }
        string TaxIDNumber { get; }
        IRptTerm Term { get; }
    }

    public interface IFrmProfessionalInvoiceLines : ILookupKey
    {
        string Description { get; set; }
        decimal? ExAmount { get; set; }
        decimal? IncAmount { get; set; }
        string JobDescription { get; }
        string JobName { get; }
        string JobNumber { get; }
        decimal? LineTax { get; set; }
        InvLineType LineType { get; set; }
        DateTime? RefDate { get; }
        string TaxCode { get; set; }
    }
}
