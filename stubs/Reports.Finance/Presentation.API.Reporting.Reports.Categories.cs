// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories
{
    public interface IRptCategoriesActivitySummary
    {
        int? AccountId { get; set; }

        string AccountName { get; set; }

        int AccountNumber { get; set; }

        int AccountType { get; set; }

        int? CategoryId { get; set; }

        string CategoryName { get; set; }

        string CategoryNumber { get; set; }

        decimal? Credit { get; set; }

        IRptCurrency Currency { get; set; }

        decimal? Debit { get; set; }

        int? ForeignCurrencyId { get; set; }

        int GrandTotalId { get; set; }

        int Id { get; set; }

        bool Is13Period { get; set; }

        bool IsActive { get; set; }

        decimal beginningBalance { get; set; }
    }

    public interface IRptCategoriesGeneralLedgerSummary : IEntity
    {
        int? AccountId { get; set; }

        string AccountIdentifier { get; set; }

        string AccountName { get; set; }

        int AccountType { get; set; }

        int? CategoryId { get; set; }

        string CategoryName { get; set; }

        string CategoryNumber { get; set; }

        decimal? Credit { get; set; }

        IRptCurrency Currency { get; set; }

        decimal? Debit { get; set; }

        int? ForeignCurrencyId { get; set; }

        bool Is13Period { get; set; }

        bool IsActive { get; set; }

        decimal beginningBalance { get; set; }
    }

    public interface IRptCategoriesProfitAndLoss : IEntity
    {
        IRptAccountSummary Account { get; set; }

        IRptCategorySummary Category { get; set; }

        decimal SelectedPeriod { get; set; }

        decimal YearToDate { get; set; }
    }

    public interface IRptCategoriesActivityDetail
    {
        int? AccountId { get; set; }

        string AccountIdentifier { get; set; }

        string AccountName { get; set; }

        short AccountType { get; set; }

        string AllocationMemo { get; set; }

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

        decimal? PercentageComplete { get; set; }

        DateTime? PromisedDate { get; set; }

        DateTime? ReconciledDate { get; set; }

        string Salesman { get; set; }

        DateTime? SessionDate { get; set; }

        string Source { get; set; }

        DateTime? StartDate { get; set; }

        string SubJobIdentifier { get; set; }

        string Terms { get; set; }

        int UserId { get; set; }
    }

    public interface IRptCategoriesBalanceSheet
    {
        int? AccountID { get; set; }

        string AccountIdentifier { get; set; }

        string AccountName { get; set; }

        int AccountType { get; set; }

        int? AccountTypeID { get; set; }

        string CategoriesDescription { get; set; }

        string CategoriesIdentifier { get; set; }

        int? CategoryID { get; set; }

        int Id { get; set; }

        bool Is13Period { get; set; }

        bool IsActive { get; set; }

        string ParentAccountName { get; set; }

        decimal? SelectedPeriod { get; set; }

        bool isConsolidated { get; set; }
    }
}
