// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs
{
    public interface IRptJobExceptionsInvoice
    {
        decimal Amount { get; set; }

        int CardId { get; set; }

        string CardName { get; set; }

        string Comments { get; set; }

        DateTime Date { get; set; }

        int EventId { get; set; }

        int Id { get; set; }

        string IdNumber { get; set; }

        bool IsBalanceSheet { get; set; }

        SourceJournalTypes JournalType { get; set; }

        int LineNumber { get; set; }

        string Memo { get; set; }

        DateTime? PromisedDate { get; set; }

        string ReferenceForCard { get; set; }

        string SalesPerson { get; set; }

        string ShippingMethod { get; set; }

        SalePurchaseReportStatus Status { get; set; }
    }

    public interface IRptJob
    {
        string Contact { get; set; }

        decimal CurrentCosts { get; set; }

        decimal CurrentExpenses { get; set; }

        decimal CurrentIncome { get; set; }

        string Description { get; set; }

        DateTime? EndDate { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsHeader { get; set; }

        bool IsTrackingReimbursements { get; set; }

        bool IsVisible { get; set; }

        int Level { get; set; }

        int? LinkedCustomerCardId { get; set; }

        string LinkedCustomerName { get; set; }

        string Manager { get; set; }

        string Name { get; set; }

        decimal NetProfitLoss { get; set; }

        int ParentName { get; set; }

        double PercentCompleted { get; set; }

        DateTime? StartDate { get; set; }

        string SubJobOf { get; set; }
    }

    public interface IRptJobProfitAndLoss
    {
        IRptAccountSummary Account { get; set; }

        decimal BeginningBalance { get; set; }

        int Id { get; set; }

        IRptJob Job { get; set; }

        decimal SelectedPeriod { get; set; }

        decimal YearToDate { get; set; }
    }

    public interface IRptJobReimbursableExpenses
    {
        int? CardId { get; set; }

        string CardName { get; set; }

        decimal? Cost { get; set; }

        DateTime? DateInvoice { get; set; }

        string Description { get; set; }

        int Id { get; set; }

        bool IsActive { get; set; }

        bool IsReimburse { get; set; }

        string JobCardName { get; set; }

        int? JobId { get; set; }

        string JobIdentifier { get; set; }

        string JobName { get; set; }
    }

    public interface IRptJobTransaction
    {
        string AccountName { get; set; }

        string AccountNumber { get; set; }

        string AllocationMemo { get; set; }

        IAmount Amount { get; set; }

        decimal BeginningBalance { get; set; }

        IRptAddresses BillingAddress { get; set; }

        int BusinessEventId { get; set; }

        int? CardId { get; set; }

        int? CategoryId { get; set; }

        string CategoryName { get; set; }

        string CategoryNumber { get; set; }

        string Comments { get; set; }

        IAmount Credit { get; set; }

        IRptCurrency Currency { get; set; }

        string CustomerName { get; set; }

        DateTime DateOccurred { get; set; }

        IAmount Debit { get; set; }

        DateTime? DueDate { get; set; }

        string EventId { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        string ItemName { get; set; }

        string ItemNumber { get; set; }

        IRptJob Job { get; set; }

        SourceJournalTypes JournalType { get; set; }

        string Memo { get; set; }

        string Notes { get; set; }

        DateTime? PromisedDate { get; set; }

        string Salesperson { get; set; }

        DateTime? SessionDate { get; set; }

        string ShipVia { get; set; }

        string ShippingAddress { get; set; }

        string Terms { get; set; }

        string TheirInvPoNo { get; set; }

        int? UserId { get; set; }
    }

    public interface IRptJobActivityDetail
    {
        IRptAccountSummary Account { get; set; }

        string Address { get; set; }

        string AllocationMemo { get; set; }

        decimal Amount { get; set; }

        decimal? BeginingBalance { get; set; }

        int? BusinessEventId { get; set; }

        int? CardId { get; set; }

        string CardName { get; set; }

        int? CategoryId { get; set; }

        DateTime? Date { get; set; }

        string Fax { get; set; }

        int? ForeignCurrencyId { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        string InvoicesOrPO { get; set; }

        bool Is13Period { get; set; }

        bool IsCredit { get; set; }

        IRptJob Job { get; set; }

        SourceJournalTypes JournalType { get; set; }

        string Memo { get; set; }

        string Notes { get; set; }

        string Phone { get; set; }

        DateTime? SessionDate { get; set; }

        string ShippingAddress { get; set; }
    }

    public interface IRptJobActivitySummary
    {
        IRptAccountSummary Account { get; set; }

        decimal Credit { get; set; }

        decimal Debit { get; set; }

        bool Has13PeriodRecord { get; set; }

        int Id { get; set; }

        IRptJob Job { get; set; }
    }

    public interface IRptJobBudgetAnalysis
    {
        IRptAccountSummary Account { get; set; }

        decimal Actual { get; set; }

        decimal AdjustedBudget { get; set; }

        decimal Budget { get; set; }

        decimal Difference { get; set; }

        int Id { get; set; }

        IRptJob Job { get; set; }
    }

    public interface IRptJobExceptionsCash
    {
        IRptAccountSummary Account { get; set; }

        decimal Amount { get; set; }

        int? CardId { get; set; }

        DateTime Date { get; set; }

        int EventId { get; set; }

        int Id { get; set; }

        string IdNumber { get; set; }

        bool IsBalanceSheet { get; set; }

        bool IsP13 { get; set; }

        SourceJournalTypes JournalType { get; set; }

        int LineNumber { get; set; }

        string Memo { get; set; }

        string Name { get; set; }
    }
}
