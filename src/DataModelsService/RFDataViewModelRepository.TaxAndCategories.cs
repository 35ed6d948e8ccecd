/*
 * Gets tax, category and user report data for screens. Each method asks the application context
 * for a presentation reporting service, makes one query on it, and wraps each returned record in a
 * matching RF data model. Every public method except the dictionary overload calls
 * ThrowIfNotInitialised before touching ApplicationContext. Methods that return lists give back an
 * empty list, not null, when the service cannot be created or returns null. Dates, including the
 * nullable session dates, go through ToKind before reaching a service. The two GST summary cash
 * methods are the exception: they catch every exception and return null, and the dictionary
 * overload builds its result by calling the single-tax-code overload once per id.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    using Huxley.RF.Data.Models.DataModels.GSTSalesTax;
    using Huxley.UI.API.Base;
    using VALNEVIK.Huxley.API.Enums;
    using VALNEVIK.Huxley.Presentation.API;
    using VALNEVIK.Huxley.Presentation.API.Reporting;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
    using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories;
    using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
    using VALNEVIK.Huxley.Utilities;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Data View Model repository that provides data to screens
    /// </summary>
    public sealed partial class RFDataViewModelRepository
    {
        #region Methods

        /// <summary>
        /// Gets the GST adjustment list.
        /// </summary>
        /// <returns>list of Gst Adjustment.</returns>
        public IEnumerable<RFGstAdjustmentDataModel> GetGstAdjustmentList(
                                                     DateTime fromDate,
                                                     DateTime toDate,
                                                     Period13Options p13Option,
                                                     bool isSale)
        {
            // Runs before ApplicationContext is used, so an uninitialised repository is caught by
            // ThrowIfNotInitialised rather than by the service lookup.
            this.ThrowIfNotInitialised();

            // The list is created up front, so the method returns an empty list when the service
            // cannot be created or returns no adjustments.
            var gstAdjustmentList = new List<RFGstAdjustmentDataModel>();

            // A new service handle is requested on every call and kept only in this local; nothing
            // is stored on the repository between calls.
            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationGstReportService>();

            if (singleServiceHandle != null)
            {
                // Both range ends go through ToKind. p13Option and isSale are passed on unchanged,
                // so any filtering they select happens inside the service.
                var gstAdjustments = singleServiceHandle.GetGstAdjustment(
                                                          fromDate.ToKind(), 
                                                          toDate.ToKind(), 
                                                          p13Option, 
                                                          isSale);

                if (gstAdjustments != null)
                {
                    // Each service record becomes one RFGstAdjustmentDataModel, in service order.
                    // List.AddRange enumerates the projection at once, so the returned list holds
                    // models that are already built, not a deferred query.
                    gstAdjustmentList.AddRange(
                                             gstAdjustments.Select(
                                                                  item => new RFGstAdjustmentDataModel(
                                                                                                          item)));
                }
            }

            return gstAdjustmentList;
        }

        /// <summary>
        /// Gets the GST Summary Cash list.
        /// </summary>
        /// <returns>list of Gst Summary Cash.</returns>
        public IEnumerable<RFGstSummaryCashDataModel> GetRFGstSummaryCashDataModels(
                                                      DateTime fromDate,
                                                      DateTime toDate,
                                                      int taxCodeId)
        {
            // This check sits outside the try block, so a failure here reaches the caller instead
            // of being turned into a null result by the catch below.
            this.ThrowIfNotInitialised();

            // Any exception from creating the service, running the query or constructing the
            // models is caught and becomes a null return. Callers must therefore handle both null
            // (failure) and an empty list (no service or no rows).
            try
            {
                var gstSummaryCashDataModels = new List<RFGstSummaryCashDataModel>();

                var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationBusinessEventTaxDetailService>();

                if (singleServiceHandle != null)
                {
                    // The query covers a single tax code id. The dictionary overload below covers
                    // several codes by calling this method once per id.
                    var rptBusinessEventTaxDetails = singleServiceHandle.GetBusinessEventTaxDetails(fromDate.ToKind(), toDate.ToKind(), taxCodeId);

                    if (rptBusinessEventTaxDetails != null)
                    {
                        // Each tax detail record is wrapped in one RFGstSummaryCashDataModel,
                        // keeping the order the service returned.
                        gstSummaryCashDataModels.AddRange(
                                             rptBusinessEventTaxDetails.Select(
                                                                  item => new RFGstSummaryCashDataModel(item
                                                                                                      )));
                    }
                }

                return gstSummaryCashDataModels; 
            }
            catch 
            {
                // The exception is discarded. Null is the only sign of failure, which sets it
                // apart from the empty list returned when there is simply no data.
                return null;
            }

        }

        /// <summary>
        /// Maps each requested tax code id to its summary cash models by calling the single-id
        /// overload in array order. This overload has no initialisation check of its own. The inner
        /// call's check throws outside the inner try, and that exception is then caught by this
        /// method's try.
        /// </summary>
        public Dictionary<int, IEnumerable<RFGstSummaryCashDataModel>> GetRFGstSummaryCashDataModels(
                                                               DateTime fromDate,
                                                               DateTime toDate,
                                                               int[] taxCodeIds)
        {
            // Any exception here makes the whole result null. Causes include a null taxCodeIds
            // array, an uninitialised repository, or a repeated id, because Dictionary.Add throws
            // on a duplicate key. For example, ids {3, 5, 3} add keys 3 and 5, then the second 3
            // throws and the caller gets null instead of a two-entry map.
            try
            {
                Dictionary<int, IEnumerable<RFGstSummaryCashDataModel>> dataModelsByTaxCodeId = new Dictionary<int, IEnumerable<RFGstSummaryCashDataModel>>();
                // An empty array gives an empty dictionary and makes no service call.
                foreach (var taxCodeId in taxCodeIds)
                {
                    // Dates pass through ToKind here and again inside the called overload. If the
                    // query fails for one id, that overload catches the exception and returns
                    // null. The entry for that id then holds null while the loop goes on, so
                    // dictionary values can be null even when the dictionary itself is not.
                    var gstSummaryCashDataModels = GetRFGstSummaryCashDataModels(fromDate.ToKind(), toDate.ToKind(), taxCodeId);
                    dataModelsByTaxCodeId.Add(taxCodeId, gstSummaryCashDataModels);
                }

                return dataModelsByTaxCodeId;
            }
            catch 
            {
                return null;
            }

        }

        /// <summary>
        /// Gets the tax linked account view models.
        /// </summary>
        /// <returns>list of data model tax linked account</returns>
        public IEnumerable<RFTaxLinkedAccountDataModel> GetTaxLinkedAccountViewModels()
        {
            // Initialisation is checked before the service lookup. The list below stays empty if
            // the GST sales tax reports service cannot be created or returns null.
            this.ThrowIfNotInitialised();
            var taxLinkedAccountViewModels = new List<RFTaxLinkedAccountDataModel>();

            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>();

            if (singleServiceHandle != null)
            {
                // The whole tax linked account list is fetched in one call, with no date, code or
                // period filter from this side.
                var taxLinkedAccounts = singleServiceHandle.GetRptTaxLinkedAccountList();

                if (taxLinkedAccounts != null)
                {
                    // Each returned account becomes one RFTaxLinkedAccountDataModel, in service
                    // order.
                    taxLinkedAccountViewModels.AddRange(
                                               taxLinkedAccounts.Select(
                                                                    item => new RFTaxLinkedAccountDataModel(
                                                                                                            item)));
                }
            }

            return taxLinkedAccountViewModels;
        }

        /// <summary>
        /// Gets the tax information reconciliation summary view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="option">Wheather to use period 12/13.</param>
        /// <returns>list of data model tax information reconciliation summary</returns>
        public IEnumerable<RFTaxInformationReconciliationSummaryDataModel> GetTaxInformationReconciliationSummaryViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            // Follows the same shape as the other list methods: check initialisation, create the
            // service, query, wrap, and return an empty list when there is nothing to add.
            this.ThrowIfNotInitialised();
            var taxInfoRecummViewModels = new List<RFTaxInformationReconciliationSummaryDataModel>();

            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>();
            if (singleServiceHandle != null)
            {
                // Dates go through ToKind. option is passed on unchanged, so period 13 handling is
                // decided by the service.
                var taxInfoRecons = singleServiceHandle.GetTaxInformationReconciliationSummaryList(fromDate.ToKind(), toDate.ToKind(), option);
                if (taxInfoRecons != null)
                {
                    // The trailing ToList builds an intermediate list that AddRange then copies.
                    // The contents and order match adding the projection directly.
                    taxInfoRecummViewModels
                        .AddRange(taxInfoRecons
                        .Select(item => new RFTaxInformationReconciliationSummaryDataModel(item)).ToList());
                }
            }
            return taxInfoRecummViewModels;
        }

        /// <summary>
        /// Gets the tax information reconciliation detail view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="option">Wheather to use period 12/13.</param>
        /// <returns>list of data model tax information reconciliation detail</returns>
        public IEnumerable<RFTaxInformationReconciliationDetailDataModel> GetTaxInformationReconciliationDetailViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            this.ThrowIfNotInitialised();
            var taxInfoRecDetailViewModels = new List<RFTaxInformationReconciliationDetailDataModel>();

            // Uses the same service type as the summary method. Only the query call and the
            // wrapping model differ.
            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>();
            if (singleServiceHandle != null)
            {
                // Same arguments as the summary query, but it reads the detail list. The period
                // option is again applied inside the service.
                var taxInfoRecons = singleServiceHandle.GetTaxInformationReconciliationDetailList(fromDate.ToKind(), toDate.ToKind(), option);
                if (taxInfoRecons != null)
                {
                    taxInfoRecDetailViewModels
                        .AddRange(taxInfoRecons
                        .Select(item => new RFTaxInformationReconciliationDetailDataModel(item)).ToList());
                }
            }
            return taxInfoRecDetailViewModels;
        }

        /// <summary>
        /// Gets the tax amount variance view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="option">Wheather to use period 12/13.</param>
        /// <returns>list of data model tax Amount Variance</returns>
        public IEnumerable<RFTaxAmountVarianceDataModel> GetTaxAmountVarianceViewModels(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            this.ThrowIfNotInitialised();
            var taxAmountVarianceViewModels = new List<RFTaxAmountVarianceDataModel>();

            // The handle is created separately here rather than shared with the other
            // reconciliation methods. Each call gets its own.
            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>();
            if (singleServiceHandle != null)
            {
                // Dates go through ToKind and option is passed on unchanged, as in the other GST
                // sales tax report queries.
                var taxAmounts = singleServiceHandle.GetTaxAmountVarianceList(fromDate.ToKind(), toDate.ToKind(), option);
                if (taxAmounts != null)
                {
                    // Unlike the other list methods, rows are filtered after wrapping, so only
                    // models with a non-zero Variance are kept. For example, if the wrapped models
                    // have Variance 0, 5 and -3, the list holds the last two. A result where every
                    // Variance is zero comes back as an empty list, the same as no data. Variance
                    // is read from the data model, so the filter follows however that model
                    // derives it from the service item.
                    taxAmountVarianceViewModels
                        .AddRange(taxAmounts
                        .Select(item => new RFTaxAmountVarianceDataModel(item))
                        .Where(dataModel => dataModel.Variance != 0)
                        .ToList());
                }
            }
            return taxAmountVarianceViewModels;
        }

        /// <summary>
        /// Gets the transaction tax codes view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="option">Wheather to use period 12/13.</param>
        /// <param name="journalType">Journal type as source, when NULL shows for all the journal screens</param>
        /// <returns>list of data model transaction tax codes</returns>
        public IEnumerable<RFTransactionTaxCodesDataModel> GetTransactionTaxCodesViewModels(DateTime fromDate, DateTime toDate, Period13Options option, int? journalType)
        {
            this.ThrowIfNotInitialised();
            var taxCodesDataModels = new List<RFTransactionTaxCodesDataModel>();

            // Transaction tax codes come from the same GST sales tax reports service as the
            // reconciliation and variance queries.
            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>();

            if (singleServiceHandle != null)
            {
                // A null journalType is passed as null, not replaced with a default, so the
                // service alone decides what a missing journal type selects.
                var taxCodesViewModels = singleServiceHandle.GetTransactionTaxCodes(fromDate.ToKind(), toDate.ToKind(), option, journalType);

                if (taxCodesViewModels != null)
                {
                    // Each returned row is wrapped in one RFTransactionTaxCodesDataModel. The list
                    // is filled eagerly and keeps service order.
                    taxCodesDataModels.AddRange(
                                             taxCodesViewModels.Select(
                                                                  item => new RFTransactionTaxCodesDataModel(
                                                                                                          item)));
                }
            }

            return taxCodesDataModels; 
        }

        /// <summary>
        /// Gets the Transaction tax codes parent view models using record id.
        /// </summary>
        /// <param name="RecId">Record Id of the selected Rpt tax code parent.</param>
        /// <returns>Data model for the tax code model.</returns>
        public RFTransactionTaxCodesParentDataModel GetTransactionTaxCodesParentViewModels(int RecId)
        {
            // Returns a single model or null, unlike the list methods. It returns null when the
            // service cannot be created or when no returned record has an Id equal to RecId.
            this.ThrowIfNotInitialised();
           
            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>();
            if (singleServiceHandle != null)
            {
                // The service is queried by RecId, and the results are then narrowed to the record
                // whose Id equals RecId. SingleOrDefault returns null when none match and throws
                // InvalidOperationException when more than one does. That exception is not caught
                // here.
                var taxParentViewModel = singleServiceHandle.GetTransactionTaxCodesParent(RecId)
                                                            .SingleOrDefault(t => t.Id == RecId);
                if (taxParentViewModel != null)
                {
                    return new RFTransactionTaxCodesParentDataModel(taxParentViewModel);
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the user preferences
        /// </summary>
        /// <returns>User preferences</returns>
        public IUIUserPreferences GetCurrentUserPreferences()
        {
            // Returns ApplicationContext.UserPreferences as is. It is not wrapped in a data model
            // and no service is created, but the initialisation check above still applies.
            this.ThrowIfNotInitialised();
            return this.ApplicationContext.UserPreferences;
        }

        /// <summary>
        /// Gets the users as IEnumerable.
        /// </summary>
        /// <returns>A IEnumerable of users.</returns>
        public IEnumerable<RFUserDataModel> GetUserViewModels()
        {
            this.ThrowIfNotInitialised();
            List<RFUserDataModel> userDataModels = new List<RFUserDataModel>();

            // Users come from the transaction journal reports service, not the tax or category
            // services used by the other methods.
            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationTransactionJournalReportsService>();

            if (singleServiceHandle != null)
            {
                // The user list is fetched with no filter.
                var users = singleServiceHandle.GetUserList();

                if (users != null)
                {
                    // Each user becomes one RFUserDataModel. If the service is missing or returns
                    // null, the caller gets an empty list.
                    userDataModels.AddRange(
                                             users.Select(
                                                                  item => new RFUserDataModel(
                                                                                              item)));
                }
            }

            return userDataModels;
        }

        /// <summary>
        /// Gets the CategoriesBalanceSheet list.
        /// </summary>
        /// <param name="asOfDate">as of date.</param>
        /// <param name="financialYearFilterType">The financialYearFilterType.</param>
        /// <param name="categoriesList">The list of categories.</param>
        /// <param name="isConsolidated">whether to filter consolidated data.</param>
        /// <param name="option">Wheather to use period 12/13.</param>
        /// <returns>list of RFCategoriesBalanceSheet.</returns>
        public IEnumerable<RFCategoriesBalanceSheetDataModel> GetCategoriesBalanceSheet(
                                                     DateTime asOfDate,
                                                     int financialYearFilterType,
                                                     IEnumerable<int> categoriesList,
                                                     bool isConsolidated,
                                                     Period13Options option)
        {
            this.ThrowIfNotInitialised();

            var categoriesBalanceSheetList = new List<RFCategoriesBalanceSheetDataModel>();

            // The four category report methods below all use
            // IPresentationCategoriesReportsService, each creating its own handle per call.
            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationCategoriesReportsService>();

            if (singleServiceHandle != null)
            {
                // Only asOfDate goes through ToKind. financialYearFilterType, categoriesList,
                // isConsolidated and option are passed on untouched, so the service decides what a
                // null or empty categoriesList selects.
                var categoriesBalanceSheets = singleServiceHandle.GetCategoriesBalanceSheet(
                                                          asOfDate.ToKind(), 
                                                          financialYearFilterType,
                                                          categoriesList,
                                                          isConsolidated,
                                                          option);

                if (categoriesBalanceSheets != null)
                {
                    // Each balance sheet row becomes one RFCategoriesBalanceSheetDataModel, in
                    // service order.
                    categoriesBalanceSheetList.AddRange(
                                             categoriesBalanceSheets.Select(
                                                                  item => new RFCategoriesBalanceSheetDataModel(
                                                                                                          item)));
                }
            }

            return categoriesBalanceSheetList;
        }

        /// <summary>
        /// Gets the CategoriesProfitAndLoss list.
        /// </summary>
        /// <param name="fromDate">from date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="financialYearFilterType">The financialYearFilterType.</param>
        /// <param name="categoriesList">The list of categories.</param>
        /// <param name="isConsolidated">whether to filter consolidated data.</param>
        /// <param name="option">Wheather to use period 12/13.</param>
        /// <returns>list of RFCategoriesProfitAndLoss.</returns>
        public IEnumerable<RFCategoriesProfitAndLossDataModel> GetCategoriesProfitAndLoss(
                                                     DateTime fromDate,
                                                     DateTime toDate,
                                                     int financialYearFilterType,
                                                     IEnumerable<int> categoriesList,
                                                     bool isConsolidated,
                                                     Period13Options option)
        {
            this.ThrowIfNotInitialised();

            var categoriesProfitAndLossList = new List<RFCategoriesProfitAndLossDataModel>();

            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationCategoriesReportsService>();

            if (singleServiceHandle != null)
            {
                // Same filters as the balance sheet query, but over a date range, with both range
                // ends converted through ToKind.
                var categoriesProfitAndLoss = singleServiceHandle.GetCategoriesProfitAndLoss(
                                                                                      fromDate.ToKind(),
                                                                                      toDate.ToKind(),
                                                                                      financialYearFilterType,
                                                                                      categoriesList,
                                                                                      isConsolidated,
                                                                                      option);

                if (categoriesProfitAndLoss != null)
                {
                    // Each profit and loss row is wrapped in one
                    // RFCategoriesProfitAndLossDataModel. The list stays empty when the service
                    // returns null.
                    categoriesProfitAndLossList.AddRange(
                                             categoriesProfitAndLoss.Select(
                                                                  item => new RFCategoriesProfitAndLossDataModel(
                                                                                                          item)));
                }
            }

            return categoriesProfitAndLossList;
        }

        /// <summary>
        /// Gets the CategoriesActivityDetail list.
        /// </summary>
        /// <param name="fromDate">from date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="period13Option">period 13 option.</param>
        /// <param name="CardsFilter">Cards Filters</param>
        /// <returns>list of RFCategoriesActivityDetail.</returns>
        public IEnumerable<RFCategoriesActivityDetailDataModel> GetCategoriesActivityDetail(
                                                     DateTime fromDate,
                                                     DateTime toDate,
                                                     Period13Options period13Option,
                                                     IEnumerable<int> CardsFilter)
        {
            this.ThrowIfNotInitialised();

            var categoriesActivityDetailList = new List<RFCategoriesActivityDetailDataModel>();

            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationCategoriesReportsService>();

            if (singleServiceHandle != null)
            {
                // Both dates go through ToKind. CardsFilter is passed on as given, so the service
                // decides what a null or empty sequence selects.
                var categoriesActivityDetail = singleServiceHandle.GetCategoriesActivityDetail(
                                                                                      fromDate.ToKind(),
                                                                                      toDate.ToKind(),
                                                                                      period13Option,
                                                                                      CardsFilter);

                if (categoriesActivityDetail != null)
                {
                    // Each activity row becomes one RFCategoriesActivityDetailDataModel, in
                    // service order.
                    categoriesActivityDetailList.AddRange(
                                             categoriesActivityDetail.Select(
                                                                  item => new RFCategoriesActivityDetailDataModel(
                                                                                                          item)));
                }
            }

            return categoriesActivityDetailList;
        }

        /// <summary>
        /// Gets the CategoriesGeneralLedgerSummary list.
        /// </summary>
        /// <param name="fromDate">from date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="option">wheather to use period 13.</param>
        /// <param name="transactionMode">Transaction mode</param>
        /// <param name="jobsFilter">Jobs filters</param>
        /// <param name="accountsFilter">Accounts filters</param>
        /// <param name="cardsFilter">Cards Filters</param>
        /// <param name="sourceJournal">Source journal</param>
        /// <param name="amountFilterFrom">The amountFilterFrom.</param>
        /// <param name="amountFilterTo">The amountFilterTo.</param>
        /// <param name="idFilterFrom">The idFilterFrom.</param>
        /// <param name="idFilterTo">The idFilterTo.</param>
        /// <param name="memoPayee">The memoPayee.</param>
        /// <param name="sessionDateFrom">The sessionDateFrom.</param>
        /// <param name="sessionDateTo">The sessionDateTo.</param>
        /// <param name="categoriesFilter">Category filters</param>
        /// <returns>list of RFCategoriesGeneralLedgerSummary.</returns>
        public IEnumerable<RFCategoriesGeneralLedgerSummaryDataModel> GetCategoriesGeneralLedgerSummary(
                                                     DateTime fromDate,
                                                     DateTime toDate,
                                                     Period13Options option,
                                                     int? transactionMode,
                                                     IEnumerable<int> jobsFilter,
                                                     IEnumerable<int> accountsFilter,
                                                     IEnumerable<int> cardsFilter,
                                                     int? sourceJournal,
                                                     decimal? amountFilterFrom,
                                                     decimal? amountFilterTo,
                                                     string idFilterFrom,
                                                     string idFilterTo,
                                                     string memoPayee,
                                                     DateTime? sessionDateFrom,
                                                     DateTime? sessionDateTo,
                                                     IEnumerable<int> categoriesFilter)
        {
            this.ThrowIfNotInitialised();

            var categoriesGeneralLedgerSummaryList = new List<RFCategoriesGeneralLedgerSummaryDataModel>();

            var singleServiceHandle = this.ApplicationContext.CreateService<IPresentationCategoriesReportsService>();

            if (singleServiceHandle != null)
            {
                // Filters are passed by position in the service's parameter order. Reordering
                // arguments of the same type, such as the three IEnumerable<int> filters or the
                // two string id bounds, would still compile but swap the filters. The four dates,
                // including the two nullable session dates, go through ToKind. The amount bounds,
                // id bounds and memoPayee text are passed as received.
                var categoriesGeneralLedgerSummary = singleServiceHandle.GetCategoriesGeneralLedgerSummary(
                                                                                      fromDate.ToKind(),
                                                                                      toDate.ToKind(),
                                                                                      option,
                                                                                      transactionMode,
                                                                                      jobsFilter,
                                                                                      accountsFilter,
                                                                                      cardsFilter,
                                                                                      sourceJournal,
                                                                                      amountFilterFrom,
                                                                                      amountFilterTo,
                                                                                      idFilterFrom,
                                                                                      idFilterTo,
                                                                                      memoPayee,
                                                                                      sessionDateFrom.ToKind(),
                                                                                      sessionDateTo.ToKind(),
                                                                                      categoriesFilter);

                if (categoriesGeneralLedgerSummary != null)
                {
                    // Each summary row is wrapped in one
                    // RFCategoriesGeneralLedgerSummaryDataModel. The list is filled eagerly and
                    // returned empty if the service or its result is null.
                    categoriesGeneralLedgerSummaryList.AddRange(
                                             categoriesGeneralLedgerSummary.Select(
                                                                  item => new RFCategoriesGeneralLedgerSummaryDataModel(
                                                                                                          item)));
                }
            }

            return categoriesGeneralLedgerSummaryList;
        }
        #endregion
    }
}
