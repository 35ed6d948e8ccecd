// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TransactionJournals
{
    public interface IRptTransactionJournal
    {
        string AccountName { get; set; }

        string AllocationMemo { get; set; }

        decimal Amount { get; set; }

        int? BusinessEventId { get; set; }

        int BusinessEventType { get; set; }

        int? CategoryId { get; set; }

        string CategoryName { get; set; }

        string CategoryNumber { get; set; }

        decimal? Credit { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime DateOccured { get; set; }

        decimal? Debit { get; set; }

        string EventId { get; set; }

        DateTime? FinishDate { get; set; }

        int? ForeignCurrencyId { get; set; }

        string Identifier { get; set; }

        int Is13Period { get; set; }

        bool IsCredit { get; set; }

        bool? IsHistorical { get; set; }

        string Job { get; set; }

        string JobContact { get; set; }

        string JobDescription { get; set; }

        string JobManager { get; set; }

        string JobName { get; set; }

        bool JobStatus { get; set; }

        int JournalLineId { get; set; }

        int JournalType { get; set; }

        IRptJournals Journals { get; set; }

        string LinkedCustomer { get; set; }

        string Memo { get; set; }

        string Name { get; set; }

        string Payee { get; set; }

        double PercentCompleted { get; set; }

        DateTime? ReconciledDate { get; set; }

        bool Reimbursable { get; set; }

        DateTime? SessionDate { get; set; }

        DateTime? StartDate { get; set; }

        string SubJobOf { get; set; }

        decimal TotalCredit { get; set; }

        decimal TotalDebit { get; set; }

        int? UserId { get; set; }

        int? WindowId { get; set; }
    }

    public interface IRptJournals
    {
        DateTime DateOccured { get; set; }

        string Description { get; set; }

        int Id { get; set; }

        bool Is13Period { get; set; }

        SourceJournalType JournalType { get; set; }
    }

    public interface IRptJournalsSecurityAudit
    {
        DateTime DateOccured { get; set; }

        string Description { get; set; }

        int Id { get; set; }

        bool Is13Period { get; set; }

        SourceJournalType JournalType { get; set; }

        SecurityAuditJournalTransactionOperationType OperationType { get; set; }

        DateTime SessionDate { get; set; }

        string UserName { get; set; }
    }

    public interface IRptTransactionJournalSecurityAudit
    {
        string AccountName { get; set; }

        decimal Amount { get; set; }

        int? BusinessEventId { get; set; }

        decimal? Credit { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime DateOccured { get; set; }

        decimal? Debit { get; set; }

        string EventId { get; set; }

        int? ForeignCurrencyId { get; set; }

        int GroupId { get; set; }

        string Identifier { get; set; }

        int Is13Period { get; set; }

        string Job { get; set; }

        string JobName { get; set; }

        int JournalLineId { get; set; }

        int JournalType { get; set; }

        IRptJournalsSecurityAudit Journals { get; set; }

        string Memo { get; set; }

        string Name { get; set; }

        string Payee { get; set; }

        DateTime? SessionDate { get; set; }

        string SessionId { get; set; }

        decimal TotalCredit { get; set; }

        decimal TotalDebit { get; set; }

        int? UserId { get; set; }

        int? WindowId { get; set; }
    }
}
