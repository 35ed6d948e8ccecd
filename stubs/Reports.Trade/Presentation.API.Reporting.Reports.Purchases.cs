// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases
{
    public enum PurchaseReportStatus
    {
        Open,
        Closed,
        Order,
        Quote,
        Recorded,
        FullyPaid,
        Voided,
        NotSalePurchase,
    }

    public enum PurchaseReportType
    {
        Unknown,
        Items,
        Service,
        Professional,
        Miscellaneous,
        HistoricalPurchase,
    }

    public interface IRptItemPurchasesSummary
    {
        int Id { get; set; }
        int? SupplierId { get; set; }
        string SupplierCardName { get; set; }
        decimal PurchaseAmount { get; set; }
        decimal Quantity { get; set; }
        int? LocationId { get; set; }
        int ItemId { get; set; }
        string ItemName { get; set; }
        string ItemDescription { get; set; }
        string ItemCustomList1 { get; set; }
        string ItemCustomList2 { get; set; }
        string ItemCustomList3 { get; set; }
        string ItemCustomField1 { get; set; }
        string ItemCustomField2 { get; set; }
        string ItemCustomField3 { get; set; }
        decimal? ItemAverageCost { get; set; }
        decimal? ItemStandardCost { get; set; }
        decimal? ItemSalePrice { get; set; }
        string ItemSupplierItemNumber { get; set; }
        string ItemNumber { get; set; }
        string LocationIdentifier { get; set; }
        string LocationName { get; set; }
    }

    public interface IRptItemPurchasesDetail : IRptItemPurchasesSummary
    {
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptTerm Term { get; set; }
        int? LineJobId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        int VoucherId { get; set; }
        string EventId { get; set; }
        string SupplierInvoiceNumber { get; set; }
        DateTime DateOccurred { get; set; }
        DateTime? DatePromised { get; set; }
        decimal? AppliedAmount { get; set; }
        decimal BalanceDue { get; set; }
        decimal? ReceivedQuantity { get; set; }
        decimal? ItemOnHandQuantity { get; set; }
        string ItemBuyingUom { get; set; }
        string ItemSellingUom { get; set; }
        decimal ItemLastCost { get; set; }
        decimal? ItemLastPurchasePrice { get; set; }
        string SupplierNotes { get; set; }
        string CategoryIdentifier { get; set; }
        string ShippingMethodDescription { get; set; }
        PurchaseReportStatus Status { get; set; }
        string ShipToAddress { get; set; }
        string Memo { get; set; }
        string Comment { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses SupplierAddress1 { get; set; }
        decimal SupplierCreditLimit { get; set; }
        decimal SupplierVolumeDiscount { get; set; }
        string SupplierTaxIdNumber { get; set; }
        string SupplierCardIdentifier { get; set; }
        decimal LineImportDutyAmount { get; set; }
        string LineDescription { get; set; }
        decimal LineUnitAmount { get; set; }
        decimal LineUnitAmountInclusive { get; set; }
        decimal LinePercentDiscount { get; set; }
        string LineTaxCode { get; set; }
        decimal LineTaxAmount { get; set; }
    }

    public interface IRptPayablesBase
    {
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptForeignCurrency ForeignCurrency { get; set; }
        int Id { get; set; }
        int CardId { get; set; }
        string CardName { get; set; }
        string Identifiers { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        decimal TotalAmountDue { get; set; }
        decimal TotalAmountDueForeign { get; set; }
        decimal AccountBalance { get; set; }
    }

    public interface IRptPayablesAgeingSummary : IRptPayablesBase
    {
        decimal Period1 { get; set; }
        decimal Period1Foreign { get; set; }
        decimal Period2 { get; set; }
        decimal Period2Foreign { get; set; }
        decimal Period3 { get; set; }
        decimal Period3Foreign { get; set; }
        decimal Period4 { get; set; }
        decimal Period4Foreign { get; set; }
        string CardIdentifier { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address1 { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address2 { get; set; }
        DateTime? SupplierSince { get; set; }
        string SupplierTerms { get; set; }
        double VolumeDiscount { get; set; }
        string TaxIdNumber { get; set; }
        decimal AvgDaysToPay { get; set; }
        DateTime? LastPurchaseDate { get; set; }
        int LastPurchaseRecordId { get; set; }
        string LastPurchaseIdentifier { get; set; }
        DateTime? LastPaymentDate { get; set; }
        int LastPaymentRecordId { get; set; }
        string LastPaymentIdentifier { get; set; }
        decimal HighestBillAmount { get; set; }
        decimal HighestPayablesBalance { get; set; }
        string Period1Title { get; set; }
        string Period2Title { get; set; }
        string Period3Title { get; set; }
        string Period4Title { get; set; }
    }

    public interface IRptPayablesAgeingDetail : IRptPayablesBase
    {
        IRptPayablesAgeingDetailBillLine AgeingDetailBillLines { get; set; }
        DateTime OverdueDate { get; set; }
        IRptPayablesAgeingSummary Summary { get; set; }
    }

    public interface IRptPayablesAgeingDetailBillLine
    {
        int Id { get; set; }
        string Bill { get; set; }
        DateTime Date { get; set; }
        decimal BalanceDue { get; set; }
        decimal Period1 { get; set; }
        decimal Period2 { get; set; }
        decimal Period3 { get; set; }
        decimal Period4 { get; set; }
        decimal OriginalAmount { get; set; }
        decimal TaxAmount { get; set; }
        decimal? FreightAmount { get; set; }
        decimal Applied { get; set; }
        string ReferenceForCard { get; set; }
        DateTime DueDate { get; set; }
        DateTime? PromisedDate { get; set; }
        string BillTerms { get; set; }
        string Category { get; set; }
    }

    public interface IRptPayablesSummaryWithTax : IRptPayablesBase
    {
        decimal TotalTaxAmount { get; set; }
    }

    public interface IRptPurchaseBillTransactions
    {
        int Id { get; set; }
        int BusEventId { get; set; }
        int CardId { get; set; }
        string CardName { get; set; }
        int AccountId { get; set; }
        int? LineNumber { get; set; }
        string PurchaseNo { get; set; }
        string EventId { get; set; }
        string FilterEventId { get; set; }
        DateTime DateOccurred { get; set; }
        int JournalType { get; set; }
        string Source { get; set; }
        string Memo { get; set; }
        string Identifier { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Charges { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Payments { get; set; }
        string SupplierInvNo { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses BillingAddress { get; set; }
        string AccountName { get; set; }
        PurchaseReportStatus Status { get; set; }
        string Terms { get; set; }
        DateTime? DueDate { get; set; }
        DateTime? PromisedDate { get; set; }
        int? CategoryId { get; set; }
        string Category { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
        decimal PurchaseAmount { get; set; }
        int ShippingMethodId { get; set; }
        string ShippingMethod { get; set; }
        int? ParentBusinessEventId { get; set; }
        string CardIdentifier { get; set; }
        int? ForeignCurrencyId { get; set; }
    }

    public interface IRptPurchaseRegisterDetail
    {
        int Id { get; set; }
        int RecordId { get; set; }
        string PurchaseNo { get; set; }
        string SupplierInvoiceNo { get; set; }
        int CardId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Supplier { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
        DateTime DateOccurred { get; set; }
        DateTime? DueDate { get; set; }
        DateTime? DatePromised { get; set; }
        string TaxIdNumber { get; set; }
        int CategoryId { get; set; }
        string Category { get; set; }
        int ShippingMethodId { get; set; }
        string ShippingMethod { get; set; }
        PurchaseReportStatus Status { get; set; }
        bool IsHistoricalPurchase { get; set; }
        string FreightTaxCode { get; set; }
        string Memo { get; set; }
        string Comment { get; set; }
        PurchaseReportType Type { get; set; }
        DateTime? DateClosed { get; set; }
        bool IsItemReceived { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount PurchaseAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TaxAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TotalAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount AppliedAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount BalanceDueValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount FreightValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount DebitAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount FreightTaxAmountValue { get; set; }
    }

    public interface IRptPurchaseRegisterDetailComposite
    {
        IEnumerable<IRptPurchaseRegisterDetail> Records { get; set; }
        IEnumerable<VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCustomList> CustomLists { get; set; }
        IEnumerable<VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCustomListValue> CustomListValues { get; set; }
        IEnumerable<VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCustomField> CustomFields { get; set; }
    }

    public interface IRptPurchaseRegisterOpenItemReceipts
    {
        int Id { get; set; }
        int RecordId { get; set; }
        string PurchaseNo { get; set; }
        string SupplierInvoiceNo { get; set; }
        int CardId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Supplier { get; set; }
        int? ItemId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.IRptItemSummary ItemSummary { get; set; }
        string LineDescription { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
        DateTime DateOccurred { get; set; }
        DateTime? DatePromised { get; set; }
        int CategoryId { get; set; }
        string Category { get; set; }
        int ShippingMethodId { get; set; }
        string ShippingMethod { get; set; }
        string Memo { get; set; }
        decimal OrderedQuantity { get; set; }
        decimal ReceivedQuantity { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount ReceivedValueAmount { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount PriceAmount { get; set; }
        int? ForeignCurrencyId { get; set; }
    }

    public interface IRptSupplierPayments
    {
        int Id { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Supplier { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address1 { get; set; }
        string TaxIdNumber { get; set; }
        string Terms { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount AmountPaidValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount CreditLimitValue { get; set; }
    }

    public interface IRptAnalysePurchasesBase
    {
        int Id { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TotalPurchasesValue { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
    }

    public interface IRptSupplierAnalysePurchases : IRptAnalysePurchasesBase
    {
        string TaxIdNumber { get; set; }
    }

    public interface IRptSupplierAnalysePurchasesFYComparison : IRptAnalysePurchasesBase
    {
        VALNEVIK.Huxley.API.Core.IAmount SelectedYearTotalPurchasesValue { get; set; }
    }

    public interface IRptSupplierAnalysePurchasesMultiPeriod : IRptAnalysePurchasesBase
    {
        decimal[] Periods { get; set; }
    }

    public interface IRptSupplierPurchasesSummary
    {
        int Id { get; set; }
        int RecordId { get; set; }
        string EventId { get; set; }
        string SupplierInvNo { get; set; }
        int? SupplierId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Supplier { get; set; }
        DateTime DateOccurred { get; set; }
        int? TermId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptTerm Term { get; set; }
        DateTime? DueDate { get; set; }
        DateTime? DatePromised { get; set; }
        decimal? TotalAmountForeign { get; set; }
        string TaxIdNumber { get; set; }
        int? CategoryId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.IRptCategorySummary Category { get; set; }
        int? ShippingMethodId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptShippingMethod ShippingMethod { get; set; }
        string Memo { get; set; }
        string ShipToAddress { get; set; }
        PurchaseReportStatus Status { get; set; }
        PurchaseReportType Type { get; set; }
        decimal PurchaseAmountValue { get; set; }
        decimal TaxAmountValue { get; set; }
        decimal TotalAmountValue { get; set; }
        decimal AppliedAmountValue { get; set; }
        decimal FreightValue { get; set; }
        decimal? DiscountAmountValue { get; set; }
        int? ForeignCurrencyId { get; set; }
        string ForeignCurrencyCode { get; set; }
        decimal? PurchaseAmountForeign { get; set; }
        decimal? TaxAmountForeign { get; set; }
        decimal? AppliedAmountForeign { get; set; }
        decimal? FreightForeign { get; set; }
        decimal? DiscountAmountForeign { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
    }

    public interface IRptSupplierPurchasesDetail : IRptSupplierPurchasesSummary
    {
        IRptSupplierPurchasesLine Line { get; set; }
        double VolumeDiscount { get; set; }
        string Comment { get; set; }
        string FreightTaxCode { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address1 { get; set; }
        decimal FreightTaxAmountValue { get; set; }
        decimal FreightImportDutyAmountValue { get; set; }
        decimal CreditLimitValue { get; set; }
        decimal? FreightTaxAmountForeign { get; set; }
        decimal? FreightImportDutyAmountForeign { get; set; }
        decimal? CreditLimitForeign { get; set; }
    }

    public interface IRptSupplierPurchasesLine
    {
        int? AccountId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.IRptAccountSummary Account { get; set; }
        int? ItemId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.IRptItemSummary Item { get; set; }
        int? LocationId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Locations.IRptLocation Location { get; set; }
        int? JobId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        decimal? UnitCount { get; set; }
        string Description { get; set; }
        decimal? AmountForeignValue { get; set; }
        decimal AmountValue { get; set; }
        decimal? TaxAmountForeignValue { get; set; }
        decimal TaxAmountValue { get; set; }
        decimal? ImportDutyAmountForeign { get; set; }
        decimal ImportDutyAmountValue { get; set; }
        string TaxCode { get; set; }
    }

    public interface IRptToDoListExpiringDiscounts
    {
        int Id { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        string EventId { get; set; }
        DateTime DueDate { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount BalanceDueValue { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount OriginalAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount AmountPaidValue { get; set; }
        string ReferenceForCard { get; set; }
    }

    public interface IRptToDoListPayables
    {
        int Id { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        string EventId { get; set; }
        DateTime DueDate { get; set; }
        DateTime OverdueDate { get; set; }
        decimal BalanceDue { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address { get; set; }
        decimal OriginalAmount { get; set; }
        decimal AmountPaid { get; set; }
        string ReferenceForCard { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount BalanceDueValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount OriginalAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount AmountPaidValue { get; set; }
    }
}
