// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts
{
    public interface IRptExceptionsReceivablesReconciliation
    {
    }

    public interface IRptExceptionsReceivablesReconciliationParent
    {
    }

    public interface IRptExceptionsTaxCodeReconciliation
    {
    }

    public interface IRptProfitAndLossAccrualComposite
    {
    }

    public interface IRptProfitSplitAccount
    {
    }

    public interface IRptProfitAndLossAccrual
    {
    }

    public interface IRptProfitAndLossLastYear
    {
    }

    public interface IRptProfitAndLossMultiPeriodBudgetSpreadsheet
    {
    }

    public interface IRptProfitAndLossMultiPeriodSpreadsheet
    {
    }

    public interface IRptProfitAndLossPercentSalesAnalysis
    {
    }

    public interface IRptAccountHistory
    {
    }

    public interface IRptAccountCustom
    {
    }

    public interface IRptAccountTransactionsAccrual
    {
    }

    public interface IRptCategorySummary
    {
    }

    public interface IRptAccountTransactionCash
    {
    }

    public interface IRptCategoryTransactions
    {
    }

    public interface IRptAccountSummary
    {
    }

    public interface IRptBalanceSheetBudgetAnalysis
    {
    }

    public interface IRptBalanceSheet
    {
    }

    public interface IRptBalanceSheetLastYearAnalysis
    {
    }

    public interface IRptBalanceSheetMultiPeriodBudgetSpreadsheet
    {
    }

    public interface IRptBalanceSheetMultiPeriodSpreadsheet
    {
    }

    public interface IRptProfitAndLossBudget
    {
    }

    public interface IRptProfitAndLossLastYearAnalysis
    {
    }

    public interface IRptProfitAndLossYearToDate
    {
    }

    public interface IRptExceptionsInventoryValueReconciliation
    {
    }

    public interface IRptExceptionsPayablesReconciliation
    {
    }

    public interface IRptExceptionsPayablesReconciliationParent
    {
    }

    public interface IRptGeneralLedgerDetail
    {
    }

    public interface IRptGeneralLedgerSummary
    {
    }

    public interface IRptSession
    {
    }

    public interface IRptTrialBalance
    {
    }

    public interface IRptExceptionsDepositTransactions
    {
    }

    public interface IRptExceptionsFutureDatedTransactions
    {
    }

    public interface IRptExceptionsInventoryValueReconciliationParent
    {
    }

    public interface IRptPayrollLiabilitiesReconciliation
    {
    }

    public interface IRptExceptionsPrepaidTransactions
    {
    }

    public interface IRptExceptionsTaxCodeReconciliationParent
    {
    }
}
