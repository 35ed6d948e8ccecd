// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards
{
    public interface IRptAddresses
    {
        string Address { get; set; }

        string City { get; set; }

        string ContactName { get; set; }

        string Country { get; set; }

        string Email { get; set; }

        string Fax { get; set; }

        string Phone1 { get; set; }

        string Phone2 { get; set; }

        string Phone3 { get; set; }

        string PostalCode { get; set; }

        string Salutation { get; set; }

        string State { get; set; }

        string Street { get; set; }

        string WebAddress { get; set; }
    }

    public interface IRptItemSaleDetail : IRptItemSaleSummary
    {
        IRptAddresses BillingAddress { get; set; }

        string Comment { get; set; }

        IAmount CreditLimit { get; set; }

        DateTime? DueDate { get; set; }

        decimal? Freight { get; set; }

        decimal? FreightTaxAmount { get; set; }

        string FreightTaxCode { get; set; }

        IRptItemSaleLine Line { get; set; }

        string Memo { get; set; }

        string ShipToAddress { get; set; }

        string TaxIdNumber { get; set; }

        IRptTerm Term { get; set; }

        int? TermId { get; set; }

        double VolumeDiscount { get; set; }
    }

    public interface IRptCardSummary
    {
        IEnumerable<int> Addresses { get; set; }

        string CardIdentifier { get; set; }

        string CardName { get; set; }

        string CompanyName { get; set; }

        IEnumerable<int> ContactLogs { get; set; }

        int Ctype { get; set; }

        IRptCurrency Currency { get; set; }

        decimal CurrentBalance { get; set; }

        IAmount CurrentBalanceValue { get; set; }

        string CustomField1 { get; set; }

        string CustomField2 { get; set; }

        string CustomField3 { get; set; }

        string CustomList1 { get; set; }

        string CustomList2 { get; set; }

        string CustomList3 { get; set; }

        string CustomListDesc { get; set; }

        string CustomListValue { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsIndividual { get; set; }

        bool IsVisible { get; set; }

        string Name { get; set; }

        string Name2 { get; set; }

        string Notes { get; set; }

        string Phone { get; set; }

        string Postcode { get; set; }

        bool Status { get; set; }

        string TaxFileNumber { get; set; }

        CardType Type { get; set; }
    }

    public interface IRptGISCard : IRptCardSummary
    {
        IRptAddresses Address1 { get; set; }

        IRptAddresses Address2 { get; set; }
    }

    public interface IRptCardAddresses
    {
        IRptAddresses Address1 { get; set; }

        IRptAddresses Address2 { get; set; }

        IRptAddresses Address3 { get; set; }

        IRptAddresses Address4 { get; set; }

        IRptAddresses Address5 { get; set; }

        string CardIdentifier { get; set; }

        string CompanyName { get; set; }

        IEnumerable<int> ContactLogs { get; set; }

        int Ctype { get; set; }

        string CustomField1 { get; set; }

        string CustomField2 { get; set; }

        string CustomField3 { get; set; }

        string CustomList1 { get; set; }

        string CustomList2 { get; set; }

        string CustomList3 { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsIndividual { get; set; }

        string Name { get; set; }

        string Name2 { get; set; }
    }

    public interface IRptCardDetail : IRptGISCard
    {
        string ABNBranch { get; set; }

        string ABNNumber { get; set; }

        IRptAccountSummary Account { get; set; }

        int? AccountId { get; set; }

        string AccountName { get; set; }

        string AccountNumber { get; set; }

        string BSBNumber { get; set; }

        decimal BillingRate { get; set; }

        IRptComment Comment { get; set; }

        decimal CostPerHour { get; set; }

        string CreditCardNumber { get; set; }

        IAmount CreditLimitValue { get; set; }

        DateTime? DateOfBirth { get; set; }

        string ExpiryDate { get; set; }

        IRptTaxCodeList FreightTaxCode { get; set; }

        int? FreightTaxCodeId { get; set; }

        InvoiceLayoutType InvoiceLayout { get; set; }

        string ItemPriceLevel { get; set; }

        string Memo { get; set; }

        string NameOnCard { get; set; }

        IRptEmployeePayAllocation PayAllocation1 { get; set; }

        IRptEmployeePayAllocation PayAllocation2 { get; set; }

        IRptEmployeePayAllocation PayAllocation3 { get; set; }

        bool PayElectronically { get; set; }

        PayMethod PayMethod { get; set; }

        string PaymentMethod { get; set; }

        string PrintedForm { get; set; }

        PurchaseLayoutType PurchaseLayout { get; set; }

        DocumentAction RemittanceMethod { get; set; }

        IRptCardSummary Salesperson { get; set; }

        int? SalespersonId { get; set; }

        IRptShippingMethod ShippingMethod { get; set; }

        int? ShippingMethodId { get; set; }

        IRptTaxCodeList TaxCode { get; set; }

        int? TaxCodeId { get; set; }

        string TaxIdNumber { get; set; }

        IRptTerm Term { get; set; }

        int? TermId { get; set; }

        bool UseTaxCode { get; set; }

        double VolumeDiscount { get; set; }
    }

    public interface IRptCardIdentifier
    {
        int CardId { get; set; }

        string Description { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }
    }

    public interface IRptCardContactLog
    {
        IRptCardSummary Card { get; set; }

        int CardRecID { get; set; }

        DateTime ContactDate { get; set; }

        string ContactName { get; set; }

        string CustomField1 { get; set; }

        string CustomField2 { get; set; }

        string CustomField3 { get; set; }

        string CustomList1 { get; set; }

        string CustomList2 { get; set; }

        string CustomList3 { get; set; }

        int ElapseTime { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        DateTime? NextContactDate { get; set; }

        string Notes { get; set; }

        string Phone1 { get; set; }
    }

    public interface IRptCardTransactions
    {
        IRptAddresses Address1 { get; set; }

        IRptAddresses Address2 { get; set; }

        IRptAddresses Address3 { get; set; }

        IRptAddresses Address4 { get; set; }

        IRptAddresses Address5 { get; set; }

        decimal Amount { get; set; }

        decimal? AmountPaidValue { get; set; }

        decimal AmountValue { get; set; }

        decimal BalanceValue { get; set; }

        int BusEventId { get; set; }

        string CardIdentifier { get; set; }

        string CardName { get; set; }

        int CardRecId { get; set; }

        int CategoryId { get; set; }

        decimal? Credit { get; set; }

        decimal? CreditLimitValue { get; set; }

        int Ctype { get; set; }

        IRptCurrency Currency { get; set; }

        decimal? CurrencyExchangeRate { get; set; }

        string CustomField1 { get; set; }

        string CustomField2 { get; set; }

        string CustomField3 { get; set; }

        string CustomList1 { get; set; }

        string CustomList2 { get; set; }

        string CustomList3 { get; set; }

        DateTime DateOccurred { get; set; }

        decimal? Debit { get; set; }

        DateTime? DueDate { get; set; }

        string EventId { get; set; }

        int EventType { get; set; }

        int? ForeignCurrencyId { get; set; }

        string FormattedAccountNumber { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool Is13Period { get; set; }

        int JournalType { get; set; }

        int LineNumber { get; set; }

        string Memo { get; set; }

        DateTime? PromisedDate { get; set; }

        string SalespersonName { get; set; }

        DateTime? SessionDate { get; set; }

        bool SettleLine2 { get; set; }

        string Source { get; set; }

        string Terms { get; set; }

        string TheirInvPONo { get; set; }

        CardType Type { get; set; }
    }

    public interface IRptCardTransactionsHeader
    {
        string CardIdentifier { get; set; }

        string CardName { get; set; }

        int Ctype { get; set; }

        int Id { get; set; }
    }

    public interface IRptToDoListOverdueContacts
    {
        IRptAddresses Address1 { get; set; }

        IRptAddresses Address2 { get; set; }

        IRptAddresses Address3 { get; set; }

        IRptAddresses Address4 { get; set; }

        IRptAddresses Address5 { get; set; }

        string CardName { get; set; }

        int CardRecID { get; set; }

        DateTime ContactDate { get; set; }

        string ContactName { get; set; }

        int Id { get; set; }

        DateTime? NextContactDate { get; set; }

        string Notes { get; set; }

        CardType Type { get; set; }
    }

    public interface IRptEmployeePayAllocation
    {
        string AccountName { get; set; }

        string AccountNumber { get; set; }

        decimal Amount { get; set; }

        string BSBNumber { get; set; }

        int Id { get; set; }

        string StatementText { get; set; }

        AllocationType Type { get; set; }
    }

    public interface IRptCustomerSaleDetail : VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales.IRptGISCustomer
    {
        IRptAccountSummary Account { get; set; }

        int? AccountId { get; set; }

        IRptActivity Activity { get; set; }

        IRptAddresses Address3 { get; set; }

        IRptAddresses Address4 { get; set; }

        IRptAddresses Address5 { get; set; }

        string Comment { get; set; }

        IAmount CreditLimit { get; set; }

        decimal? CreditLimitForeign { get; set; }

        decimal? FreightTaxAmount { get; set; }

        decimal? FreightTaxAmountForeign { get; set; }

        string FreightTaxCode { get; set; }

        IRptItemSummary Item { get; set; }

        int? ItemId { get; set; }

        string LineDescription { get; set; }

        IAmount LineTaxAmount { get; set; }

        decimal? LineTaxAmountForeign { get; set; }

        string Location { get; set; }

        int? LocationId { get; set; }

        string Memo { get; set; }

        decimal? PercentDiscount { get; set; }

        string ShipToAddress { get; set; }

        IRptAddresses ShippingAddress { get; set; }

        string TaxCode { get; set; }

        IRptTerm Term { get; set; }

        SaleReportType Type { get; set; }

        decimal? UnitCount { get; set; }

        double VolumeDiscount { get; set; }
    }

    public interface IRptComment
    {
        string Description { get; set; }
    }
}
