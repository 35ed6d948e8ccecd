/*
 * Turns rows from the inventory, card, account and time-billing report services into RF data
 * models for presentation. Every method except GetFiscalYear first calls ThrowIfNotInitialised. It
 * then gets a service from ApplicationContext.CreateService or GetAccountsReportsService, fetches
 * one list, and wraps each item in the matching data model constructor. A null result list leaves
 * the returned list empty, and most methods also return an empty list when the service itself
 * comes back null. Date arguments pass through DateUtility.ToKind with DateTimeKind.Unspecified
 * before they reach a service.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Report.API.FilterProperties.Inventory;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.Report.API.Services;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.BalanceSheet;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Jobs;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling.ActivityLog;
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
    {
        #region Inventory

        /// <summary>
        /// Wraps each price list summary row from the presentation inventory reports service in an
        /// RFPriceListSummaryDataModel. The list handed back is created here on each call.
        /// </summary>
        public IEnumerable<RFPriceListSummaryDataModel> GetPriceListSummaryViewModels()
        {
            // Runs before ApplicationContext is touched, so an uninitialised repository is caught
            // here and not later during service creation.
            ThrowIfNotInitialised();

            var viewModels = new List<RFPriceListSummaryDataModel>();
            var invReportService = ApplicationContext.CreateService<IPresentationInventoryReportsService>();
            // When CreateService yields null, the method returns the empty list created above
            // instead of throwing.
            if (invReportService != null)
            {
                var priceListSummaries = invReportService.GetPriceListSummary();
                if (priceListSummaries != null)
                {
                    // Select is lazy, but AddRange enumerates it at once, so every row is
                    // converted before the method returns.
                    viewModels.AddRange(priceListSummaries.Select(item => new RFPriceListSummaryDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Follows the same pattern as the summary method, but for price list detail rows.
        /// </summary>
        public IEnumerable<RFPriceListDetailDataModel> GetPriceListDetailViewModels()
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFPriceListDetailDataModel>();
            var invReportService = ApplicationContext.CreateService<IPresentationInventoryReportsService>();

            if (invReportService != null)
            {
                var priceListDetails = invReportService.GetPriceListDetail();
                if (priceListDetails != null)
                {
                    viewModels.AddRange(priceListDetails.Select(item => new RFPriceListDetailDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Uses IInventoryReportsService rather than the presentation inventory service used by the
        /// price list methods. filterProperties is passed through unchanged.
        /// </summary>
        public IEnumerable<RFItemTransactionsDataModel> GetItemTransactionsViewModels(RfInventoryItemTransactionsFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFItemTransactionsDataModel>();
            var itemTransactionService = ApplicationContext.CreateService<IInventoryReportsService>();
            if (itemTransactionService != null)
            {
                // A null filterProperties is not checked here; whatever
                // GetInventoryItemTransactions does with it decides the outcome.
                var transactions = itemTransactionService.GetInventoryItemTransactions(filterProperties);
                if (transactions != null)
                {
                    viewModels.AddRange(transactions.Select(item => new RFItemTransactionsDataModel(item)));
                }
            }

            return viewModels;
        }
        #endregion Inventory

        #region Account

        /// <summary>
        /// Returns the session rows for sessionId, which is passed straight to GetSession.
        /// </summary>
        public IEnumerable<RFSessionDataModel> GetSessionViewModels(int sessionId)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFSessionDataModel>();
            // The accounts reports service is called directly here, without the null check the
            // other methods apply to their service.
            var reports = GetAccountsReportsService().GetSession(sessionId);
            if (reports != null)
            {
                viewModels.AddRange(reports.Select(item => new RFSessionDataModel(item)));
            }

            return viewModels;
        }

        /// <summary>
        /// Works out the current fiscal year from the client's current time and the context's
        /// LastFiscalMonth and CurrentFiscalYear accounting properties. Unlike the other methods,
        /// it does not call ThrowIfNotInitialised.
        /// </summary>
        public int GetFiscalYear()
        {
            var applicationContext = ApplicationContext;
            int fiscalYear, period;
            // GetFinancialYearAndPeriod also fills period through an out parameter. Only
            // fiscalYear is returned, so the period value is discarded.
            DateUtility.GetFinancialYearAndPeriod(DateUtility.NowForClient(), false, applicationContext.AccountingProperties.LastFiscalMonth, applicationContext.AccountingProperties.CurrentFiscalYear, out fiscalYear, out period);
            return fiscalYear;
        }

        /// <summary>
        /// cardType is passed unchanged to the presentation cards reports service, so that service
        /// decides which card history is returned.
        /// </summary>
        public IEnumerable<RFCardHistoryDataModel> GetCardHistoryViewModels(CardType cardType)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFCardHistoryDataModel>();
            var service = ApplicationContext.CreateService<IPresentationCardsReportsService>();
            if (service != null)
            {
                var cardHistoryList = service.GetCardHistory(cardType);
                if (cardHistoryList != null)
                {
                    viewModels.AddRange(cardHistoryList.Select(item => new RFCardHistoryDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Gets the service from GetAccountsReportsService and checks it for null before use. A
        /// missing service therefore gives an empty list.
        /// </summary>
        public IEnumerable<RFJobsHistoryDataModel> GetJobsHistoryViewModels()
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFJobsHistoryDataModel>();
            var reportService = GetAccountsReportsService();
            if (reportService != null)
            {
                var reports = reportService.GetJobsHistoryList();
                if (reports != null)
                {
                    viewModels.AddRange(reports.Select(item => new RFJobsHistoryDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// jobIds travels as a single string, unchanged, to GetJobsBudgetHistoryList. Its format is
        /// whatever that service expects, and no parsing happens here.
        /// </summary>
        public IEnumerable<RFJobsBudgetHistoryDataModel> GetJobsBudgetHistoryViewModels(string jobIds)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFJobsBudgetHistoryDataModel>();
            // As with sessions, the accounts service is used directly without a null check before
            // the call.
            var reports = GetAccountsReportsService().GetJobsBudgetHistoryList(jobIds);
            if (reports != null)
            {
                viewModels.AddRange(reports.Select(item => new RFJobsBudgetHistoryDataModel(item)));
            }

            return viewModels;
        }

        /// <summary>
        /// Builds multi-period budget spreadsheet rows for profit and loss as at the given date.
        /// </summary>
        public IEnumerable<RFProfitAndLossMultiPeriodBudgetSpreadsheetDataModel> GetProfitAndLossMultiPeriodBudgetSpreadsheetViewModels(DateTime asAt)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFProfitAndLossMultiPeriodBudgetSpreadsheetDataModel>();
            var reportService = GetAccountsReportsService();
            if (reportService != null)
            {
                // asAt is re-kinded to Unspecified before the call, so the service receives the
                // date without a UTC or Local tag.
                var profitAndLoss = reportService.GetProfitAndLossMultiPeriodBudgetSpreadsheetList(DateUtility.ToKind(asAt, DateTimeKind.Unspecified));
                if (profitAndLoss != null)
                {
                    viewModels.AddRange(profitAndLoss.Select(item => new RFProfitAndLossMultiPeriodBudgetSpreadsheetDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Fetches cash profit-and-loss rows from the SBE reports service for the date range and
        /// Period13Options. Each row is wrapped in RFProfitAndLossAccrualDataModel.
        /// </summary>
        public IEnumerable<RFProfitAndLossAccrualDataModel> GetProfitAndLossCash(DateTime fromDate, DateTime toDate, Period13Options option)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFProfitAndLossAccrualDataModel>();
            var sbeReportService = ApplicationContext.CreateService<IPresentationSBEReportsService>();
            if (sbeReportService != null)
            {
                // Both range ends are re-kinded to Unspecified separately. Their order is not
                // checked here, so fromDate after toDate goes to the service as given.
                var profitAndLoss = sbeReportService.GetProfitAndLossCash(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), option);
                if (profitAndLoss != null)
                {
                    viewModels.AddRange(profitAndLoss.Select(item => new RFProfitAndLossAccrualDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Returns balance sheet rows as of asOfDate. The Period13Options value is forwarded
        /// unchanged to GetBalanceSheetList.
        /// </summary>
        public IEnumerable<RFBalanceSheetDataModel> GetBalanceSheetViewModels(DateTime asOfDate, Period13Options option)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFBalanceSheetDataModel>();
            var reportService = GetAccountsReportsService();
            if (reportService != null)
            {
                var balanceSheet = reportService.GetBalanceSheetList(DateUtility.ToKind(asOfDate, DateTimeKind.Unspecified), option);
                if (balanceSheet != null)
                {
                    viewModels.AddRange(balanceSheet.Select(item => new RFBalanceSheetDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Produces multi-period spreadsheet balance sheet rows for a date range. No
        /// Period13Options argument is taken here, unlike the single-date balance sheet methods.
        /// </summary>
        public IEnumerable<RFBalanceSheetMultiPeriodSpreadsheetDataModel> GetBalanceSheetMultiPeriodSpreadsheetViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFBalanceSheetMultiPeriodSpreadsheetDataModel>();
            var reportService = GetAccountsReportsService();
            if (reportService != null)
            {
                // Both dates are re-kinded independently, in the same order they are passed:
                // fromDate first, then toDate.
                var balanceSheet = reportService.GetBalanceSheetMultiPeriodSpreadsheetList(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified));
                if (balanceSheet != null)
                {
                    viewModels.AddRange(balanceSheet.Select(item => new RFBalanceSheetMultiPeriodSpreadsheetDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Mirrors the profit-and-loss budget spreadsheet method, but calls
        /// GetBalanceSheetMultiPeriodBudgetSpreadsheetList for a single as-at date.
        /// </summary>
        public IEnumerable<RFBalanceSheetMultiPeriodBudgetSpreadsheetDataModel> GetBalanceSheetMultiPeriodBudgetSpreadsheetViewModels(DateTime asAt)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFBalanceSheetMultiPeriodBudgetSpreadsheetDataModel>();
            var reportService = GetAccountsReportsService();
            if (reportService != null)
            {
                var balanceSheet = reportService.GetBalanceSheetMultiPeriodBudgetSpreadsheetList(DateUtility.ToKind(asAt, DateTimeKind.Unspecified));
                if (balanceSheet != null)
                {
                    viewModels.AddRange(balanceSheet.Select(item => new RFBalanceSheetMultiPeriodBudgetSpreadsheetDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Returns last-year analysis summary rows as at asAt. period13Option is forwarded
        /// unchanged to GetBalanceSheetLastYearAnalysis.
        /// </summary>
        public IEnumerable<RFBalanceSheetLastYearAnalysisSummaryDataModel> GetBalanceSheetLastYearAnalysisSummaryViewModels(DateTime asAt, Period13Options period13Option)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFBalanceSheetLastYearAnalysisSummaryDataModel>();
            var reportService = GetAccountsReportsService();
            if (reportService != null)
            {
                var balanceSheet = reportService.GetBalanceSheetLastYearAnalysis(DateUtility.ToKind(asAt, DateTimeKind.Unspecified), period13Option);
                if (balanceSheet != null)
                {
                    viewModels.AddRange(balanceSheet.Select(item => new RFBalanceSheetLastYearAnalysisSummaryDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Returns budget analysis rows for the balance sheet as of asOfDate, with period13Option
        /// forwarded unchanged.
        /// </summary>
        public IEnumerable<RFBalanceSheetBudgetAnalysisDataModel> GetBalanceSheetBudgetAnalysisViewModels(DateTime asOfDate, Period13Options period13Option)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFBalanceSheetBudgetAnalysisDataModel>();
            var reportService = GetAccountsReportsService();
            if (reportService != null)
            {
                var balanceSheet = reportService.GetBalanceSheetBudgetAnalysisList(DateUtility.ToKind(asOfDate, DateTimeKind.Unspecified), period13Option);
                if (balanceSheet != null)
                {
                    viewModels.AddRange(balanceSheet.Select(item => new RFBalanceSheetBudgetAnalysisDataModel(item)));
                }
            }

            return viewModels;
        }

        #endregion Account

        #region Time & billing

        /// <summary>
        /// Gets time-billing summary rows for the date range from the presentation time-billing
        /// service and wraps each in RFActivityLogBaseDataModel.
        /// </summary>
        public IEnumerable<RFActivityLogBaseDataModel> GetTimeBillingSummary(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFActivityLogBaseDataModel>();
            var timeBillingReportService = ApplicationContext.CreateService<IPresentationTimeBillingReportsService>();
            if (timeBillingReportService != null)
            {
                // Both dates are converted to Unspecified kind before the service call, consistent
                // with the account methods above.
                var timeBillingDetails = timeBillingReportService.GetTimeBillingSummary(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified));

                if (timeBillingDetails != null)
                {
                    viewModels.AddRange(timeBillingDetails.Select(item => new RFActivityLogBaseDataModel(item)));
                }
            }

            return viewModels;
        }

        #endregion Time & billing
    }
}
