/*
 * Each method turns one report query into report-framework data models. It first checks that the
 * repository is initialised, then gets a report service from ApplicationContext and passes it
 * dates set to unspecified kind along with the caller's flags or filter object. Each returned
 * record is wrapped in a data model. A missing report service or a null result gives an empty list
 * or composite instead of null. Job filters come from lookup data rather than a report service,
 * the item sale summary also carries custom list and custom field models, and the categories
 * ledger detail reads two company properties first to work out a migration cut-off date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Services.Core;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Report.API.FilterProperties;
using VALNEVIK.Huxley.Report.API.FilterProperties.Accounts;
using VALNEVIK.Huxley.Report.API.FilterProperties.Inventory;
using VALNEVIK.Huxley.Report.API.FilterProperties.Purchases;
using VALNEVIK.Huxley.Report.API.FilterProperties.Sales;
using VALNEVIK.Huxley.Report.API.Services;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.VersionIndependent.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
    {
        /// <summary>
        /// Builds one job filter model per job lookup entry, in the order the lookup returns them.
        /// </summary>
        public IEnumerable<RFJobFilterDataModel> GetJobFilterDataModels()
        {
            // The guard runs before ApplicationContext is touched, so an uninitialised repository
            // fails here rather than partway through a lookup.
            ThrowIfNotInitialised();
            var dataModels = new List<RFJobFilterDataModel>();

            // When the try call reports failure, nothing is added and the empty list is returned.
            if (ApplicationContext.TryGetLookupDataWithRefresh(out IEnumerable<IJobLookup> jobLookupsList))
            {
                dataModels.AddRange(jobLookupsList.Select(item => new RFJobFilterDataModel(item)));
            }

            return dataModels;
        }

        /// <summary>
        /// Returns inventory value reconciliation rows as of asOfDate, each carrying a flag about
        /// whether that date falls before the purge point.
        /// </summary>
        public IEnumerable<RFInventoryValueReconciliationDataModel> GetInventoryValueReconciliationDataModels(DateTime asOfDate)
        {
			ThrowIfNotInitialised();
			var dataModels = new List<RFInventoryValueReconciliationDataModel>();
            var service = ApplicationContext.CreateService<IInventoryReportsService>();
            if (service != null)
            {
                // The date's kind is set to unspecified before the call, as in every service call
                // in this file, so the service gets it without a local or UTC marking.
                var itemsList = service.GetInventoryValueReconciliation(DateUtility.ToKind(asOfDate, DateTimeKind.Unspecified));
                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item =>
                    {
                        // The flag is true only when a purge date exists and
                        // DateValidation.PreDated accepts asOfDate against it, the last fiscal
                        // month and the current financial year. With no purge date, &&
                        // short-circuits to false and PreDated is not called. This check uses
                        // asOfDate as passed in, not the converted copy, and the same flag value
                        // goes to every row.
                        return new RFInventoryValueReconciliationDataModel(item,
                            RFDataViewModelFactory.PurgeDate.HasValue && DateValidation.PreDated(asOfDate,
                                RFDataViewModelFactory.PurgeDate.Value, (short)RFDataViewModelFactory.LastFiscalMonth,
                                (short)RFDataViewModelFactory.CurrentFinancialYear));
                    }));
                }
			}

			return dataModels;
        }

        /// <summary>
        /// Payables detail rows as of a date. useBillTerms and include0Balances pass straight
        /// through, with a fixed true placed between them in the service call.
        /// </summary>
        public IEnumerable<RFPayablesReconciliationDetailDataModel> GetPayablesReconciliationDetailDataModels(DateTime asOfDate,
            bool useBillTerms, bool include0Balances)
        {
			ThrowIfNotInitialised();
			var dataModels = new List<RFPayablesReconciliationDetailDataModel>();
            var service = ApplicationContext.CreateService<IPurchasesReportsService>();
            if (service != null)
            {
                // Argument order matters: date, useBillTerms, the fixed true, then
                // include0Balances.
                var itemsList = service.GetReconciliationDetail(DateUtility.ToKind(asOfDate, DateTimeKind.Unspecified), 
                    useBillTerms, true, include0Balances);

                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFPayablesReconciliationDetailDataModel(item)));
                }
			}

			return dataModels;
        }

        /// <summary>
        /// Receivables detail rows, taken from the sales service's ageing detail query with the
        /// same argument layout as the payables method: date, terms flag, fixed true, zero-balance
        /// flag.
        /// </summary>
        public IEnumerable<RFReceivablesReconciliationDetailDataModel> GetReceivablesReconciliationDetailDataModels(DateTime asOfDate,
            bool useInvoiceTerms, bool include0Balances)
        {
			ThrowIfNotInitialised();
			var dataModels = new List<RFReceivablesReconciliationDetailDataModel>();
            var service = ApplicationContext.CreateService<ISalesReportsService>();
            if (service != null)
            {
                var itemsList = service.GetAgeingDetail(DateUtility.ToKind(asOfDate, DateTimeKind.Unspecified),
                    useInvoiceTerms, true, include0Balances);

                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFReceivablesReconciliationDetailDataModel(item)));
                }
			}

			return dataModels;
        }

        /// <summary>
        /// Receivables summary rows. A null fourth argument is passed after the two flags.
        /// </summary>
        public IEnumerable<RFReceivablesReconciliationSummaryDataModel> GetReceivablesReconciliationSummaryDataModels(DateTime asOfDate,
            bool useInvoiceTerms, bool include0Balances)
        {
			ThrowIfNotInitialised();
			var dataModels = new List<RFReceivablesReconciliationSummaryDataModel>();
            var service = ApplicationContext.CreateService<ISalesReportsService>();
            if (service != null)
            {
                var itemsList = service.GetReceivableReconciliationSummary(DateUtility.ToKind(asOfDate, DateTimeKind.Unspecified),
                    useInvoiceTerms, include0Balances, null);

                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFReceivablesReconciliationSummaryDataModel(item)));
                }
			}

			return dataModels;
        }

        /// <summary>
        /// Job transaction rows between two dates. Both bounds are converted to unspecified kind,
        /// and p13Option and includeBalanceSheetAccounts pass through unchanged.
        /// </summary>
        public IEnumerable<RFJobTransactionsDataModel> GetJobTransactionsViewModels(DateTime fromDate,
            DateTime toDate, Period13Options p13Option, bool includeBalanceSheetAccounts)
        {
			ThrowIfNotInitialised();
			var dataModels = new List<RFJobTransactionsDataModel>();
            var service = ApplicationContext.CreateService<IJobsReportsService>();
            if (service != null)
            {
                var itemsList = service.GetJobTransaction(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified),
                    DateUtility.ToKind(toDate, DateTimeKind.Unspecified), p13Option,
                    includeBalanceSheetAccounts);

                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFJobTransactionsDataModel(item)));
                }
			}

			return dataModels;
        }

        /// <summary>
        /// Categories ledger detail rows. The cut-off date sent to the service is worked out here
        /// from company properties and replaces the value held in the v19MigrationCutOffDate
        /// parameter.
        /// </summary>
        public IEnumerable<RFCategoriesGeneralLedgerDetailDataModel> GetCategoriesGeneralLedgerDetail(DateTime fromDate,
            DateTime toDate, Period13Options period13Option, IEnumerable<int> cardsFilter, DateTime? v19MigrationCutOffDate)
        {
            ThrowIfNotInitialised();
            var dataModels = new List<RFCategoriesGeneralLedgerDetailDataModel>();
            var categoriesReportService = ApplicationContext.CreateService<ICategoriesReportsService>();
            // Both services are created up front. The company property service is used before the
            // report service's null check below.
            var companyPropertyService = ApplicationContext.CreateService<ICompanyPropertyService>();

            // The as cast gives null when the property is absent or is not a boolean property, and
            // either case leads to a null cut-off.
            var migratedFromV19 = companyPropertyService.GetPropertyByName(MigratedFromV19PropertyName) as ICompanyPropertyBool;
            // For example, if the migrated flag is true and the cut-off property holds a date,
            // that date is used. If the flag is false or missing, the result is null. If the flag
            // is true but the cut-off property is missing or not a date property, ?. also gives
            // null.
            v19MigrationCutOffDate = migratedFromV19 != null && migratedFromV19.Value is true
                ? (companyPropertyService.GetPropertyByName(V19CategoryHistoryCutOffDatePropertyName) as ICompanyPropertyDateTime)?.Value
                : null;

            // If the report service is missing, the property reads above have still happened, and
            // an empty list is returned.
            if (categoriesReportService != null)
            {
                var itemsList = categoriesReportService.GetCategoriesGeneralLedgerDetail(
                    DateUtility.ToKind(fromDate, DateTimeKind.Unspecified),
                    DateUtility.ToKind(toDate, DateTimeKind.Unspecified),
                    period13Option,
                    cardsFilter,
                    v19MigrationCutOffDate);

                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFCategoriesGeneralLedgerDetailDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Item sale detail rows for a date range and status. Each model is built with
        /// _companyDataContext as well as its record.
        /// </summary>
        public IEnumerable<RFItemSaleDetailDataModel> GetItemSaleDetailViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status)
        {
            ThrowIfNotInitialised();
            var dataModels = new List<RFItemSaleDetailDataModel>();
            var service = ApplicationContext.CreateService<ISalesReportsService>();
            if (service != null)
            {
                var itemsList = service.GetItemSaleDetail(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), status);
                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFItemSaleDetailDataModel(_companyDataContext, item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Builds a composite for the item sale summary. The records go into the composite itself,
        /// and the custom list and custom field data ride alongside them.
        /// </summary>
        public RFCompositeDataModel<NewRFItemSaleSummaryDataModel> GetItemSaleSummaryViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status, RfItemSaleSummaryFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();
            var composite = new RFCompositeDataModel<NewRFItemSaleSummaryDataModel>();
            var service = ApplicationContext.CreateService<ISalesReportsService>();
            if (service != null)
            {
                var compositeData = service.GetItemSaleSummary(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), status, filterProperties);
                // A null result returns the fresh composite as it is, with no records and without
                // the custom list and custom field models assigned below.
                if (compositeData == null)
                {
                    return composite;
                }

                // Null records only skip the rows. The custom list and custom field models are
                // still built from the rest of the result.
                if (compositeData.Records != null)
                {
                    composite.AddRange(compositeData.Records.Select(item => new NewRFItemSaleSummaryDataModel(item)));
                }

                // These are built from the service result even when it has no records, so callers
                // can read custom columns with an empty row set.
                composite.CustomListDataModel = new RFCustomListDataModel(compositeData.CustomLists, compositeData.CustomListValues);
                composite.CustomFieldDataModel = new RFCustomFieldDataModel(compositeData.CustomFields);
            }

            return composite;
        }

        /// <summary>
        /// Item purchase summary rows. The filter object goes to the service unchanged, so dates
        /// and options come only from it.
        /// </summary>
        public IEnumerable<RFItemPurchasesSummaryDataModel> GetItemPurchaseSummaryViewModels(RfItemPurchasesFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();
            var dataModels = new List<RFItemPurchasesSummaryDataModel>();
            var service = ApplicationContext.CreateService<IPurchasesReportsService>();
            if (service != null)
            {
                var itemsList = service.GetItemPurchasesSummary(filterProperties);
                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFItemPurchasesSummaryDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Item purchase detail rows from the same filter type as the summary. Like the sale
        /// detail, each model also gets _companyDataContext.
        /// </summary>
        public IEnumerable<RFItemPurchasesDetailDataModel> GetItemPurchaseDetailViewModels(RfItemPurchasesFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();
            var dataModels = new List<RFItemPurchasesDetailDataModel>();
            var service = ApplicationContext.CreateService<IPurchasesReportsService>();
            if (service != null)
            {
                var itemsList = service.GetItemPurchasesDetail(filterProperties);
                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFItemPurchasesDetailDataModel(_companyDataContext, item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Multi-period purchase analysis rows. Period layout and item selection come entirely from
        /// the filter passed through.
        /// </summary>
        public IEnumerable<RFItemAnalysePurchasesMultiPeriodDataModel> GetItemAnalysePurchasesMultiPeriodViewModels(
            RfItemAnalysePurchasesMultiPeriodFilterProperties filter)
        {
            ThrowIfNotInitialised();
            var dataModels = new List<RFItemAnalysePurchasesMultiPeriodDataModel>();
            var service = ApplicationContext.CreateService<IPurchasesReportsService>();
            if (service != null)
            {
                var itemsList = service.GetItemAnalysePurchasesMultiPeriod(filter);
                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFItemAnalysePurchasesMultiPeriodDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Multi-period sales analysis rows, the sales counterpart of the purchase method above,
        /// with the filter passed through unchanged.
        /// </summary>
        public IEnumerable<RFItemAnalyseSalesMultiPeriodDataModel> GetItemAnalyseSalesMultiPeriodViewModels(
            RfItemAnalyseSalesMultiPeriodFilterProperties filter)
        {
            ThrowIfNotInitialised();
            var dataModels = new List<RFItemAnalyseSalesMultiPeriodDataModel>();
            var service = ApplicationContext.CreateService<ISalesReportsService>();
            if (service != null)
            {
                var itemsList = service.GetItemAnalyseSalesMultiPeriod(filter);
                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFItemAnalyseSalesMultiPeriodDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Accrual account transaction rows between two dates. Both bounds are converted to
        /// unspecified kind, while period13Option and filterProperties pass through as given.
        /// </summary>
        public IEnumerable<RFAccountTransactionsAccrualDataModel> GetAccountTransactionsAccrualViewModels(DateTime fromDate,
            DateTime toDate, Period13Options period13Option, RfAccountTransactionsAccrualFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();
            var dataModels = new List<RFAccountTransactionsAccrualDataModel>();
            var service = ApplicationContext.CreateService<IAccountsReportsService>();
            if (service != null)
            {
                // Argument order is from date, to date, period 13 option, then the filter
                // properties.
                var itemsList = service.GetAccountTransactionsAccrual(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), 
                    DateUtility.ToKind(toDate, DateTimeKind.Unspecified),
                    period13Option, filterProperties);

                if (itemsList != null)
                {
                    dataModels.AddRange(itemsList.Select(item => new RFAccountTransactionsAccrualDataModel(item)));
                }
            }

            return dataModels;
        }
    }
}
