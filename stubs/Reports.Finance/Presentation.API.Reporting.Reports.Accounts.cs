// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts
{
    public interface IRptExceptionsReceivablesReconciliation : IRptAccountSummary
    {
        decimal? Credit { get; set; }

        DateTime DateOccurred { get; set; }

        decimal? Debit { get; set; }

        int EventId { get; set; }

        string IdNumber { get; set; }

        bool Is13Period { get; set; }

        string JobNumber { get; set; }

        string Memo { get; set; }

        IRptExceptionsReceivablesReconciliationParent ParentData { get; set; }

        string Source { get; set; }

        int SourceType { get; set; }
    }

    public interface IRptExceptionsReceivablesReconciliationParent
    {
        decimal? Difference { get; set; }

        bool HasPossibleCausesOfException { get; set; }

        int Id { get; set; }

        decimal? LinkedReceivablesAccountBalance { get; set; }

        decimal? OutOfBalanceAmount { get; set; }

        decimal? Total { get; set; }

        decimal? TotalAmountOutstanding { get; set; }
    }

    public interface IRptExceptionsTaxCodeReconciliation
    {
        string AccountName { get; set; }

        int AccountNumber { get; set; }

        int? AccountRecordID { get; set; }

        AccountType AccountType { get; set; }

        decimal? ActualAccountBalance { get; set; }

        TaxCodeType CodeType { get; set; }

        decimal? Credit { get; set; }

        DateTime Date { get; set; }

        decimal? Debit { get; set; }

        int ID { get; set; }

        string IdNumber { get; set; }

        string Identifier { get; set; }

        bool Is13Period { get; set; }

        string JobNumber { get; set; }

        string Memo { get; set; }

        string Source { get; set; }

        int SourceType { get; set; }

        int TaxCodeID { get; set; }

        decimal? TaxCollected { get; set; }

        decimal? TaxPaid { get; set; }

        IRptExceptionsTaxCodeReconciliationParent parentData { get; set; }
    }

    public interface IRptProfitAndLossAccrualComposite
    {
        decimal GrossProfit { get; set; }

        decimal NetProfit { get; set; }

        decimal OperatingProfit { get; set; }

        IEnumerable<IRptProfitSplitAccount> ProfitSplitAccounts { get; set; }

        IEnumerable<IRptProfitAndLossAccrual> Records { get; set; }
    }

    public interface IRptProfitSplitAccount
    {
    }

    public interface IRptProfitAndLossAccrual : IRptAccountSummary
    {
        decimal Balance { get; set; }
    }

    public interface IRptProfitAndLossLastYear : IRptAccountSummary
    {
        decimal CurrentYearBalance { get; set; }

        decimal LastYearBalance { get; set; }
    }

    public interface IRptProfitAndLossMultiPeriodBudgetSpreadsheet : IRptProfitAndLossMultiPeriodSpreadsheet
    {
    }

    public interface IRptProfitAndLossMultiPeriodSpreadsheet : IRptAccountSummary
    {
        decimal[] Periods { get; set; }
    }

    public interface IRptProfitAndLossPercentSalesAnalysis : IRptAccountSummary
    {
        decimal Budgeted { get; set; }

        decimal LastYearBalance { get; set; }

        decimal SelectedPeriodBalance { get; set; }
    }

    public interface IRptAccountHistory
    {
        int AccountId { get; set; }

        string AccountName { get; set; }

        short AccountType { get; set; }

        decimal BudgetPeriod1 { get; set; }

        decimal BudgetPeriod10 { get; set; }

        decimal BudgetPeriod11 { get; set; }

        decimal BudgetPeriod12 { get; set; }

        decimal BudgetPeriod2 { get; set; }

        decimal BudgetPeriod3 { get; set; }

        decimal BudgetPeriod4 { get; set; }

        decimal BudgetPeriod5 { get; set; }

        decimal BudgetPeriod6 { get; set; }

        decimal BudgetPeriod7 { get; set; }

        decimal BudgetPeriod8 { get; set; }

        decimal BudgetPeriod9 { get; set; }

        decimal CYPeriod1 { get; set; }

        decimal CYPeriod10 { get; set; }

        decimal CYPeriod11 { get; set; }

        decimal CYPeriod12 { get; set; }

        decimal CYPeriod2 { get; set; }

        decimal CYPeriod3 { get; set; }

        decimal CYPeriod4 { get; set; }

        decimal CYPeriod5 { get; set; }

        decimal CYPeriod6 { get; set; }

        decimal CYPeriod7 { get; set; }

        decimal CYPeriod8 { get; set; }

        decimal CYPeriod9 { get; set; }

        int ChartLevel { get; set; }

        decimal CurrentYearEndAdjustment { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        decimal LYPeriod1 { get; set; }

        decimal LYPeriod10 { get; set; }

        decimal LYPeriod11 { get; set; }

        decimal LYPeriod12 { get; set; }

        decimal LYPeriod2 { get; set; }

        decimal LYPeriod3 { get; set; }

        decimal LYPeriod4 { get; set; }

        decimal LYPeriod5 { get; set; }

        decimal LYPeriod6 { get; set; }

        decimal LYPeriod7 { get; set; }

        decimal LYPeriod8 { get; set; }

        decimal LYPeriod9 { get; set; }

        decimal LastYearEndAdjustment { get; set; }

        decimal OpeningBalance { get; set; }
    }

    public interface IRptAccountCustom
    {
        string AccountName { get; set; }

        string FormattedAccountNumber { get; set; }
    }

    public interface IRptAccountTransactionsAccrual
    {
        IRptAccountCustom Account { get; set; }

        int AccountId { get; set; }

        string AllocationMemo { get; set; }

        int BusinessEventId { get; set; }

        BusinessEventOfType? BusinessEventType { get; set; }

        int? CardId { get; set; }

        string CardName { get; set; }

        IRptCategorySummary Category { get; set; }

        int? CategoryId { get; set; }

        string Comments { get; set; }

        decimal? Credit { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime Date { get; set; }

        decimal? Debit { get; set; }

        DateTime? DueDate { get; set; }

        int Id { get; set; }

        string IdNumber { get; set; }

        string InvNumber { get; set; }

        bool IsP13 { get; set; }

        bool IsRetainedEarningEvent { get; set; }

        IRptJob Job { get; set; }

        int JournalTransactionId { get; set; }

        string JournalTransaction_ForeignCurrencyCode { get; set; }

        int JournalType { get; set; }

        string Memo { get; set; }

        string Payee { get; set; }

        DateTime? ReconciledDate { get; set; }

        string Salesperson { get; set; }

        DateTime? SessionDate { get; set; }

        string Source { get; set; }

        string Terms { get; set; }

        string TransactionPayee { get; set; }

        int? UserId { get; set; }

        int? WindowId { get; set; }
    }

    public interface IRptCategorySummary
    {
        string Description { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsActive { get; set; }

        string Name { get; set; }
    }

    public interface IRptAccountTransactionCash
    {
        int AccountId { get; set; }

        decimal? Credit { get; set; }

        DateTime Date { get; set; }

        decimal? Debit { get; set; }

        int EventId { get; set; }

        string IDNumber { get; set; }

        int Id { get; set; }

        bool IsP13 { get; set; }

        int? JournalType { get; set; }

        string Memo { get; set; }

        string Source { get; set; }
    }

    public interface IRptCategoryTransactions
    {
        string AccountName { get; set; }

        string AllocationMemo { get; set; }

        decimal Amount { get; set; }

        int BusEventId { get; set; }

        int? CardRecId { get; set; }

        int CategoryId { get; set; }

        string CategoryName { get; set; }

        string CategoryNumber { get; set; }

        string Comments { get; set; }

        decimal? Credit { get; set; }

        string Currency { get; set; }

        IRptCurrency CurrencyType { get; set; }

        DateTime DateOccurred { get; set; }

        decimal? Debit { get; set; }

        string Description { get; set; }

        DateTime? DueDate { get; set; }

        string EventId { get; set; }

        DateTime? FinishDate { get; set; }

        int? ForeignCurrencyId { get; set; }

        string FormattedAccountNumber { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        string InvPONo { get; set; }

        bool Is13Period { get; set; }

        bool IsConsolidated { get; set; }

        bool IsHeader { get; set; }

        string JobContact { get; set; }

        string JobDescription { get; set; }

        int JobId { get; set; }

        string JobManager { get; set; }

        string JobName { get; set; }

        string JobNo { get; set; }

        bool JobStatus { get; set; }

        int JournalType { get; set; }

        int LineNumber { get; set; }

        string LinkedCustomer { get; set; }

        string Memo { get; set; }

        string Name { get; set; }

        double PercentCompleted { get; set; }

        DateTime? PromisedDate { get; set; }

        DateTime? ReconciledDate { get; set; }

        bool Reimbursable { get; set; }

        string Salesperson { get; set; }

        DateTime? SessionDate { get; set; }

        string Source { get; set; }

        DateTime? StartDate { get; set; }

        string SubJobOf { get; set; }

        decimal TaxAmount { get; set; }

        string TaxCode { get; set; }

        string Terms { get; set; }

        int UserId { get; set; }
    }

    public interface IRptAccountSummary
    {
        string AccountDescription { get; set; }

        string AccountName { get; set; }

        AccountType AccountType { get; set; }

        string AccountantLinkCode { get; set; }

        string BankAccountName { get; set; }

        string BankAccountNumber { get; set; }

        string BankCode { get; set; }

        string BankNumber { get; set; }

        CashFlowClassification ClassificationForStatementOfCashFlow { get; set; }

        string CompanyTradingName { get; set; }

        decimal CurrentBalance { get; set; }

        string DirectEntryUserId { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsBalanceSheetAccount { get; set; }

        bool IsCredit { get; set; }

        bool IsCurrentYearEarning { get; set; }

        bool IsHeader { get; set; }

        bool IsPostable { get; set; }

        bool IsProfitAndLossAccount { get; set; }

        bool IsVisible { get; set; }

        int Level { get; set; }

        int? ParentId { get; set; }

        bool ShowReportSubTotal { get; set; }

        SubAccountType SubType { get; set; }

        string TaxCode { get; set; }

        int? TaxCodeId { get; set; }

        string TaxDescription { get; set; }
    }

    public interface IRptBalanceSheetBudgetAnalysis : IRptBalanceSheet
    {
        decimal Budgeted { get; set; }
    }

    public interface IRptBalanceSheet : IRptAccountSummary
    {
        decimal Balance { get; set; }
    }

    public interface IRptBalanceSheetLastYearAnalysis : IRptAccountSummary
    {
        decimal? LastYearBalance { get; set; }

        decimal? ThisYearBalance { get; set; }
    }

    public interface IRptBalanceSheetMultiPeriodBudgetSpreadsheet : IRptBalanceSheetMultiPeriodSpreadsheet
    {
        decimal OpeningBalance { get; set; }
    }

    public interface IRptBalanceSheetMultiPeriodSpreadsheet : IRptAccountSummary
    {
        decimal[] Periods { get; set; }
    }

    public interface IRptProfitAndLossBudget : IRptAccountSummary
    {
        decimal? Budgeted { get; set; }

        decimal? SelectedPeriodBalance { get; set; }
    }

    public interface IRptProfitAndLossLastYearAnalysis : IRptAccountSummary
    {
        decimal CurrentYearBalance { get; set; }

        decimal LastYearBalance { get; set; }
    }

    public interface IRptProfitAndLossYearToDate : IRptAccountSummary
    {
        decimal SelectedPeriodBalance { get; set; }

        decimal YearToDateBalance { get; set; }
    }

    public interface IRptExceptionsInventoryValueReconciliation
    {
        string AccountIdentifier { get; set; }

        string AccountName { get; set; }

        int? AccountRecordID { get; set; }

        decimal? Credit { get; set; }

        DateTime Date { get; set; }

        decimal? Debit { get; set; }

        int EventId { get; set; }

        int Id { get; set; }

        string IdNumber { get; set; }

        bool Is13Period { get; set; }

        string JobNumber { get; set; }

        string Memo { get; set; }

        string Source { get; set; }

        int SourceType { get; set; }

        IRptExceptionsInventoryValueReconciliationParent parentData { get; set; }
    }

    public interface IRptExceptionsPayablesReconciliation : IRptAccountSummary
    {
        decimal? Credit { get; set; }

        DateTime DateOccurred { get; set; }

        decimal? Debit { get; set; }

        int EventId { get; set; }

        string IdNumber { get; set; }

        bool Is13Period { get; set; }

        string JobNumber { get; set; }

        string Memo { get; set; }

        string Source { get; set; }

        int SourceType { get; set; }

        IRptExceptionsPayablesReconciliationParent parentData { get; set; }
    }

    public interface IRptExceptionsPayablesReconciliationParent
    {
        decimal? Difference { get; set; }

        bool HasPossibleCausesOfException { get; set; }

        int Id { get; set; }

        decimal? LinkedPayablesAccountBalance { get; set; }

        decimal? OutOfBalanceAmount { get; set; }

        decimal? Total { get; set; }

        decimal? TotalAmountOutstanding { get; set; }
    }

    public interface IRptGeneralLedgerDetail
    {
        IRptAccountCustom Account { get; set; }

        string AllocationMemo { get; set; }

        int BusinessEventId { get; set; }

        BusinessEventOfType? BusinessEventType { get; set; }

        string CardName { get; set; }

        IRptCategorySummary Category { get; set; }

        decimal? Credit { get; set; }

        DateTime Date { get; set; }

        decimal? Debit { get; set; }

        bool HasActivity { get; set; }

        int Id { get; set; }

        string IdNumber { get; set; }

        bool IsP13 { get; set; }

        IRptJob Job { get; set; }

        int JournalTransactionId { get; set; }

        string JournalTransaction_ForeignCurrencyCode { get; set; }

        int JournalType { get; set; }

        string Memo { get; set; }

        string Payee { get; set; }

        string Source { get; set; }

        int? WindowId { get; set; }
    }

    public interface IRptGeneralLedgerSummary : IRptAccountSummary
    {
        decimal BeginningBalance { get; set; }

        string CurrencyCode { get; set; }

        decimal EndingBalance { get; set; }

        bool HasActivity { get; set; }

        decimal NetActivity { get; set; }

        decimal TotalCredit { get; set; }

        decimal TotalDebit { get; set; }
    }

    public interface IRptSession
    {
        string AccountName { get; set; }

        string AllocationMemo { get; set; }

        int? BusinessEventId { get; set; }

        int BusinessEventType { get; set; }

        decimal Credit { get; set; }

        DateTime DateOccured { get; set; }

        decimal Debit { get; set; }

        string EventId { get; set; }

        DateTime? FinishDate { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        string JobContact { get; set; }

        string JobDescription { get; set; }

        string JobIdentifier { get; set; }

        string JobManager { get; set; }

        string JobName { get; set; }

        bool JobStatus { get; set; }

        int JournalLineId { get; set; }

        int JournalType { get; set; }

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

        int? UserId { get; set; }
    }

    public interface IRptTrialBalance
    {
        string AccountName { get; set; }

        decimal? Credit { get; set; }

        decimal? Debit { get; set; }

        int Id { get; set; }

        string Identifier { get; set; }

        bool IsCredit { get; set; }

        bool IsCreditYTD { get; set; }

        decimal? YTDCredit { get; set; }

        decimal? YTDDebit { get; set; }
    }

    public interface IRptExceptionsDepositTransactions
    {
        decimal Amount { get; set; }

        int BusinessEventId { get; set; }

        string CardName { get; set; }

        DateTime DateOccured { get; set; }

        decimal Deposit { get; set; }

        int Id { get; set; }

        string InvPONo { get; set; }

        string Memo { get; set; }

        string OrderNo { get; set; }

        string Source { get; set; }
    }

    public interface IRptExceptionsFutureDatedTransactions
    {
        decimal? Amount { get; set; }

        int? BusinessEventId { get; set; }

        int BusinessEventType { get; set; }

        string CardName { get; set; }

        IRptCurrency Currency { get; set; }

        string CurrencyCode { get; set; }

        DateTime DateOccured { get; set; }

        string EventId { get; set; }

        int Id { get; set; }

        bool Is13Period { get; set; }

        int JournalType { get; set; }

        string Memo { get; set; }

        string Source { get; set; }

        int? WindowId { get; set; }
    }

    public interface IRptExceptionsInventoryValueReconciliationParent
    {
        decimal? AccountBalanceAmount { get; set; }

        decimal? ActualAccountBalanceAmount { get; set; }

        decimal? Difference { get; set; }

        DateTime EndDate { get; set; }

        decimal? ExpectedAccountBalanceAmount { get; set; }

        int Id { get; set; }

        decimal? InventoryValueAmount { get; set; }

        decimal? OutOfBalanceAmount { get; set; }

        string PossibleExceptionsHeader { get; set; }

        decimal? Total { get; set; }
    }

    public interface IRptPayrollLiabilitiesReconciliation
    {
        decimal? AccruedPayrollAmt { get; set; }

        decimal? AcctBalance { get; set; }

        int AcctId { get; set; }

        string AcctName { get; set; }

        string AcctNumber { get; set; }

        int? EventId { get; set; }

        string EventMemo { get; set; }

        bool IsAdjustment { get; set; }

        bool IsCreditAmt { get; set; }

        string JobNumber { get; set; }

        DateTime? JournalDate { get; set; }

        string JournalDesc { get; set; }

        int JournalId { get; set; }

        SourceJournalTypes JournalType { get; set; }

        decimal? TransAmt { get; set; }
    }

    public interface IRptExceptionsPrepaidTransactions
    {
        decimal? Amount { get; set; }

        string CardName { get; set; }

        IRptCurrency Currency { get; set; }

        DateTime DateOccured { get; set; }

        int Id { get; set; }

        string InvPONo { get; set; }

        string Memo { get; set; }

        decimal Paid { get; set; }

        string Source { get; set; }

        string TheirInvPONo { get; set; }

        int WindowId { get; set; }
    }

    public interface IRptExceptionsTaxCodeReconciliationParent
    {
        decimal? ActualAccountBalanceAmount { get; set; }

        decimal? Difference { get; set; }

        DateTime EndDate { get; set; }

        decimal? ExpectedAccountBalanceAmount { get; set; }

        int Id { get; set; }

        decimal? OutOfBalanceAmount { get; set; }

        string PossibleExceptionsHeader { get; set; }

        decimal? Total { get; set; }
    }
}
