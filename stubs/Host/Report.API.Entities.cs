// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Report.API.Entities
{
    public interface IRptReceivablesReconciliationDetail : VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptReceivablesBase
    {
        IRptCurrency Currency { get; set; }

        IRptReceivablesReconciliationDetailInvoiceLines DetailInvoiceLines { get; set; }

        DateTime OverdueDate { get; set; }

        IRptReceivableReconciliationSummary Summary { get; set; }
    }

    public interface IRptReceivableReconciliationSummary : VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptReceivablesBase
    {
        IRptAddresses Address1 { get; set; }

        IRptAddresses Address2 { get; set; }

        int AvgDaysToPay { get; set; }

        IRptCardSummary CardSummary { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime? CustomerSince { get; set; }

        string CustomerTerms { get; set; }

        decimal HighestInvoiceAmount { get; set; }

        decimal HighestReceivablesBalance { get; set; }

        DateTime? LastPaymentDate { get; set; }

        int? LastPaymentEventId { get; set; }

        string LastPaymentIdentifier { get; set; }

        DateTime? LastSaleDate { get; set; }

        int? LastSaleEventId { get; set; }

        string LastSaleIdentifier { get; set; }

        decimal Period1 { get; set; }

        decimal Period1Foreign { get; set; }

        string Period1Title { get; set; }

        decimal Period2 { get; set; }

        decimal Period2Foreign { get; set; }

        string Period2Title { get; set; }

        decimal Period3 { get; set; }

        decimal Period3Foreign { get; set; }

        string Period3Title { get; set; }

        decimal Period4 { get; set; }

        decimal Period4Foreign { get; set; }

        string Period4Title { get; set; }

        string TaxIdNumber { get; set; }

        double VolumeDiscount { get; set; }
    }

    public interface IRptCategoriesGeneralLedgerDetail
    {
        int? AccountId { get; set; }

        string AccountIdentifier { get; set; }

        string AccountName { get; set; }

        short AccountType { get; set; }

        string AllocationMemo { get; set; }

        decimal BeginningBalance { get; set; }

        int? BusinessEventID { get; set; }

        int? CardId { get; set; }

        string CardName { get; set; }

        string CategoryDescription { get; set; }

        int? CategoryID { get; set; }

        string CategoryName { get; set; }

        string CategoryNumber { get; set; }

        string Comments { get; set; }

        decimal? Credit { get; set; }

        string Currency { get; set; }

        IRptCurrency CurrencyType { get; set; }

        DateTime? Date { get; set; }

        decimal? Debit { get; set; }

        string Description { get; set; }

        DateTime? DueDate { get; set; }

        int EventType { get; set; }

        DateTime? FinishDate { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        string InvoicesOrPO { get; set; }

        bool Is13Period { get; set; }

        bool? IsActive { get; set; }

        bool? IsTrackingReimbursements { get; set; }

        string JobContact { get; set; }

        string JobDescription { get; set; }

        int? JobId { get; set; }

        string JobIdentifier { get; set; }

        string JobManager { get; set; }

        string JobName { get; set; }

        bool? JobStatus { get; set; }

        int? JournalType { get; set; }

        string LinkedCustomer { get; set; }

        string Memo { get; set; }

        double? PercentageComplete { get; set; }

        DateTime? PromisedDate { get; set; }

        DateTime? ReconciledDate { get; set; }

        string Salesman { get; set; }

        DateTime? SessionDate { get; set; }

        string Source { get; set; }

        DateTime? StartDate { get; set; }

        string SubJobIdentifier { get; set; }

        decimal TaxAmount { get; set; }

        string TaxCode { get; set; }

        string Terms { get; set; }

        int UserId { get; set; }
    }

    public interface IRptPayablesReconciliationDetail : VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptPayablesReconciliationBase
    {
        DateTime OverdueDate { get; set; }

        IRptPayablesReconciliationDetailBillLines ReconciliationDetailBillLines { get; set; }

        IRptPayablesReconciliationSummary Summary { get; set; }
    }

    public interface IRptPayablesReconciliationSummary : VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptPayablesReconciliationBase
    {
        IRptAddresses Address1 { get; set; }

        IRptAddresses Address2 { get; set; }

        decimal AvgDaysToPay { get; set; }

        IRptCardSummary CardSummary { get; set; }

        IAmount HighestBillAmount { get; set; }

        IAmount HighestPayablesBalance { get; set; }

        DateTime? LastPaymentDate { get; set; }

        string LastPaymentIdentifier { get; set; }

        int LastPaymentRecordId { get; set; }

        DateTime? LastPurchaseDate { get; set; }

        string LastPurchaseIdentifier { get; set; }

        int LastPurchaseRecordId { get; set; }

        IAmount Period1 { get; set; }

        string Period1Title { get; set; }

        IAmount Period2 { get; set; }

        string Period2Title { get; set; }

        IAmount Period3 { get; set; }

        string Period3Title { get; set; }

        IAmount Period4 { get; set; }

        string Period4Title { get; set; }

        DateTime? SupplierSince { get; set; }

        string SupplierTerms { get; set; }

        string TaxIdNumber { get; set; }

        double VolumeDiscount { get; set; }
    }

    public interface IRptInventoryValueReconciliation
    {
        decimal AccountBalance { get; set; }

        int AccountId { get; set; }

        string AccountName { get; set; }

        string AccountNumber { get; set; }

        string AssetAccount { get; set; }

        decimal? BaseSellingPrice { get; set; }

        string BuyingUnitOfMeasure { get; set; }

        decimal? CurrentValue { get; set; }

        decimal? CurrentValueOnHand { get; set; }

        int Id { get; set; }

        string ItemDescription { get; set; }

        int ItemId { get; set; }

        string ItemName { get; set; }

        string ItemNumber { get; set; }

        decimal? LastPuchasedPrice { get; set; }

        double? QuantityOnHand { get; set; }

        double? QuantityOnHandAsOfDate { get; set; }

        string SellingUnitOfMeasure { get; set; }

        decimal? StandardCost { get; set; }
    }

    public interface IRptReceivablesReconciliationDetailInvoiceLines
    {
        decimal Applied { get; set; }

        decimal BalanceDue { get; set; }

        decimal BalanceDueForeign { get; set; }

        string Category { get; set; }

        DateTime Date { get; set; }

        DateTime DueDate { get; set; }

        decimal FreightAmount { get; set; }

        int Id { get; set; }

        string Invoice { get; set; }

        string InvoiceTerms { get; set; }

        decimal OriginalAmount { get; set; }

        decimal Period1 { get; set; }

        decimal Period1Foreign { get; set; }

        decimal Period2 { get; set; }

        decimal Period2Foreign { get; set; }

        decimal Period3 { get; set; }

        decimal Period3Foreign { get; set; }

        decimal Period4 { get; set; }

        decimal Period4Foreign { get; set; }

        DateTime? PromisedDate { get; set; }

        string ReferenceForCard { get; set; }

        string Salesperson { get; set; }

        decimal TaxAmount { get; set; }
    }

    public interface IRptPayablesReconciliationDetailBillLines
    {
        IAmount Applied { get; set; }

        IAmount BalanceDue { get; set; }

        decimal BalanceDueForeign { get; set; }

        string Bill { get; set; }

        string BillTerms { get; set; }

        string Category { get; set; }

        DateTime Date { get; set; }

        DateTime DueDate { get; set; }

        IAmount FreightAmount { get; set; }

        int Id { get; set; }

        IAmount OriginalAmount { get; set; }

        IAmount Period1 { get; set; }

        decimal Period1Foreign { get; set; }

        IAmount Period2 { get; set; }

        decimal Period2Foreign { get; set; }

        IAmount Period3 { get; set; }

        decimal Period3Foreign { get; set; }

        IAmount Period4 { get; set; }

        decimal Period4Foreign { get; set; }

        DateTime? PromisedDate { get; set; }

        string ReferenceForCard { get; set; }

        IAmount TaxAmount { get; set; }
    }

    /// <summary>Rows of a report with the custom lists and fields its columns can show.</summary>
    public interface IRptCompositeRecords<T>
    {
        IEnumerable<T> Records { get; set; }

        bool HasMultipleLocations { get; set; }

        IEnumerable<IRptCustomList> CustomLists { get; set; }

        IEnumerable<IRptCustomListValue> CustomListValues { get; set; }

        IEnumerable<IRptCustomField> CustomFields { get; set; }
    }
}
