// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales
{
    public enum SaleReportStatus
    {
        Open,
        Closed,
        Credit,
        Order,
        RecurringInvoice,
        RecurringEstimate,
        Intrastat,
        TransactionJournal,
    }

    public enum SaleReportType
    {
        Unknown,
        Undetermined,
        Item,
        Service,
        Professional,
        TimeBilling,
        Miscellaneous,
        Activity,
        Historical,
        HistoricalSale,
    }

    public interface IRptReceivablesBase
    {
        VALNEVIK.Huxley.API.Core.IAmount AccountBalance { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
        int Id { get; set; }
        int CardId { get; set; }
        string CardName { get; set; }
        string Identifiers { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TotalAmountDue { get; set; }
    }

    public interface IRptReceivablesSummaryWithTax : IRptReceivablesBase
    {
        decimal TotalTaxAmount { get; set; }
    }

    public interface IRptReceivablesAgeingSummary : IRptReceivablesBase
    {
        VALNEVIK.Huxley.API.Core.IAmount Period1 { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Period2 { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Period3 { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Period4 { get; set; }
        string CardIdentifier { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address1 { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address2 { get; set; }
        DateTime? CustomerSince { get; set; }
        string CustomerTerms { get; set; }
        double VolumeDiscount { get; set; }
        string TaxIdNumber { get; set; }
        int AvgDaysToPay { get; set; }
        DateTime? LastSaleDate { get; set; }
        string LastSaleIdentifier { get; set; }
        int? LastSaleEventId { get; set; }
        DateTime? LastPaymentDate { get; set; }
        string LastPaymentIdentifier { get; set; }
        int? LastPaymentEventId { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount HighestInvoiceAmount { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount HighestReceivablesBalance { get; set; }
        string Period1Title { get; set; }
        string Period2Title { get; set; }
        string Period3Title { get; set; }
        string Period4Title { get; set; }
    }

    public interface IRptReceivablesAgeingDetail : IRptReceivablesBase
    {
        IRptReceivablesAgeingDetailInvoiceLine AgeingDetailInvoiceLines { get; set; }
        IRptReceivablesAgeingSummary Summary { get; set; }
        DateTime OverdueDate { get; set; }
    }

    public interface IRptReceivablesAgeingDetailInvoiceLine
    {
        int Id { get; set; }
        string Invoice { get; set; }
        DateTime Date { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount BalanceDue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Period1 { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Period2 { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Period3 { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Period4 { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount OriginalAmount { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TaxAmount { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount FreightAmount { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Applied { get; set; }
        string ReferenceForCard { get; set; }
        DateTime DueDate { get; set; }
        DateTime? PromisedDate { get; set; }
        string InvoiceTerms { get; set; }
        string Category { get; set; }
        string Salesperson { get; set; }
    }

    public interface IRptReferralSourceSummary
    {
        VALNEVIK.Huxley.API.Core.IAmount AmountValue { get; set; }
        int Id { get; set; }
        string ReferralSourceName { get; set; }
        int GrandReferralSourceCacheId { get; set; }
    }

    public interface IRptSalesCustomerPayment
    {
        VALNEVIK.Huxley.API.Core.IAmount SaleAmount { get; set; }
        int Id { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary SalePerson { get; set; }
        int RecordID { get; set; }
        string ReceiptNo { get; set; }
        DateTime DateOccurred { get; set; }
        string Memo { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Freight { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Tax { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount AmountPaid { get; set; }
        string ReferenceForCard { get; set; }
        SaleReportStatus Status { get; set; }
        SaleReportType Type { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses BillingAddress { get; set; }
        string Notes { get; set; }
        string Terms { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount CreditLimit { get; set; }
        double VolumeDiscount { get; set; }
        string TaxID { get; set; }
        DateTime? PromisedDate { get; set; }
        DateTime? DueDate { get; set; }
        string Comments { get; set; }
        string ShipVia { get; set; }
        decimal? DiscountAmount { get; set; }
        decimal? DiscountAmountForeign { get; set; }
        string PaymentMethod { get; set; }
        string PaymentNotes { get; set; }
        string CreditCardName { get; set; }
        string CreditCardNo { get; set; }
        string AuthCode { get; set; }
        string ChequeNo { get; set; }
        string BSB { get; set; }
        string AccountNo { get; set; }
        string AccountName { get; set; }
        string InvoiceNo { get; set; }
    }

    public interface IRptCustomerPaymentClosedInvoices
    {
        int Id { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary SalePerson { get; set; }
        string InvoiceNo { get; set; }
        DateTime DateOccurred { get; set; }
        string Memo { get; set; }
        bool IsForeignCurrency { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount SaleAmount { get; set; }
        decimal? SaleAmountForeign { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Tax { get; set; }
        decimal? TaxForeign { get; set; }
        string ReferenceForCard { get; set; }
        int DaysUntilPaid { get; set; }
        string TaxID { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
    }

    public interface IRptCustomerPaymentClosedInvoicesComposite
    {
        IEnumerable<IRptCustomerPaymentClosedInvoices> Records { get; set; }
        IEnumerable<VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCustomList> CustomLists { get; set; }
        IEnumerable<VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCustomListValue> CustomListValues { get; set; }
        IEnumerable<VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCustomField> CustomFields { get; set; }
    }

    public interface IRptSalesInvoiceTransactions
    {
        VALNEVIK.Huxley.API.Core.IAmount InvoiceAmount { get; set; }
        int Id { get; set; }
        int CardId { get; set; }
        int BusEventId { get; set; }
        int DrillDownId { get; set; }
        int AccountId { get; set; }
        int? LineNumber { get; set; }
        string InvoiceNo { get; set; }
        string EventId { get; set; }
        string FilterEventId { get; set; }
        DateTime DateOccurred { get; set; }
        int JournalType { get; set; }
        string Source { get; set; }
        string Memo { get; set; }
        int AccountChartLevel { get; set; }
        string AccountIdentifier { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency RptCurrency { get; set; }
        decimal? Charges { get; set; }
        decimal? Payments { get; set; }
        string CustomerPONo { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses BillingAddress { get; set; }
        string AccountName { get; set; }
        SaleReportStatus Status { get; set; }
        string CreditCardName { get; set; }
        string Terms { get; set; }
        DateTime? DueDate { get; set; }
        DateTime? PromisedDate { get; set; }
        int? CategoryId { get; set; }
        string Category { get; set; }
        int? SalespersonId { get; set; }
        string Salesperson { get; set; }
        string PaymentMethod { get; set; }
        string PaymentNotes { get; set; }
        string CreditCardNumber { get; set; }
        string AuthNoCode { get; set; }
        string ChequeNo { get; set; }
        string Bank { get; set; }
        string Branch { get; set; }
        string Drawer { get; set; }
        string Currency { get; set; }
        int ReferralSourceId { get; set; }
        string ReferralSource { get; set; }
        int ShippingMethodId { get; set; }
        string ShippingMethod { get; set; }
        int? ParentBusinessEventId { get; set; }
    }

    public interface IRptSalesRegisterDetail : IEntity
    {
        int RecordId { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount SaleAmountValue { get; set; }
        string InvoiceNo { get; set; }
        string ReferenceForCard { get; set; }
        int CardId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
        DateTime DateOccurred { get; set; }
        DateTime? DueDate { get; set; }
        DateTime? DatePromised { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TaxAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TotalAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount AppliedAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount BalanceDueValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount FreightValue { get; set; }
        string TaxIdNumber { get; set; }
        int SalePersonId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary SalePerson { get; set; }
        int ReferralSourceId { get; set; }
        string ReferralSource { get; set; }
        int CategoryId { get; set; }
        string Category { get; set; }
        int ShippingMethodId { get; set; }
        string ShippingMethod { get; set; }
        SaleReportStatus Status { get; set; }
        bool IsHistoricalSale { get; set; }
        string FreightTaxCode { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount FreightTaxAmountValue { get; set; }
        string Memo { get; set; }
        string Comment { get; set; }
        SaleReportType Type { get; set; }
        DateTime? DateClosed { get; set; }
        int? DaysTillPaid { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount CreditAmountValue { get; set; }
    }

    public interface IRptAnalyseSalesBase
    {
        int Id { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TotalSalesValue { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
    }

    public interface IRptCustomerAnalyseSales : IRptAnalyseSalesBase
    {
        string SalePersonName { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount CreditLimitValue { get; set; }
        string CustomerTerms { get; set; }
        string TaxIdNumber { get; set; }
        string ABNNumber { get; set; }
        string ABNBranch { get; set; }
    }

    public interface IRptCustomerAnalyseSalesFYComparison : IRptAnalyseSalesBase
    {
        VALNEVIK.Huxley.API.Core.IAmount SelectedYearTotalSalesValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount HighestSalesAmountValue { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount HighestBalanceValue { get; set; }
        DateTime? LastSalesDate { get; set; }
        DateTime? LastPaymentDate { get; set; }
        decimal AverageDaysToPay { get; set; }
    }

    public interface IRptCustomerAnalyseSalesMultiPeriod : IRptAnalyseSalesBase
    {
        decimal[] Periods { get; set; }
    }

    public interface IRptSalesPersonAnalyseSales : IRptAnalyseSalesBase
    {
        string Notes { get; set; }
        decimal? BillingRate { get; set; }
        decimal? CostPerHour { get; set; }
    }

    public interface IRptSalesPersonAnalyseSalesFYComparison : IRptAnalyseSalesBase
    {
        VALNEVIK.Huxley.API.Core.IAmount SelectedYearTotalSalesValue { get; set; }
    }

    public interface IRptSalesPersonAnalyseSalesMultiPeriod : IRptAnalyseSalesBase
    {
        decimal[] Periods { get; set; }
    }

    public interface IRptItemAnalyseSalesBase
    {
        int Id { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.IRptItemSummary ItemSummary { get; set; }
        decimal TotalSales { get; set; }
    }

    public interface IRptItemAnalyseSales : IRptItemAnalyseSalesBase
    {
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.IRptItemDetail ItemDetail { get; set; }
        decimal CostOfSales { get; set; }
        decimal GrossProfit { get; set; }
        decimal UnitSold { get; set; }
        decimal AverageCost { get; set; }
    }

    public interface IRptItemAnalyseSalesFYComparison : IRptItemAnalyseSalesBase
    {
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.IRptItemDetail ItemDetail { get; set; }
        decimal SelectedYearTotalSales { get; set; }
        decimal TotalUnits { get; set; }
        decimal SelectedYearTotalUnits { get; set; }
        decimal CostOfSales { get; set; }
        decimal SelectedYearCostOfSales { get; set; }
        decimal GrossProfit { get; set; }
        decimal SelectedYearGrossProfit { get; set; }
    }

    public interface IRptItemAnalyseSalesMultiPeriod : IRptItemAnalyseSalesBase
    {
        decimal[] SalesPeriods { get; set; }
        decimal[] CostOfSalesPeriods { get; set; }
        decimal[] SoldUnitsPeriods { get; set; }
        decimal TotalCostOfSales { get; set; }
        decimal TotalSoldUnits { get; set; }
    }

    public interface IRptActivityAnalyseSalesBase
    {
        int Id { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling.IRptActivitySummary ActivitySummary { get; set; }
        decimal TotalSales { get; set; }
    }

    public interface IRptActivityAnalyseSales : IRptActivityAnalyseSalesBase
    {
        decimal CostOfSales { get; set; }
        decimal GrossProfit { get; set; }
        decimal UnitsBillded { get; set; }
    }

    public interface IRptActivityAnalyseSalesFYComparison : IRptActivityAnalyseSalesBase
    {
        decimal SelectedYearTotalSales { get; set; }
        decimal TotalUnits { get; set; }
        decimal SelectedYearTotalUnits { get; set; }
        decimal GrossProfit { get; set; }
        decimal SelectedYearGrossProfit { get; set; }
    }

    public interface IRptActivityAnalyseSalesMultiPeriod : IRptActivityAnalyseSalesBase
    {
        decimal[] SalesPeriods { get; set; }
        decimal[] CostOfSalesPeriods { get; set; }
        decimal[] SoldUnitsPeriods { get; set; }
        decimal TotalCostOfSales { get; set; }
        decimal TotalSoldUnits { get; set; }
    }

    public interface IRptActivitySaleSummary
    {
        VALNEVIK.Huxley.API.Core.IAmount AppliedAmount { get; set; }
        int Id { get; set; }
        int RecordId { get; set; }
        string EventId { get; set; }
        string CustomerPONo { get; set; }
        int? CustomerId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Customer { get; set; }
        DateTime DateOccurred { get; set; }
        DateTime? DatePromised { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount SaleAmount { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount BalanceDue { get; set; }
        int? SalePersonId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary SalePerson { get; set; }
        int? ActivityId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptActivity Activity { get; set; }
        decimal Quantity { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Amount { get; set; }
        int? ReferralSourceId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptReferralSource ReferralSource { get; set; }
        int? CategoryId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.IRptCategorySummary Category { get; set; }
        int? ShippingMethodId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptShippingMethod ShippingMethod { get; set; }
        SaleReportStatus Status { get; set; }
        SaleReportType Type { get; set; }
    }

    public interface IRptActivitySaleDetail : IRptActivitySaleSummary
    {
        string ShipToAddress { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Freight { get; set; }
        string FreightTaxCode { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount FreightTaxAmount { get; set; }
        string Memo { get; set; }
        string Comment { get; set; }
        int? TermId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptTerm Term { get; set; }
        IRptActivitySaleLine Line { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses BillingAddress { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses ShippingAddress { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address3 { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address4 { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address5 { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount CreditLimit { get; set; }
        string TaxIdNumber { get; set; }
    }

    public interface IRptActivitySaleLine
    {
        DateTime? Date { get; set; }
        int? ActivityId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptActivity Activity { get; set; }
        int? JobId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        decimal? UnitCount { get; set; }
        string Description { get; set; }
        string TaxCode { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TaxAmount { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount Amount { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount TotalAmount { get; set; }
    }

    public interface IRptGISCustomer : IRptCustomerSaleSummary
    {
        VALNEVIK.Huxley.API.Core.IAmount LineAmount { get; set; }
        int? JobId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses BillingAddress { get; set; }
        decimal? LineAmountForeign { get; set; }
    }

    public interface IRptGISSale : IRptItemSaleSummary
    {
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common.IRptCurrency Currency { get; set; }
        int? JobId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses BillingAddress { get; set; }
    }

    public interface IRptToDoListOrders : IEntity
    {
        int OrderId { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        string EventId { get; set; }
        DateTime? PromisedDate { get; set; }
        decimal BalanceDue { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address { get; set; }
        decimal OriginalAmount { get; set; }
        decimal AmountPaid { get; set; }
        string ReferenceForCard { get; set; }
        string SalesPersonName { get; set; }
        string Terms { get; set; }
        string ShipVia { get; set; }
        string ShippingAddress { get; set; }
        short EventType { get; set; }
    }

    public interface IRptToDoListReceivables : IEntity
    {
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }
        string EventId { get; set; }
        DateTime DueDate { get; set; }
        DateTime OverdueDate { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount BalanceDue { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptAddresses Address { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount OriginalAmount { get; set; }
        VALNEVIK.Huxley.API.Core.IAmount AmountPaid { get; set; }
        string ReferenceForCard { get; set; }
    }

    public interface IRptCustomerReimbursableExpenses
    {
        int Id { get; set; }
        string Description { get; set; }
        DateTime? DateInvoice { get; set; }
        decimal? Cost { get; set; }
        bool IsReimburse { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
        string CustomField1 { get; set; }
        string CustomField2 { get; set; }
        string CustomField3 { get; set; }
        string JournalMemo { get; set; }
        string PurchaseNumber { get; set; }
        string SupplierInvNumber { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Supplier { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.IRptAccountSummary Account { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs.IRptJob Job { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary LinkedCustomer { get; set; }
        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases.PurchaseReportStatus? PurchaseStatus { get; set; }
        string ItemNumber { get; set; }
        string ItemName { get; set; }
    }
}
