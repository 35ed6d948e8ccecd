namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Huxley.API.Core;
    using Huxley.API.Enums;
    using DataModels.Account;
    using DataModels.Account.Exceptions;
    using DataModels.Banking;
    using DataModels.Cards;
    using DataModels.Payroll;
    using DataModels.TransactionJournals;
    using Huxley.Presentation.API.PresentationEntities;
    using Huxley.Presentation.API.Reporting.Reports.Accounts;
    using Huxley.Presentation.API.Reporting.Reports.Banking;
    using Huxley.Presentation.API.Reporting.Reports.Cards;
    using Huxley.Presentation.API.Reporting.Reports.Payroll;
    using Huxley.Presentation.API.Reporting.Reports.TransactionJournals;
    using UI.API.Base;
    using Huxley.Utilities;
    using IPresentationCardsReportsService = Huxley.Presentation.API.IPresentationCardsReportsService;
    using IPresentationAccountsReportsService = Huxley.Presentation.API.IPresentationAccountsReportsService;
    using IPresentationPayrollService = Huxley.Presentation.API.IPresentationPayrollService;
    using IPresentationBankingReportsService = Huxley.Presentation.API.IPresentationBankingReportsService;
    using IPresentationTransactionJournalReportsService = Huxley.Presentation.API.IPresentationTransactionJournalReportsService;

    /// <summary>
    /// Cards Data Reports Repository
    /// </summary>
    public sealed partial class RFDataViewModelRepository
    {
        /// <summary>
        /// Gets Card Identifiers List(RFCardIdentifierDataModel) from Presentation Service
        /// </summary>
        /// <returns>List of RFCardIdentifierDataModel</returns>
        public IEnumerable<RFCardIdentifierDataModel> GetCardIdentifierViewModels()
        {
            // Checked first, before any service is requested. Every method in this class follows
            // the same pattern.
            ThrowIfNotInitialised();
            var result = new List<RFCardIdentifierDataModel>();
            // A null service is treated as no data, so the method returns an empty list instead of
            // throwing.
            var cardsReportsService = ApplicationContext.CreateService<IPresentationCardsReportsService>(false);
            if (cardsReportsService != null)
            {
                var resultSet = cardsReportsService.GetCardIdentifiers();
                if (resultSet != null)
                {
                    // AddRange runs the Select at once, giving one model per returned item in
                    // service order.
                    result.AddRange(resultSet.Select(item => new RFCardIdentifierDataModel(item)));
                }
            }

            // Never null. The list is empty when either the service or its result set is null.
            return result;
        }

        /// <summary>
        /// Gets Card Identifiers List(RFCardIdentifierDataModel) from Presentation Service
        /// </summary>
        /// <returns>List of RFCardIdentifierDataModel</returns>
        public IEnumerable<RFCardIdentifierDataModel> GetCardIdentifierRptViewModels()
        {
            ThrowIfNotInitialised();
            var result = new List<RFCardIdentifierDataModel>();
            var cardsReportsService = ApplicationContext.CreateService<IPresentationCardsReportsService>(false);
            if (cardsReportsService != null)
            {
                // Same mapping as GetCardIdentifierViewModels; only the service call differs.
                var resultSet = cardsReportsService.GetCardIdentifiersRpt();
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(item => new RFCardIdentifierDataModel(item)));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of Card Transactions from Presentation Service
        /// </summary>
        /// <param name="fromDate">date transacted from</param>
        /// <param name="toDate">date transacted to</param>
        /// <param name="sourceJournalType">source journal type</param>
        /// <returns>collection of Card transactions</returns>
        public IEnumerable<RFCardTransactionsDataModel> GetCardTransactionsViewModels(DateTime fromDate, DateTime toDate, int? sourceJournalType)
        {
            ThrowIfNotInitialised();
            var result = new List<RFCardTransactionsDataModel>();
            var cardReportsService = ApplicationContext.CreateService<IPresentationCardsReportsService>(false);
            if (cardReportsService != null)
            {
                // Both bounds go through ToKind before reaching the service. sourceJournalType is
                // passed on unchanged, including null.
                var resultSet = cardReportsService.GetCardTransactions(fromDate.ToKind(), toDate.ToKind(), sourceJournalType);
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(item => new RFCardTransactionsDataModel(item)));
                }
            }

            return result;
        }

        /// <summary>
        /// Get default accounts list
        /// </summary>
        /// <returns>RFDefaultAccountsListDataModel</returns>
        public IEnumerable<RFDefaultAccountsListDataModel> GetDefaultAccountsListViewModels()
        {
            ThrowIfNotInitialised();
            var result = new List<RFDefaultAccountsListDataModel>();
            // Uses the PresentationService property instead of creating a reports service, so only
            // a null list leads to the empty result here.
            var presentationAccounts = PresentationService.GetDefaultAccountsList();
            if (presentationAccounts != null)
            {
                result.AddRange(presentationAccounts.Select(item => new RFDefaultAccountsListDataModel(item)));
            }

            return result;
        }

        /// <summary>
        /// Get undeposited funds
        /// </summary>
        /// <returns>RFUndepositedFundsDataModel</returns>
        public IEnumerable<RFUndepositedFundsDataModel> GetUndepositedFundsViewModels(DateTime asOfDate)
        {
            ThrowIfNotInitialised();
            var result = new List<RFUndepositedFundsDataModel>();
            var bankingReportsService = ApplicationContext.CreateService<IPresentationBankingReportsService>(false);
            if (bankingReportsService != null)
            {
                var resultSet = bankingReportsService.GetUndepositedFunds(asOfDate.ToKind());
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(item => new RFUndepositedFundsDataModel(item)));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of Transaction Journals
        /// </summary>
        /// <param name="fromDate">Transaction from date</param>
        /// <param name="toDate">Transaction to date</param>
        /// <param name="journalType">Source journal type</param>
        /// <param name="period13Option">Include Normal transactions only or total the normal and adjusting transactions into the normal period</param>
        /// <param name="isDisbursement">Display transaction Journals linked to trust transactions only</param>
        /// <returns>collection of transaction journals</returns>
        public IEnumerable<RFTransactionJournalDataModel> GetTransactionJournalViewModels(DateTime? fromDate, DateTime? toDate, int? journalType, Period13Options period13Option, bool? isDisbursement)
        {
            ThrowIfNotInitialised();
            var result = new List<RFTransactionJournalDataModel>();
            var txService = ApplicationContext.CreateService<IPresentationTransactionJournalReportsService>(false);
            if (txService != null)
            {
                // The date bounds and isDisbursement are nullable and are passed on as given,
                // after the date conversion.
                var resultSet = txService.GetTransactionJournal(fromDate.ToKind(), toDate.ToKind(), journalType, period13Option, isDisbursement);
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(item => new RFTransactionJournalDataModel(item)));
                }
            }

            return result;
        }

        /// <summary>
        ///  Gets an Instance of Journals with the specified parameter - searched
        /// </summary>
        /// <param name="RecID">journal header record id to search for</param>
        /// <param name="SourceJournal">source journal to search for</param>
        /// <returns>Journals detail</returns>
        public RFJournalsDataModel GetJournalsViewModels(int RecID,int SourceJournal)
        {
            ThrowIfNotInitialised();
            var service = ApplicationContext.CreateService<IPresentationTransactionJournalReportsService>(false);
            if (service != null)
            {
                // The header call takes both the record id and the source journal. The Id filter
                // below picks the one matching row from what comes back.
                var resultSet = service.GetJournalHeader(RecID,SourceJournal);
                // SingleOrDefault yields null when no header has this Id and throws
                // InvalidOperationException when more than one does, so at most one returned row
                // may match the record id.
                var rptJournalsModel = resultSet.SingleOrDefault(t => t.Id == RecID);
                if (rptJournalsModel != null)
                {
                    return new RFJournalsDataModel(rptJournalsModel);
                }
            }

            // Null rather than an empty model when the service is unavailable or no header
            // matches, so callers must check for it.
            return null;
        }

        /// <summary>
        /// Gets a list of Transaction Journals Filtered
        /// </summary>
        /// <returns>collection of transaction journals</returns>
        public IEnumerable<RFTransactionJournalDataModel> GetTransactionJournalFilteredViewModels()
        {
            ThrowIfNotInitialised();
            var result = new List<RFTransactionJournalDataModel>();
            var txService = ApplicationContext.CreateService<IPresentationTransactionJournalReportsService>(false);
            if (txService != null)
            {
                var resultSet = txService.GetTransactionJournalFiltered();
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(item => new RFTransactionJournalDataModel(item)));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of Trial Balance
        /// </summary>
        /// <param name="AsAt">Transaction as at date</param>
        /// <param name="Period13Option">Period 13 option</param>
        /// <returns>collection of trial balance</returns>
        public IEnumerable<RFTrialBalanceDataModel> GetTrialBalanceViewModels(DateTime AsAt,Period13Options Period13Option)
        {
            ThrowIfNotInitialised();
            var result = new List<RFTrialBalanceDataModel>();
            // Obtained through GetAccountsReportsService rather than CreateService, and a null
            // return still yields an empty list.
            var txService = GetAccountsReportsService();
            if (txService != null)
            {
                var resultSet = txService.GetTrialBalance(AsAt.ToKind(), Period13Option);
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(item => new RFTrialBalanceDataModel(item)));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of Future-Dated Transactions
        /// </summary>
        /// <param name="AsAt">Transaction as at date</param>
        /// <param name="Period13Option">Period 13 option</param>
        /// <returns>collection of future-dated transactions</returns>
        public IEnumerable<RFExceptionsFutureDatedTransactionsDataModel> GetFutureDatedTransactionsViewModels(DateTime AsAt, Period13Options Period13Option)
        {
            ThrowIfNotInitialised();
            var result = new List<RFExceptionsFutureDatedTransactionsDataModel>();
            var txService = GetAccountsReportsService();
            if (txService != null)
            {
                var resultSet = txService.GetExceptionsFutureDatedTransactions(AsAt.ToKind(), Period13Option);
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(item => new RFExceptionsFutureDatedTransactionsDataModel(item)));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of Deposit transactions
        /// </summary>
        /// <param name="fromDate">Deposit transactions date from</param>
        /// <param name="toDate">Deposit transactions date to</param>
        /// <returns>collection of deposit transactions</returns>
        public IEnumerable<RFExceptionsDepositTransactionsDataModel> GetDepositTransactionsViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var result = new List<RFExceptionsDepositTransactionsDataModel>();
            var txService = GetAccountsReportsService();
            if (txService != null)
            {
                var resultSet = txService.GetExceptionsDepositTransactions(fromDate.ToKind(), toDate.ToKind());
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(item => new RFExceptionsDepositTransactionsDataModel(item)));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets a list of Pre-Paid transactions
        /// </summary>
        /// <param name="fromDate">Prepaid transactions date from</param>
        /// <param name="toDate">Prepaid transactions date to</param>
        /// <param name="txnType">Transaction type</param>
        /// <returns>collection of prepaid transactions</returns>
        public IEnumerable<RFExceptionsPrepaidTransactionsDataModel> GetPrepaidTransactionsViewModels(DateTime fromDate, DateTime toDate, int txnType)
        {
            ThrowIfNotInitialised();
            // ToList builds every model once here, rather than anew each time the caller
            // enumerates the result.
            return this.GetAccountsReportsService().GetExceptionsPrepaidTransactions(fromDate.ToKind(), toDate.ToKind(), txnType).Select(item => new RFExceptionsPrepaidTransactionsDataModel(item)).ToList();
        }

        /// <summary>
        /// Gets a list of data needed for the Pay Run Verification Report
        /// </summary>
        /// <param name="payRunId">Joins the PayRun table to get the pay run summary.</param>
        /// <param name="frequency">Pay Period Frequency</param>
        /// <returns>list of RFPayRunVerificationDataModel</returns>
        public IEnumerable<RFPayVerificationDataModel> GetPayRunVerificationViewModels(
            int payRunId,
            DateTime periodStartDate,
            DateTime periodEndDate,
            string frequency)
        {
            ThrowIfNotInitialised();
            var result = new List<RFPayVerificationDataModel>();
            var cardReportsService = ApplicationContext.CreateService<IPresentationPayrollService>(false);

            if (cardReportsService != null)
            {
                // ToList fixes the set of row objects, so the leave dates filled in below are
                // still on the same rows when they are turned into models at the end.
                var resultSet = cardReportsService.GetPayRunSummary(payRunId, frequency).ToList();

                // Held separately so that all tracking rows come after all summary rows.
                var trackingResultSet = new List<RFPayVerificationDataModel>();

                // Only rows tied to an entitlement category get tracking rows, two each. For
                // example, 5 summary rows of which 2 have a category give 5 + 4 = 9 models.
                foreach (var dataModel in resultSet.Where(p => p.EntitlementPayrollCategoryId.HasValue).ToList())
                {
                    /// override the leave start and end dates for the pay run period if they don't have one in the pay run. The calcs can't work without one.
                    if (!dataModel.LeaveStart.HasValue)
                    {
                        // Only a row with no leave start takes the pay run period, and both ends
                        // are replaced together. A row that has a start but no end keeps its
                        // missing end.
                        dataModel.LeaveStart = periodStartDate;
                        dataModel.LeaveEnd = periodEndDate;
                    }
                    // Both tracking rows are built from the same row after its leave dates have
                    // been defaulted. They differ only in which marker flag is set.
                    trackingResultSet.Add(new RFPayVerificationDataModel(dataModel) { IsLeaveTrackingStartDateRow = true });
                    trackingResultSet.Add(new RFPayVerificationDataModel(dataModel) { IsLeaveTrackingEndDateRow = true });
                }
                // The order is fixed: every summary row first, in service order, then the tracking
                // rows as a start and end pair for each entitlement row. Summary and tracking rows
                // share the defaulted leave dates.
                result.AddRange(resultSet.Select(item => new RFPayVerificationDataModel(item)));
                result.AddRange(trackingResultSet);

            }

            // Empty when the payroll service cannot be created.
            return result;
        }

        /// <summary>
        /// Gets payroll category transaction data models.
        /// </summary>
        /// <param name="fromDate">Transaction date from</param>
        /// <param name="toDate">Transaction date to</param>
        /// <returns>collection of transactions</returns>
        public IEnumerable<RFPayrollCategoryTransactionDataModel> GetPayrollCategoryTransactionDataModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();
            var result = new List<RFPayrollCategoryTransactionDataModel>();
            var cardReportsService = ApplicationContext.CreateService<IPresentationPayrollService>(false);

            if (cardReportsService != null)
            {
                var resultSet = cardReportsService.GetRptPayrollCategoryTransactions(fromDate.ToKind(), toDate.ToKind());
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(item => new RFPayrollCategoryTransactionDataModel(item)));
                }
            }

            return result;
        }

        /// <summary>
        /// Gets Employee payroll details. This is a long running SP don't use this with long date ranges.
        /// </summary>
        /// <param name="fromDate">the dates of the transaction to select from</param>
        /// <param name="toDate">the dates of the transaction to select to</param>
        /// <param name="reportingPeriod">Reporting Period. Weekly, Periodly or Yearly. Sometimes called Pay Period or Pay Week</param>
        /// <returns>List of Employee payroll trips</returns>
        public IEnumerable<RFEmployeeRegisterDetailDataModel> GetEmployeeRegisterDetailModels(DateTime fromDate, DateTime toDate, ReportingPeriod reportingPeriod)
        {
            ThrowIfNotInitialised();
            var result = new List<RFEmployeeRegisterDetailDataModel>();
            var employeeDataService = ApplicationContext.CreateService<IPresentationPayrollService>(false);

            if (employeeDataService != null)
            {
                var resultSet = employeeDataService.GetRegisterDetail(fromDate.ToKind(), toDate.ToKind(), reportingPeriod);
                if (resultSet != null)
                {
                    result.AddRange(resultSet.Select(
                        registerDetail => new RFEmployeeRegisterDetailDataModel(registerDetail)));
                }
            }

            return result;
        }
    }
}
