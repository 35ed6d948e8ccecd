// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Base
{
    public enum InvLineType
    {
        Service,
        Header,
        Notes,
        Quote,
    }

    public interface IFrmInvoiceHeader : ILookupKey, IUidable
    {
        string ABN { get; }
        string ABNBranch { get; }
        string BillerCode { get; set; }
        string CRN { get; set; }
        IRptCardSummary Card { get; }
        IFrmCardAddress CardAddress1 { get; }
        IFrmCardAddress CardAddress2 { get; }
        IFrmCardAddress CardAddress3 { get; }
        IFrmCardAddress CardAddress4 { get; }
        IFrmCardAddress CardAddress5 { get; }
        string CardCustomField1 { get; }
        string CardCustomField2 { get; }
        string CardCustomField3 { get; }
        string CardCustomList1 { get; }
        string CardCustomList2 { get; }
        string CardCustomList3 { get; }
        string CardID { get; }
        string CardName { get; }
        string Comment { get; }
        string CompanyAddress { get; }
        string CompanyEmail { get; }
        string CompanyFax { get; }
        string CompanyName { get; }
        string CompanyPhone { get; }
        string CustPONo { get; }
        string Cust_SupplABN { get; }
        string Cust_SupplABNBranch { get; }
        DateTime? Date { get; }
        int? ForeignCurrencyId { get; }
        bool HasOnlineInvoiceQRCode { get; }
        string InvoiceNo { get; }
        decimal? LocaltoForeignExchangeRate { get; }
        string NotesFromCard { get; }
        byte[] OnlineInvoiceQRCode { get; set; }
        string OnlineInvoiceUrl { get; set; }
        string SalesTaxNumber { get; }
        DateTime? ShipDate { get; }
        decimal? Total { get; }
    }

    public interface IFrmInvoiceTaxLine
    {
        int? ForeignCurrencyId { get; }
        decimal? SalesValue { get; }
        decimal? SalesValueForeign { get; }
        string TaxCodeDescription { get; }
        string TaxCodeImportConsolidated { get; }
        short? TaxCodeType { get; }
        double? TaxRate { get; }
        decimal? TaxTotal { get; }
        decimal? TaxTotalForeign { get; }
    }
}
