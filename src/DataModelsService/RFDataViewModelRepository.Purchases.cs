/*
 * Fetches purchases reports and wraps each returned row in an RF data model. Most methods share
 * one flow. They check initialisation, create IPresentationPurchasesReportsService, and pass the
 * dates through ToKind with DateTimeKind.Unspecified. They then turn each API row into a new data
 * model in a fresh list, which stays empty when the service or the result is null. The reportable
 * payments query goes through IContractorPaymentsService.RunReport instead. The purchase register
 * detail query returns an RFCompositeDataModel that carries custom list and custom field models
 * alongside its records.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
    {
        #region IarPurchases

        /// <summary>
        /// Gets the supplier analyse purchases fy comparison view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="selectedFromDate">Selected from date.</param>
        /// <param name="selectedToDate">Selected to date.</param>
        /// <returns>IEnumerable&lt;RFSupplierAnalysePurchasesFYComparisonDataModel&gt;.</returns>
        public IEnumerable<RFSupplierAnalysePurchasesFYComparisonDataModel> GetSupplierAnalysePurchasesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
        {
            // The guard runs first, so no service is created until it returns normally.
            ThrowIfNotInitialised();

            List<RFSupplierAnalysePurchasesFYComparisonDataModel> dataModels = new List<RFSupplierAnalysePurchasesFYComparisonDataModel>();

            // CreateService may return null, and each method checks for this rather than assuming
            // the service exists.
            IPresentationPurchasesReportsService service = ApplicationContext.CreateService<IPresentationPurchasesReportsService>(false);
            if (service != null)
            {
                // The comparison query sends two date ranges, fromDate to toDate and
                // selectedFromDate to selectedToDate, and each of the four dates goes through
                // ToKind with DateTimeKind.Unspecified.
                IEnumerable<IRptSupplierAnalysePurchasesFYComparison> apiModels = service.GetSupplierAnalysePurchasesFYComparison(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), selectedFromDate.ToKind(DateTimeKind.Unspecified), selectedToDate.ToKind(DateTimeKind.Unspecified));

                if (apiModels != null)
                {
                    // AddRange enumerates the lazy Select at once, so every comparison row is
                    // wrapped here, in the order the service returns them.
                    dataModels.AddRange(apiModels.Select(item => new RFSupplierAnalysePurchasesFYComparisonDataModel(item)));
                }
            }

            // Declared as IEnumerable but is the List built above; it is empty when the service or
            // its result was null.
            return dataModels;
        }

        /// <summary>
        /// Gets the supplier analyse purchases multi period view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns>IEnumerable&lt;RFSupplierAnalysePurchasesMultiPeriodDataModel&gt;.</returns>
        public IEnumerable<RFSupplierAnalysePurchasesMultiPeriodDataModel> GetSupplierAnalysePurchasesMultiPeriodViewModels(DateTime fromDate, DateTime toDate )
        {
            ThrowIfNotInitialised();

            List<RFSupplierAnalysePurchasesMultiPeriodDataModel> dataModels = new List<RFSupplierAnalysePurchasesMultiPeriodDataModel>();

            IPresentationPurchasesReportsService service = ApplicationContext.CreateService<IPresentationPurchasesReportsService>(false);
            if (service != null)
            {
                // Takes a single date range, unlike the comparison query above.
                IEnumerable<IRptSupplierAnalysePurchasesMultiPeriod> apiModels = service.GetSupplierAnalysePurchasesMultiPeriod(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));

                // A null result is skipped, since passing null to Select would throw
                // ArgumentNullException.
                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFSupplierAnalysePurchasesMultiPeriodDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the purchase register detail view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns>RFCompositeDataModel&lt;RFPurchaseRegisterDetailDataModel&gt;.</returns>
        public RFCompositeDataModel<RFPurchaseRegisterDetailDataModel> GetPurchaseRegisterDetailViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            // The composite is created first, so each early return below hands back an empty
            // composite rather than null.
            RFCompositeDataModel<RFPurchaseRegisterDetailDataModel> results = new RFCompositeDataModel<RFPurchaseRegisterDetailDataModel>();

            IPresentationPurchasesReportsService service = ApplicationContext.CreateService<IPresentationPurchasesReportsService>(false);
            // Returning here leaves CustomListDataModel and CustomFieldDataModel unassigned by
            // this method, so callers must cope with whatever the composite holds for them by
            // default.
            if (service == null) return results;

            // One call returns the records together with custom lists, list values and fields, so
            // every part of the composite comes from the same query.
            IRptPurchaseRegisterDetailComposite composite = service.GetPurchaseRegisterDetail(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
            if (composite == null) return results;

            // Records can be null on their own. The custom list and field models below are still
            // built in that case, which gives a composite with no rows but with its custom list
            // and field models set.
            if (composite.Records != null)
            {
                results.AddRange(composite.Records.Select(item => new RFPurchaseRegisterDetailDataModel(item)));
            }

            // Custom lists and their values are combined into one model, and custom fields go into
            // another, both taken straight from the composite after the records are added.
            results.CustomListDataModel = new RFCustomListDataModel(composite.CustomLists, composite.CustomListValues);
            results.CustomFieldDataModel = new RFCustomFieldDataModel(composite.CustomFields);

            return results;
        }

        /// <summary>
        /// Gets the purchase register open item receipts view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns>IEnumerable&lt;RFPurchaseRegisterOpenItemReceiptsDataModel&gt;.</returns>
        public IEnumerable<RFPurchaseRegisterOpenItemReceiptsDataModel> GetPurchaseRegisterOpenItemReceiptsViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            List<RFPurchaseRegisterOpenItemReceiptsDataModel> dataModels = new List<RFPurchaseRegisterOpenItemReceiptsDataModel>();

            IPresentationPurchasesReportsService service = ApplicationContext.CreateService<IPresentationPurchasesReportsService>(false);
            if (service != null)
            {
                // Open item receipts use the same date handling and null checks as the other list
                // queries.
                IEnumerable<IRptPurchaseRegisterOpenItemReceipts> apiModels = service.GetPurchaseRegisterOpenItemReceipts(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));

                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFPurchaseRegisterOpenItemReceiptsDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the purchase bill transactions view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <param name="sourceJournal">The source journal.</param>
        /// <param name="selectedCards">The selected cards.</param>
        /// <returns>IEnumerable&lt;RFPurchaseBillTransactionsDataModel&gt;.</returns>
        public IEnumerable<RFPurchaseBillTransactionsDataModel> GetPurchaseBillTransactionsViewModels(DateTime fromDate, DateTime toDate, int sourceJournal, IEnumerable<int> selectedCards)
        {
            ThrowIfNotInitialised();

            List<RFPurchaseBillTransactionsDataModel> dataModels = new List<RFPurchaseBillTransactionsDataModel>();

            IPresentationPurchasesReportsService service = ApplicationContext.CreateService<IPresentationPurchasesReportsService>(false);
            if (service != null)
            {
                // sourceJournal and selectedCards are passed on as given, and only the two dates
                // go through ToKind.
                IEnumerable<IRptPurchaseBillTransactions> apiModels = service.GetPurchaseBillTransactions(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified),sourceJournal,selectedCards);
                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFPurchaseBillTransactionsDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the purchase bill list view models.
        /// </summary>
        /// <returns>IEnumerable&lt;RFPurchaseBillTransactionsDataModel&gt;.</returns>
        public IEnumerable<RFPurchaseBillTransactionsDataModel> GetPurchaseBillListViewModels()
        {
            ThrowIfNotInitialised();

            List<RFPurchaseBillTransactionsDataModel> dataModels = new List<RFPurchaseBillTransactionsDataModel>();

            IPresentationPurchasesReportsService service = ApplicationContext.CreateService<IPresentationPurchasesReportsService>(false);
            if (service != null)
            {
                // Takes no dates or filters, yet yields the same
                // RFPurchaseBillTransactionsDataModel as the bill transactions query, so rows from
                // both queries have one shape.
                IEnumerable<IRptPurchaseBillTransactions> apiModels = service.GetPurchaseBillList();
                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFPurchaseBillTransactionsDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the reportable payments view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns>IEnumerable&lt;RFReportablePaymentsDataModel&gt;.</returns>
        public IEnumerable<RFReportablePaymentsDataModel> GetReportablePaymentsViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            List<RFReportablePaymentsDataModel> dataModels = new List<RFReportablePaymentsDataModel>();

            // This report comes from IContractorPaymentsService rather than the purchases reports
            // service. Because var hides the row type, the RFReportablePaymentsDataModel
            // constructor must accept whatever RunReport yields.
            var service = ApplicationContext.CreateService<IContractorPaymentsService>(false);
            if (service != null)
            {
                // RunReport takes only the date range, and each date is first converted with
                // ToKind to DateTimeKind.Unspecified.
                var apiModels = service.RunReport(
                    fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));

                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFReportablePaymentsDataModel(item)));
                }
            }

            return dataModels;
        }

        /// <summary>
        /// Gets the supplier payments view models.
        /// </summary>
        /// <param name="fromDate">From date.</param>
        /// <param name="toDate">To date.</param>
        /// <returns>IEnumerable&lt;RFSupplierPaymentsDataModel&gt;.</returns>
        public IEnumerable<RFSupplierPaymentsDataModel> GetSupplierPaymentsViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            List<RFSupplierPaymentsDataModel> dataModels = new List<RFSupplierPaymentsDataModel>();

            IPresentationPurchasesReportsService service = ApplicationContext.CreateService<IPresentationPurchasesReportsService>(false);
            if (service != null)
            {
                // Supplier payments follow the shared flow: one RFSupplierPaymentsDataModel per
                // returned row, or an empty list when nothing comes back.
                IEnumerable<IRptSupplierPayments> apiModels = service.GetSupplierPayments(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
                if (apiModels != null)
                {
                    dataModels.AddRange(apiModels.Select(item => new RFSupplierPaymentsDataModel(item)));
                }
            }

            // This is always the list created at the start and never null, so callers can
            // enumerate it without a null check.
            return dataModels;
        }
        #endregion IarPurchases
    }
}
