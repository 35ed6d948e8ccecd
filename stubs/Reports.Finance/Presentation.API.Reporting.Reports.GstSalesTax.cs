// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax
{
    public interface IRptTaxCodeList
    {
        string CAccName { get; set; }

        string CIdentifier { get; set; }

        string Code { get; set; }

        string Description { get; set; }

        int Id { get; set; }

        bool IncludeInGstReturn { get; set; }

        string LinkCardName { get; set; }

        string PAccName { get; set; }

        string PIdentifier { get; set; }

        double Rate { get; set; }

        int TaxCodeType { get; set; }

        TaxCodeType TaxType { get; set; }

        decimal Threshold { get; set; }
    }

    public interface IRptTaxCodeExceptionsInvoice
    {
        IRptAccountCustom Account { get; set; }

        decimal Amount { get; set; }

        IRptCardTaxSummary CardTaxSummary { get; set; }

        int? CategoryId { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime Date { get; set; }

        string DefaultCode { get; set; }

        string DefaultItemCode { get; set; }

        string EnteredCode { get; set; }

        int EventId { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        string IdNumber { get; set; }

        int JournalType { get; set; }

        int LineNumber { get; set; }

        string Memo { get; set; }

        DateTime? PromisedDate { get; set; }

        string ReferenceForCard { get; set; }

        int? ReferralSourceId { get; set; }

        int? SalesPersonId { get; set; }

        int? ShippingMethodId { get; set; }

        string Source { get; set; }

        SalePurchaseReportStatus Status { get; set; }

        int? WindowId { get; set; }
    }

    public interface IRptTaxInformationReconciliationDetail : IRptTaxInformationReconciliation
    {
        string CardName { get; set; }

        DateTime DateOccurred { get; set; }

        bool DateOccurredIs13Period { get; set; }

        BusinessEventType EventType { get; set; }

        string Memo { get; set; }

        string ReferenceForCard { get; set; }

        string TransactionReferenceCode { get; set; }
    }

    public enum BusinessEventType
    {
        Bill,
        CashPayment,
        CreditCardCharge,
        Invoice,
    }

    public interface IRptTaxInformationReconciliation
    {
        string AccountDescription { get; set; }

        string AccountIdentifier { get; set; }

        string AccountName { get; set; }

        int? AccountRecordID { get; set; }

        AccountType AccountType { get; set; }

        decimal ActualAccountBalance { get; set; }

        string Code { get; set; }

        TaxCodeType CodeType { get; set; }

        string Description { get; set; }

        int Id { get; set; }

        bool IsConsolidated { get; set; }

        double Rate { get; set; }

        int TaxCodeID { get; set; }

        decimal TaxCollected { get; set; }

        decimal TaxPaid { get; set; }
    }

    public interface IRptTaxLinkedAccount
    {
        string AccountDescription { get; set; }

        string AccountIdentifier { get; set; }

        string AccountName { get; set; }

        int? AccountRecordId { get; set; }

        AccountType AccountType { get; set; }

        string Code { get; set; }

        TaxCodeType CodeType { get; set; }

        string Description { get; set; }

        int Id { get; set; }

        bool IsConsolidated { get; set; }

        double Rate { get; set; }
    }

    public interface IRptTransactionTaxCodes
    {
        int? AccountId { get; set; }

        string AccountIdentifier { get; set; }

        string AccountName { get; set; }

        string AccountTax { get; set; }

        int AcctType { get; set; }

        decimal Amount { get; set; }

        int? CardRecId { get; set; }

        int? CategoryId { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime DateOccurred { get; set; }

        string DefaultTax { get; set; }

        string EnteredTax { get; set; }

        string EventId { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        bool Is13Period { get; set; }

        bool IsCredit { get; set; }

        string Memo { get; set; }

        string Origin { get; set; }

        DateTime? SessionDate { get; set; }

        string Source { get; set; }

        int? TaxCodeId { get; set; }

        string UserId { get; set; }

        int WindowId { get; set; }
    }

    public interface IRptTransactionTaxCodesParent
    {
        string AcctIdentifier { get; set; }

        string AcctName { get; set; }

        int Id { get; set; }
    }

    public interface IRptGstDetailDebitNotesAndCreditNotes : IRptGSTSummary
    {
        int BusinessEventID { get; set; }

        string CardTaxID { get; set; }

        string Category { get; set; }

        DateTime Date { get; set; }

        string IDNumber { get; set; }

        string Memo { get; set; }

        string Name { get; set; }
    }

    public interface IRptBusinessEventTaxDetails
    {
        int? AccountId { get; set; }

        decimal? Amount { get; set; }

        int? CardId { get; set; }

        int? CategoryId { get; set; }

        DateTime? Date { get; set; }

        BusinessEventType EventType { get; set; }

        int Id { get; set; }

        string Identifer { get; set; }

        string InvoicePurchaseOrderNumber { get; set; }

        bool IsCollected { get; set; }

        string Memo { get; set; }

        double? Rate { get; set; }

        decimal? TaxAmount { get; set; }

        int? TaxCodeId { get; set; }
    }

    public interface IRptTaxAmountVariance
    {
        string AccountIdentifier { get; set; }

        string AccountName { get; set; }

        int? AccountRecordID { get; set; }

        AccountType AccountType { get; set; }

        decimal CalculatedTax { get; set; }

        string CardName { get; set; }

        string Code { get; set; }

        TaxCodeType CodeType { get; set; }

        DateTime DateOccurred { get; set; }

        bool DateOccurredIs13Period { get; set; }

        string Description { get; set; }

        BusinessEventType EventType { get; set; }

        int Id { get; set; }

        bool IsCollected { get; set; }

        bool IsConsolidated { get; set; }

        decimal PostedTax { get; set; }

        double Rate { get; set; }

        string Source { get; set; }

        decimal TaxBasis { get; set; }

        int TaxCodeID { get; set; }

        decimal Threshold { get; set; }

        string TransactionReferenceCode { get; set; }
    }

    public interface IRptTaxCodeExceptions
    {
        string ABN { get; set; }

        string ABN_Branch { get; set; }

        string AccountName { get; set; }

        string AccountNumber { get; set; }

        decimal Amount { get; set; }

        int? CategoryId { get; set; }

        DateTime Date { get; set; }

        string DefaultCode { get; set; }

        string EnteredCode { get; set; }

        int EventId { get; set; }

        string GST_ID { get; set; }

        int Id { get; set; }

        string IdNumber { get; set; }

        bool IsP13 { get; set; }

        int JournalType { get; set; }

        int LineNumber { get; set; }

        string Memo { get; set; }

        string Name { get; set; }

        DateTime? PromisedDate { get; set; }

        string ReferenceForCard { get; set; }

        int? ReferralSourceId { get; set; }

        int? SalesPersonId { get; set; }

        int? ShippingMethodId { get; set; }

        string Source { get; set; }

        SalePurchaseReportStatus Status { get; set; }

        int? WindowId { get; set; }
    }

    public interface IRptNZGSTReturnForm : ILookupKey
    {
        decimal Box10 { get; set; }

        decimal Box11 { get; set; }

        decimal Box12 { get; set; }

        decimal Box13 { get; set; }

        decimal Box14 { get; set; }

        decimal Box15 { get; set; }

        decimal Box16 { get; set; }

        decimal Box5 { get; set; }

        decimal Box6 { get; set; }

        decimal Box7 { get; set; }

        decimal Box8 { get; set; }

        decimal Box9 { get; set; }

        string CompanyAddress { get; set; }

        string CompanyGSTRegistrationNumber { get; set; }

        string CompanyName { get; set; }

        string CompanyPhone { get; set; }

        DateTime DueDate { get; set; }

        DateTime FromDate { get; set; }

        bool IsRefund { get; set; }

        bool IsToPay { get; set; }

        NZGSTAccountingBasis ReportingBasis { get; set; }

        DateTime ToDate { get; set; }
    }

    public interface IRptGSTDetail : IRptGSTSummary
    {
        string ABN { get; set; }

        string ABNBranch { get; set; }

        string Category { get; set; }

        DateTime Date { get; set; }

        int EventId { get; set; }

        string GstId { get; set; }

        string IDNumber { get; set; }

        string InvPONo { get; set; }

        string Memo { get; set; }

        string Name { get; set; }

        string SourceJournalType { get; set; }
    }

    public interface IRptCardTaxSummary
    {
        string ABN { get; set; }

        string ABN_Branch { get; set; }

        string CardName { get; set; }

        string GST_ID { get; set; }
    }
}
