/*
 * Turns rows from the presentation-layer categories, accounts, jobs and banking reports services
 * into RF data models, one wrapper per row. Every method starts with ThrowIfNotInitialised. All
 * but the category lookup then get a reports service, through ApplicationContext.CreateService or
 * GetAccountsReportsService, pass their filters on, and hand each returned row to the matching
 * data model's constructor. List methods return a List that is empty, not null, when the report
 * data comes back null, while the two parent-header methods return a single model or null.
 * Required DateTime arguments go through ToKind(DateTimeKind.Unspecified) before each service
 * call; the category lookup reads lookup data from ApplicationContext instead.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using VALNEVIK.Huxley.API.Enums;
    using VALNEVIK.Huxley.Presentation.API;
    using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
    using VALNEVIK.Huxley.Utilities;

    public sealed partial class RFDataViewModelRepository
    {
        #region methods

        #region Account

        /// <summary>
        /// Lists every category that the categories reports service's GetCategoryList returns, one
        /// RFCategoryListDataModel per row, and takes no filter arguments.
        /// </summary>
        public IEnumerable<RFCategoryListDataModel> GetCategoryListViewModels()
        {
            // This check runs before anything is requested from ApplicationContext, so an
            // uninitialised repository fails here and no service is ever created for it.
            this.ThrowIfNotInitialised();
            var list = new List<RFCategoryListDataModel>();
            // A null service is treated as having no data rather than as an error, so the method
            // still returns normally with an empty list.
            var categoriesReportsService = this.ApplicationContext.CreateService<IPresentationCategoriesReportsService>(false);
            if (categoriesReportsService != null)
            {
                var categoryLists = categoriesReportsService.GetCategoryList();
                // A null result from GetCategoryList is turned into the empty result here instead
                // of being passed on to the caller.
                if (categoryLists != null)
                {
                    // AddRange enumerates the lazy Select straight away, so every wrapper is built
                    // before the method returns, and any exception thrown by a data model
                    // constructor surfaces inside this call rather than later in the caller.
                    list.AddRange
                    (
                        categoryLists.Select
                        (
                            item =>
                                new RFCategoryListDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }

            // The concrete List goes back behind the IEnumerable signature, so callers can
            // enumerate it more than once without querying the service again.
            return list;
        }

        /// <summary>
        /// Builds lookup models from category lookup data taken from
        /// ApplicationContext.TryGetLookupDataWithRefresh, without going through any reports
        /// service.
        /// </summary>
        public IEnumerable<RFCategoryLookupDataModel> GetCategoryLookupListViewModels()
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFCategoryLookupDataModel>();
            // The out value categories is read only when the Try call returns true. On false the
            // method skips the block and returns the empty list, so a failed lookup never reaches
            // the caller as null.
            if (this.ApplicationContext.TryGetLookupDataWithRefresh(out IEnumerable<ICategoryLookup> categories))
            {
                list.AddRange
                (
                    categories.Select
                    (
                        item =>
                            new RFCategoryLookupDataModel
                            (
                                item
                            )
                    )
                );
            }

            return list;
        }

        /// <summary>
        /// Fetches category transaction rows for a date range. period13Option, sourceJournalType
        /// (nullable by type), isConsolidated and category are forwarded to GetCategoryTransactions
        /// exactly as received; only the two dates are changed before the call.
        /// </summary>
        public IEnumerable<RFCategoryTransactionsDataModel> GetCategoryTransactionsViewModels(
            DateTime fromDate
            , DateTime toDate
            , Period13Options period13Option
            , int? sourceJournalType
            , bool isConsolidated
            , IEnumerable<int> category
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFCategoryTransactionsDataModel>();
            var categoriesReportsService = this.ApplicationContext.CreateService<IPresentationCategoriesReportsService>(false);
            if (categoriesReportsService != null)
            {
                // Both bounds go through ToKind(DateTimeKind.Unspecified) first, the same step
                // every dated query in this file applies to its required DateTime arguments.
                var categoryLists = categoriesReportsService.GetCategoryTransactions(
                        fromDate.ToKind(DateTimeKind.Unspecified)
                        , toDate.ToKind(DateTimeKind.Unspecified)
                        , period13Option
                        , sourceJournalType
                        , isConsolidated
                        , category
                    );
                if (categoryLists != null)
                {
                    list.AddRange
                    (
                        categoryLists.Select
                        (
                            item =>
                                new RFCategoryTransactionsDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }

            return list;
        }
        
        /// <summary>
        /// Gets payables reconciliation exception rows as of a single date from the accounts
        /// reports service that GetAccountsReportsService returns, wrapping each one in
        /// RFExceptionsPayablesReconciliationDataModel.
        /// </summary>
        public IEnumerable<RFExceptionsPayablesReconciliationDataModel> GetExceptionsPayablesReconciliationViewModels(
            DateTime asOfDate
            , Period13Options period13Option
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFExceptionsPayablesReconciliationDataModel>();
            // Only asOfDate is converted; period13Option is passed as given, in the same order the
            // parent-header query uses.
            var rptData = this.GetAccountsReportsService().GetExceptionsPayablesReconciliationList(
                asOfDate.ToKind(DateTimeKind.Unspecified)
                , period13Option
            );
            if (rptData != null)
            {
                list.AddRange
                (
                    rptData.Select
                    (
                        item =>
                            new RFExceptionsPayablesReconciliationDataModel
                            (
                                item
                            )
                    )
                );
            }

            return list;
        }


        /// <summary>
        /// Returns the payables reconciliation header as one model, not a list. The result is null
        /// when GetAccountsReportsService yields no service or when the header call returns null,
        /// so callers must check for null here, unlike with the list methods.
        /// </summary>
        public RFExceptionsPayablesReconciliationParentDataModel GetExceptionsPayablesReconciliationParentViewModel(
            DateTime asOfDate
            , Period13Options period13Option
        )
        {
            this.ThrowIfNotInitialised();
            var reportsService = this.GetAccountsReportsService();
            if (reportsService != null)
            {
                // The header is requested with the same asOfDate conversion and period13Option as
                // the rows. A caller that passes identical values to this method and to
                // GetExceptionsPayablesReconciliationViewModels therefore sends identical
                // arguments to both service calls.
                IRptExceptionsPayablesReconciliationParent rptData = reportsService.GetExceptionsPayablesReconciliationParentHeader(
                        asOfDate.ToKind(DateTimeKind.Unspecified)
                        , period13Option
                    );
                if (rptData != null)
                {
                    return new RFExceptionsPayablesReconciliationParentDataModel(rptData);
                }
            }

            return null;
        }
        
        
        /// <summary>
        /// Receivables counterpart of the payables list, with the same two arguments and the same
        /// date conversion. Here the service reference is held in a local and tested for null, so a
        /// missing service gives an empty list.
        /// </summary>
        public IEnumerable<RFExceptionsReceivablesReconciliationDataModel> GetExceptionsReceivablesReconciliationViewModels(
            DateTime asOfDate
            , Period13Options period13Option
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFExceptionsReceivablesReconciliationDataModel>();
            var reportService = this.GetAccountsReportsService();
            if (reportService != null)
            {
                var rptData = reportService.GetExceptionsReceivablesReconciliationList(
                    asOfDate.ToKind(DateTimeKind.Unspecified)
                    , period13Option
                );
                if (rptData != null)
                {
                    list.AddRange
                    (
                        rptData.Select
                        (
                            item =>
                                new RFExceptionsReceivablesReconciliationDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }

            return list;
        }


        /// <summary>
        /// Receivables header, built the same way as the payables header: one
        /// RFExceptionsReceivablesReconciliationParentDataModel when the service and header both
        /// exist, otherwise null.
        /// </summary>
        public RFExceptionsReceivablesReconciliationParentDataModel GetExceptionsReceivablesReconciliationParentViewModel(
            DateTime asOfDate
            , Period13Options period13Option
        )
        {
            this.ThrowIfNotInitialised();
            var reportsService = this.GetAccountsReportsService();
            if (reportsService != null)
            {
                IRptExceptionsReceivablesReconciliationParent rptData = reportsService.GetExceptionsReceivablesReconciliationParentHeader(
                        asOfDate.ToKind(DateTimeKind.Unspecified)
                        , period13Option
                    );
                if (rptData != null)
                {
                    return new RFExceptionsReceivablesReconciliationParentDataModel(rptData);
                }
            }

            return null;
        }
        
        #endregion

        #region Job
        
        /// <summary>
        /// Budget analysis for a set of jobs. There is no date range here; jobList and
        /// isConsolidated go to GetJobBudgetAnalysis unchanged, so a null or empty jobList is
        /// passed on as is.
        /// </summary>
        public IEnumerable<RFJobBudgetAnalysisDataModel> GetJobBudgetAnalysis(
            IEnumerable<int> jobList
            , bool isConsolidated
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFJobBudgetAnalysisDataModel>();
            var jobReportsService = this.ApplicationContext.CreateService<IPresentationJobsReportsService>(false);
            if (jobReportsService != null)
            {
                var rptData = jobReportsService.GetJobBudgetAnalysis
                (
                    jobList
                    , isConsolidated
                );
                if (rptData != null)
                {
                    list.AddRange
                    (
                        rptData.Select
                        (
                            item =>
                                new RFJobBudgetAnalysisDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }

            return list;
        }

        /// <summary>
        /// Summary-level job activity with nineteen parameters, all passed in the same order to the
        /// service's GetJobActivitySummary. Only fromDate and toDate go through ToKind; the
        /// nullable sessionDateFrom and sessionDateTo reach the service as given.
        /// </summary>
        public IEnumerable<RFJobActivitySummaryDataModel> GetJobActivitySummary(
            DateTime fromDate
            , DateTime toDate
            , Period13Options option
            , bool includeBalanceSheetAccounts
            , IEnumerable<int> jobsFilter
            , IEnumerable<int> accountsFilter
            , int sourceJournal
            , decimal? amountFilterFrom
            , decimal? amountFilterTo
            , string idFilterFrom
            , string idFilterTo
            , string memoPayee
            , DateTime? sessionDateFrom
            , DateTime? sessionDateTo
            , IEnumerable<int> categoriesFilter
            , IEnumerable<int> cardsFilter
            , IEnumerable<int> linkedCustomerFilter
            , IEnumerable<int> currenciesFilter
            , IEnumerable<int> usersFilter
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFJobActivitySummaryDataModel>();
            var jobReportsService = this.ApplicationContext.CreateService<IPresentationJobsReportsService>(false);
            if (jobReportsService != null)
            {
                // The argument list is positional and mirrors the service signature. Neighbours
                // share types (two nullable decimals, two strings, two nullable dates, seven
                // IEnumerable<int> filters), so a swapped pair still compiles, and each argument's
                // position has to be checked against the service.
                var rptData = jobReportsService.GetJobActivitySummary
                (
                    fromDate.ToKind(DateTimeKind.Unspecified)
                    , toDate.ToKind(DateTimeKind.Unspecified)
                    , option
                    , includeBalanceSheetAccounts
                    , jobsFilter
                    , accountsFilter
                    , sourceJournal
                    , amountFilterFrom
                    , amountFilterTo
                    , idFilterFrom
                    , idFilterTo
                    , memoPayee
                    , sessionDateFrom
                    , sessionDateTo
                    , categoriesFilter
                    , cardsFilter
                    , linkedCustomerFilter
                    , currenciesFilter
                    , usersFilter
                );
                if (rptData != null)
                {
                    list.AddRange
                    (
                        rptData.Select
                        (
                            item =>
                                new RFJobActivitySummaryDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }
            
            return list;
        }

        /// <summary>
        /// Detail-level counterpart of GetJobActivitySummary. It has the same nineteen parameters
        /// in the same order and the same date handling, but calls GetJobActivityDetail and wraps
        /// rows in RFJobActivityDetailDataModel.
        /// </summary>
        public IEnumerable<RFJobActivityDetailDataModel> GetJobActivityDetail(
            DateTime fromDate
            , DateTime toDate
            , Period13Options option
            , bool includeBalanceSheetAccounts
            , IEnumerable<int> jobsFilter
            , IEnumerable<int> accountsFilter
            , int sourceJournal
            , decimal? amountFilterFrom
            , decimal? amountFilterTo
            , string idFilterFrom
            , string idFilterTo
            , string memoPayee
            , DateTime? sessionDateFrom
            , DateTime? sessionDateTo
            , IEnumerable<int> categoriesFilter
            , IEnumerable<int> cardsFilter
            , IEnumerable<int> linkedCustomerFilter
            , IEnumerable<int> currenciesFilter
            , IEnumerable<int> usersFilter
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFJobActivityDetailDataModel>();
            var jobReportsService = this.ApplicationContext.CreateService<IPresentationJobsReportsService>(false);
            if (jobReportsService != null)
            {
                // Same positional mapping as the summary call. sourceJournal is a plain int here,
                // not nullable as in GetCategoryTransactionsViewModels, so the caller must always
                // provide a value.
                var rptData = jobReportsService.GetJobActivityDetail
                (
                    fromDate.ToKind(DateTimeKind.Unspecified)
                    , toDate.ToKind(DateTimeKind.Unspecified)
                    , option
                    , includeBalanceSheetAccounts
                    , jobsFilter
                    , accountsFilter
                    , sourceJournal
                    , amountFilterFrom
                    , amountFilterTo
                    , idFilterFrom
                    , idFilterTo
                    , memoPayee
                    , sessionDateFrom
                    , sessionDateTo
                    , categoriesFilter
                    , cardsFilter
                    , linkedCustomerFilter
                    , currenciesFilter
                    , usersFilter
                );
                if (rptData != null)
                {
                    list.AddRange
                    (
                        rptData.Select
                        (
                            item =>
                                new RFJobActivityDetailDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }
            
            return list;
        }

        /// <summary>
        /// Cash exception rows for jobs over a date range. transactionType is a plain int forwarded
        /// unchanged to GetJobExceptionsCashList, followed by the Period13Options value.
        /// </summary>
        public IEnumerable<RFJobExceptionsCashDataModel> GetJobExceptionsCashViewModels(
            DateTime fromDate
            , DateTime toDate
            , int transactionType
            , Period13Options option
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFJobExceptionsCashDataModel>();
            var jobReportsService = this.ApplicationContext.CreateService<IPresentationJobsReportsService>(false);
            if (jobReportsService != null)
            {
                var rptData = jobReportsService.GetJobExceptionsCashList
                (
                    fromDate.ToKind(DateTimeKind.Unspecified)
                    , toDate.ToKind(DateTimeKind.Unspecified)
                    , transactionType
                    , option
                );
                if (rptData != null)
                {
                    list.AddRange
                    (
                        rptData.Select
                        (
                            item =>
                                new RFJobExceptionsCashDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }

            return list;
        }

        /// <summary>
        /// Invoice counterpart of the cash exceptions query, with the same date conversion and
        /// transactionType. It takes a SalePurchaseReportStatus instead of a Period13Options value
        /// and passes it to GetJobExceptionsInvoiceList.
        /// </summary>
        public IEnumerable<RFJobExceptionsInvoiceDataModel> GetJobExceptionsInvoiceViewModels(
            DateTime fromDate
            , DateTime toDate
            , int transactionType
            , SalePurchaseReportStatus status
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFJobExceptionsInvoiceDataModel>();
            var jobReportsService = this.ApplicationContext.CreateService<IPresentationJobsReportsService>(false);
            if (jobReportsService != null)
            {
                var rptData = jobReportsService.GetJobExceptionsInvoiceList
                (
                    fromDate.ToKind(DateTimeKind.Unspecified)
                    , toDate.ToKind(DateTimeKind.Unspecified)
                    , transactionType
                    , status
                );
                if (rptData != null)
                {
                    list.AddRange
                    (
                        rptData.Select
                        (
                            item =>
                                new RFJobExceptionsInvoiceDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }

            return list;
        }
        
        
        /// <summary>
        /// Takes no filters and wraps every row that GetJobReimbursableExpenses returns, giving an
        /// empty list when the jobs service or its data is missing.
        /// </summary>
        public IEnumerable<RFJobReimbursableExpensesDataModel> GetJobReimbursableExpenses()
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFJobReimbursableExpensesDataModel>();
            var jobReportsService = this.ApplicationContext.CreateService<IPresentationJobsReportsService>(false);
            if (jobReportsService != null)
            {
                var rptData = jobReportsService.GetJobReimbursableExpenses();
                if (rptData != null)
                {
                    list.AddRange
                    (
                        rptData.Select
                        (
                            item =>
                                new RFJobReimbursableExpensesDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }

            return list;
        }

        #endregion

        #region Banking

        /// <summary>
        /// Bank register rows between two dates. This report takes no Period13Options argument,
        /// unlike the deposit slip query below, and gets only the two converted dates.
        /// </summary>
        public IEnumerable<RFBankRegisterDataModel> GetBankRegisterDataModelList(
            DateTime dateFrom
            , DateTime dateTo
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFBankRegisterDataModel>();
            var reportsService = this.ApplicationContext.CreateService<IPresentationBankingReportsService>(false);
            if (reportsService != null)
            {
                var rptData = reportsService.GetBankRegisterList
                (
                    dateFrom.ToKind( DateTimeKind.Unspecified)
                    , dateTo.ToKind( DateTimeKind.Unspecified)
                );
                if (rptData != null)
                {
                    list.AddRange
                    (
                        rptData.Select
                        (
                            item =>
                                new RFBankRegisterDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }
            
            return list;
        }
        
        /// <summary>
        /// Deposit slip rows for a date range and a Period13Options value, wrapped one per row in
        /// RFBankDepositSlipDataModel.
        /// </summary>
        public IEnumerable<RFBankDepositSlipDataModel> GetBankDepositSlipViewModels(
            DateTime dateFrom
            , DateTime dateTo
            , Period13Options option
        )
        {
            this.ThrowIfNotInitialised();
            var list = new List<RFBankDepositSlipDataModel>();
            var reportsService = this.ApplicationContext.CreateService<IPresentationBankingReportsService>(false);
            if (reportsService != null)
            {
                var rptData = reportsService.GetBankDepositSlip
                (
                    dateFrom.ToKind( DateTimeKind.Unspecified)
                    , dateTo.ToKind( DateTimeKind.Unspecified)
                    , option
                );
                if (rptData != null)
                {
                    list.AddRange
                    (
                        rptData.Select
                        (
                            item =>
                                new RFBankDepositSlipDataModel
                                (
                                    item
                                )
                        )
                    );
                }
            }

            // Follows the same empty-list rule as the other list methods when the banking service
            // is missing or GetBankDepositSlip returns null.
            return list;
        }
        #endregion

        #endregion
    }
}
