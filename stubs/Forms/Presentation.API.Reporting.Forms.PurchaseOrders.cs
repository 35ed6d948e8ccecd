// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.PurchaseOrders
{
    public enum PurchaseLineType
    {
        Expense,
    }

    public interface IFrmPurchaseOrderHeader : ILookupKey
    {
        string ABN { get; }
        string ABNBranch { get; }
        string ACN { get; }
        decimal? Applied { get; }
        decimal? AppliedForeign { get; }
        decimal? Balance { get; }
        decimal? BalanceForeign { get; }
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
        bool CardIsIndividual { get; }
        string CardName { get; }
        string Category { get; }
        string Comment { get; }
        string CompanyAddress { get; }
        string CompanyEmail { get; }
        string CompanyFax { get; }
        string CompanyName { get; }
        string CompanyPhone { get; }
        string Cust_SupplABN { get; }
        string Cust_SupplABNBranch { get; }
        DateTime? Date { get; }
        DateTime? DueDate { get; }
        decimal? ExFreight { get; }
        decimal? ExFreightForeign { get; }
        decimal? ExSubtotal { get; }
        decimal? ExSubtotalForeign { get; }
        decimal? ExSubtotalFreight { get; }
        decimal? ExSubtotalFreightForeign { get; }
        string ForeignCurrencyCode { get; }
        int? ForeignCurrencyId { get; }
        decimal? FreightTax { get; }
        decimal? FreightTaxForeign { get; }
        decimal? IncFreight { get; }
        decimal? IncFreightForeign { get; }
        decimal? IncSubtotal { get; }
        decimal? IncSubtotalForeign { get; }
        string InvoiceNo { get; }
        decimal? LocaltoForeignExchangeRate { get; }
        string Memo { get; }
        string NotesFromCard { get; }
        DateTime? PromisedDate { get; }
        string PurchaseType { get; }
        string SalesTaxNumber { get; }
        DateTime? ShipDate { get; }
        string ShipToAddress { get; }
        string ShipVia { get; }
        string SupplyInvNumber { get; }
        decimal? Tax { get; }
        string TaxCodeFreight { get; }
        decimal? TaxForeign { get; }
        string TaxIDNumber { get; }
        IEnumerable<IFrmPurchaseOrderTaxLine> TaxLines { get; }
        decimal? TaxSubtotal { get; }
        decimal? TaxSubtotalForeign { get; }
        IRptTerm Term { get; }
        decimal? Total { get; }
        decimal? TotalForeign { get; }
        decimal? TotalQty { get; }
    }

    public interface IFrmItemPurchaseOrder : IFrmPurchaseOrderHeader
    {
        IEnumerable<IFrmItemPurchaseOrderLine> PurchaseOrderHybridLines { get; }
        IEnumerable<IFrmItemPurchaseOrderLine> PurchaseOrderLines { get; }
    }

    public interface IFrmServicePurchaseOrder : IFrmPurchaseOrderHeader
    {
        IEnumerable<IFrmServicePurchaseOrderLine> PurchaseOrderLines { get; }
    }

    public interface IFrmProfessionalPurchaseOrder : IFrmPurchaseOrderHeader
    {
        IEnumerable<IFrmProfessionalPurchaseOrderLine> PurchaseOrderLines { get; }
    }

    public interface IFrmPurchaseOrderLine : ILookupKey
    {
        string Description { get; }
        decimal? ExAmount { get; }
        decimal? ExAmountForeign { get; }
        int? ForeignCurrencyId { get; }
        decimal? IncAmount { get; }
        decimal? IncAmountForeign { get; }
        string JobDescription { get; }
        string JobName { get; }
        string JobNumber { get; }
        decimal? LineTax { get; }
        decimal? LineTaxForeign { get; }
        PurchaseLineType LineType { get; set; }
        string TaxCode { get; }
    }

    public interface IFrmItemPurchaseOrderLine : IFrmPurchaseOrderLine
    {
        decimal? DiscPercentage { get; }
        decimal? ExPrice { get; }
        decimal? ExPriceForeign { get; }
        decimal? IncPrice { get; }
        decimal? IncPriceForeign { get; }
        string ItemCustomField1 { get; }
        string ItemCustomField2 { get; }
        string ItemCustomField3 { get; }
        string ItemCustomList1 { get; }
        string ItemCustomList2 { get; }
        string ItemCustomList3 { get; }
        string ItemDescription { get; }
        int LineNumber { get; set; }
        string MyItemNo { get; }
        decimal? QtyUnits { get; }
        decimal? ReceivedQty { get; }
        string SupplierItemNo { get; }
        string Unit { get; }
    }

    public interface IFrmServicePurchaseOrderLine : IFrmPurchaseOrderLine
    {
    }

    public interface IFrmProfessionalPurchaseOrderLine : IFrmPurchaseOrderLine
    {
        DateTime? RefDate { get; }
    }

    public interface IFrmPurchaseOrderTaxLine
    {
        int? ForeignCurrencyId { get; }
        decimal? PurchasesValue { get; }
        decimal? PurchasesValueForeign { get; }
        string TaxCodeDescription { get; }
        string TaxCodeImportConsolidated { get; }
        short? TaxCodeType { get; }
        double? TaxRate { get; }
        decimal? TaxTotal { get; }
        decimal? TaxTotalForeign { get; }
    }
}
