// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Enums;

namespace VALNEVIK.Huxley.API.Entities
{
    public enum TaxCodeType
    {
        GoodsAndServicesTax,
        GstFree,
        InputTaxed,
        Export,
        Import,
        ImportDuty,
        Consolidated,
        AdjustedGSTFree,
        AdjustedGSTIncomeTax,
        GSTOnFuel,
        ImportedServicesGSTExempt,
        LuxuryCarTax,
        PaygWithholdingTaxSoftware,
        WithholdingTaxSoftware,
    }

    public enum SubAccountType
    {
        Unknown,
        Bank,
        CreditCard,
        RawMaterial,
    }

    // Numbered as the first digit of an account number of the type (src prints it in a top-level total's number).
    public enum AccountType
    {
        Asset = 1,
        Liability,
        Equity,
        Income,
        CostOfSales,
        Expense,
        OtherIncome = 8,
        OtherExpense,
        OtherExpenses,
        OperatingExpenses,
        Cash,
        Detail,
        IncomeForJobs,
        CorporateTax,
        OtherTax,
    }

    // Numbered as the host's Contracts.Misc.CardType that src casts into it (Customer 1, Supplier 2, Employee 3).
    public enum CardType
    {
        None = 0,
        Customer = 1,
        Supplier = 2,
        Employee = 3,
        Special = 4,
        Seller = 5,
    }

    public enum EmploymentStatus
    {
    }

    public enum CashFlowClassification
    {
    }

    public enum CustomListType
    {
    }

    public interface IAccount : IEntity
    {
        string AccountName { get; set; }

        AccountType AccountType { get; set; }

        string Identifier { get; set; }

        int Level { get; set; }
    }

    public interface IBusinessEventBase : IEntity
    {
        int? CategoryId { get; set; }

        DateTime? DateOccurred { get; set; }

        string EventId { get; set; }

        bool IsReversal { get; set; }

        string Memo { get; set; }
    }

    public interface IBaseTransferEvent : IBusinessEventBase
    {
        int? AccountId { get; set; }
    }

    public interface ISaleEvent : IBaseTransferEvent
    {
        string Address { get; set; }

        string Comment { get; set; }

        IAmount DiscountAmount { get; set; }

        DateTime DiscountDate { get; set; }

        DateTime DueDate { get; set; }

        IAmount EffectiveTaxAmount { get; set; }

        bool IsOverpaid { get; set; }

        bool IsOpen { get; set; }

        IAmount PaidToDate { get; set; }

        DateTime? PromisedDate { get; set; }

        string ReferenceForCard { get; set; }

        int? ReferralSourceId { get; set; }

        DocumentAction DocumentActionIntended { get; set; }

        int? ReversalBusinessEventId { get; set; }

        int? SalesPersonId { get; set; }

        int? ShippingMethodId { get; set; }
    }

    public interface ICashPaymentEvent : IBaseTransferEvent
    {
        string Address { get; set; }

        bool ChequeAlreadyPrinted { get; set; }

        IAmount EffectiveTaxAmount { get; set; }

        bool? IsElectronicallyProcessed { get; set; }

        IList<VALNEVIK.Huxley.API.Entities.Lines.ICashPaymentEventLineBase> Lines { get; set; }

        IAmount PaidToDate { get; set; }

        DocumentAction DocumentActionIntended { get; set; }

        int? ReversedCashPaymentEventId { get; set; }

        string Text01 { get; set; }

        string Text02 { get; set; }

        string Text03 { get; set; }
    }

    public interface ISaleOrder
    {
    }

    public interface ISaleQuote
    {
    }

    public interface IPurchaseEvent
    {
    }

    public interface IPurchaseOrder
    {
    }

    public interface IPurchaseQuote
    {
    }

    public interface IItem
    {
    }

    public interface ICard
    {
    }

    public interface ICompany
    {
        string PayeeNumber { get; set; }
    }

    public interface ICustomer
    {
        ICustomerSellingDetails SellingDetails { get; set; }
    }

    public interface ICustomerSellingDetails
    {
        string PrintedForm { get; set; }
    }

    public interface ICustomReport
    {
        int Id { get; set; }

        string ReportName { get; set; }

        string Description { get; set; }

        int? ReportType { get; set; }

        byte[] ReportData { get; set; }

        DateTime CreatedDate { get; set; }
    }

    // What IUserPropertyService.GetPropertyByName hands back; src casts it to the typed property.
    public interface IUserProperty
    {
        string Name { get; set; }
    }

    public interface IUserPropertyString : IUserProperty
    {
        string Value { get; set; }
    }

    // What ICompanyPropertyService.GetPropertyByName hands back; src casts it to the typed property.
    public interface ICompanyProperty
    {
        string Name { get; set; }
    }

    public interface ICompanyPropertyBool : ICompanyProperty
    {
        bool? Value { get; set; }
    }

    public interface ICompanyPropertyDateTime : ICompanyProperty
    {
        DateTime? Value { get; set; }
    }
}
