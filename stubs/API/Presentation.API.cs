// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.Jobs;

// Declared here (API folder) by the skeleton; src names it as Huxley.Presentation.API.IPresentationAccountsReportsService.
namespace VALNEVIK.Huxley.Presentation.API
{
    // The accounts reports of the host: each method hands back the report rows for the given dates and options.
    public interface IPresentationAccountsReportsService : VALNEVIK.Huxley.API.Services.Core.IServiceBase
    {
        IEnumerable<IRptAccountSummary> GetAccountList();

        IEnumerable<IRptAccountSummary> GetAccountList(DateTime asOfDate, Period13Options option);

        IEnumerable<IRptAccountHistory> GetAccountHistoryList();

        IEnumerable<IRptGeneralLedgerSummary> GetGeneralLedgerSummary(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptTrialBalance> GetTrialBalance(DateTime asAt, Period13Options option);

        IEnumerable<IRptSession> GetSession(int sessionId);

        IEnumerable<IRptJobsHistory> GetJobsHistoryList();

        IEnumerable<IRptJobsBudgetHistory> GetJobsBudgetHistoryList(string jobIds);

        IEnumerable<IRptProfitAndLossYearToDate> GetProfitAndLossYearToDateList(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptProfitAndLossLastYear> GetProfitAndLossLastYearList(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptProfitAndLossLastYearAnalysis> GetProfitAndLossLastYearAnalysisList(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptProfitAndLossPercentSalesAnalysis> GetProfitAndLossPercentSalesAnalysisList(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptProfitAndLossBudget> GetProfitAndLossBudgetList(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptProfitAndLossMultiPeriodSpreadsheet> GetProfitAndLossMultiPeriodSpreadsheetList(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptProfitAndLossMultiPeriodBudgetSpreadsheet> GetProfitAndLossMultiPeriodBudgetSpreadsheetList(DateTime asAt);

        IEnumerable<IRptBalanceSheet> GetBalanceSheetList(DateTime asOfDate, Period13Options option);

        IEnumerable<IRptBalanceSheetMultiPeriodSpreadsheet> GetBalanceSheetMultiPeriodSpreadsheetList(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptBalanceSheetMultiPeriodBudgetSpreadsheet> GetBalanceSheetMultiPeriodBudgetSpreadsheetList(DateTime asAt);

        IEnumerable<IRptBalanceSheetLastYearAnalysis> GetBalanceSheetLastYearAnalysis(DateTime asAt, Period13Options option);

        IEnumerable<IRptBalanceSheetBudgetAnalysis> GetBalanceSheetBudgetAnalysisList(DateTime asOfDate, Period13Options option);

        IEnumerable<IRptExceptionsPayablesReconciliation> GetExceptionsPayablesReconciliationList(DateTime asOfDate, Period13Options option);

        IRptExceptionsPayablesReconciliationParent GetExceptionsPayablesReconciliationParentHeader(DateTime asOfDate, Period13Options option);

        IEnumerable<IRptExceptionsReceivablesReconciliation> GetExceptionsReceivablesReconciliationList(DateTime asOfDate, Period13Options option);

        IRptExceptionsReceivablesReconciliationParent GetExceptionsReceivablesReconciliationParentHeader(DateTime asOfDate, Period13Options option);

        IEnumerable<IRptExceptionsInventoryValueReconciliation> GetExceptionsInventoryValueReconciliationViewModels(DateTime asAt, Period13Options option);

        IRptExceptionsInventoryValueReconciliationParent GetExceptionsInventoryValueReconciliationParentHeader(int? accountRecordId, DateTime asAt, Period13Options option);

        IEnumerable<IRptExceptionsTaxCodeReconciliation> GetExceptionsTaxCodeReconciliationViewModels(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptPayrollLiabilitiesReconciliation> GetExceptionsPayrollLiabilitiesReconciliation(DateTime toDate, Period13Options option);

        IEnumerable<IRptExceptionsFutureDatedTransactions> GetExceptionsFutureDatedTransactions(DateTime asAt, Period13Options option);

        IEnumerable<IRptExceptionsDepositTransactions> GetExceptionsDepositTransactions(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptExceptionsPrepaidTransactions> GetExceptionsPrepaidTransactions(DateTime fromDate, DateTime toDate, int transactionType);
    }
}
