// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common
{
    public enum SalePurchaseReportStatus
    {
        Closed,
        NotSalePurchase,
        Open,
        Order,
        Quote,
        Recorded,
    }

    public interface IRptCurrency
    {
        string Code { get; set; }

        string CurrencyFormatDigitGroupingSymbol { get; set; }

        CurrencyNegativeNumberFormat CurrencyFormatNegativeNumberFormat { get; set; }

        int? CurrencyFormatNumberOfDigitsAfterDecimal { get; set; }

        int? CurrencyFormatNumberOfDigitsInGroup { get; set; }

        CurrencyPositionOfSymbol CurrencyFormatPositionOfCurrencySymbol { get; set; }

        string Description { get; set; }

        decimal ExchangeRate { get; set; }

        int Id { get; set; }

        string Symbol { get; set; }
    }

    public interface IRptReceivablesBase
    {
        decimal AccountBalance { get; set; }

        IRptCardSummary CardSummary { get; set; }

        IRptCurrency Currency { get; set; }

        IRptForeignCurrency ForeignCurrency { get; set; }

        int Id { get; set; }

        decimal TotalAmountDue { get; set; }

        decimal TotalAmountDueForeign { get; set; }
    }

    public interface IRptForeignCurrency
    {
        string ForeignCurrencyCode { get; set; }

        int ForeignCurrencyId { get; set; }
    }

    public interface IRptSupplierPaymentHistory
    {
        IAmount AmountAppliedValue { get; set; }

        IAmount BalanceDueValue { get; set; }

        int CategoryId { get; set; }

        DateTime ChequeDate { get; set; }

        string ChequeNo { get; set; }

        IRptCurrency Currency { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        string Memo { get; set; }

        string PONo { get; set; }

        string Payee { get; set; }

        int PaymentEventId { get; set; }

        DateTime? PurchaseDate { get; set; }

        IAmount PurchaseTotalAmountValue { get; set; }

        DateTime? ReconciledDate { get; set; }

        DateTime? SessionDate { get; set; }

        IRptCardSummary Supplier { get; set; }

        string SupplierInvoiceNo { get; set; }

        int UserId { get; set; }

        IAmount YTDDebitsValue { get; set; }

        IAmount YTDDisountsValue { get; set; }
    }

    public interface IRptTerm
    {
        double ChargeForLatePayment { get; }

        double DiscountForEarlyPayment { get; }

        int Id { get; }

        int NumberOfDaysForBalanceDue { get; }

        int NumberOfDaysForDiscount { get; }

        TermsPaymentType PaymentType { get; }
    }

    public interface IRptCustomerLedger
    {
        decimal Balance { get; set; }

        IRptCardSummary Card { get; set; }

        decimal CardOpeningBalance { get; set; }

        decimal CreditAmount { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime DateOccurred { get; set; }

        decimal DebitAmount { get; set; }

        string DocumentNumber { get; set; }

        int Id { get; set; }

        string Memo { get; set; }

        string Source { get; set; }
    }

    public interface IRptUser
    {
        int Id { get; set; }

        bool IsActive { get; set; }

        DateTime? LastAccessDate { get; set; }

        string UserName { get; set; }
    }

    public interface IRptActivity
    {
        string Description { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        string Name { get; set; }

        decimal? Rate { get; set; }

        string UnitDescription { get; set; }
    }

    public interface IRptCustomField
    {
        int FieldIndex { get; set; }

        CustomFieldType FieldType { get; set; }

        string Label { get; set; }
    }

    public interface IRptCustomList
    {
        string Label { get; set; }

        int ListIndex { get; set; }

        CustomListType ListType { get; set; }
    }

    public interface IRptCustomListValue
    {
        int ListIndex { get; set; }

        CustomListType ListType { get; set; }

        string Value { get; set; }
    }

    public interface IRptRecurringTransaction
    {
        int ActionId { get; set; }

        int AlertType { get; set; }

        string CardName { get; set; }

        ScheduleFrequency Frequency { get; set; }

        int Id { get; set; }

        DateTime? LastPosted { get; set; }

        int LayoutType { get; set; }

        DateTime? NextDue { get; set; }

        IScheduleList RecurringSchedule { get; set; }

        int Remaining { get; set; }

        DateTime StartDate { get; set; }

        int TemplateId { get; set; }

        TemplateType TemplateType { get; set; }

        string TransactionName { get; set; }

        ScheduleType Type { get; set; }
    }

    public interface IRptReferralSource
    {
        string Description { get; set; }

        int Id { get; set; }
    }

    public interface IRptShippingMethod
    {
        string Description { get; set; }

        int Id { get; set; }
    }

    public interface IRptPayablesReconciliationBase
    {
        IAmount AccountBalance { get; set; }

        IRptCardSummary CardSummary { get; set; }

        IRptCurrency Currency { get; set; }

        IRptForeignCurrency ForeignCurrency { get; set; }

        int Id { get; set; }

        IAmount TotalAmountDue { get; set; }
    }

    public interface IRptSupplierLedger
    {
        decimal Balance { get; set; }

        VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards.IRptCardSummary Card { get; set; }

        decimal CardOpeningBalance { get; set; }

        decimal CreditAmount { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime DateOccurred { get; set; }

        decimal DebitAmount { get; set; }

        string DocumentNumber { get; set; }

        int Id { get; set; }

        string Memo { get; set; }

        string ReferenceForCard { get; set; }

        string Source { get; set; }
    }
}
