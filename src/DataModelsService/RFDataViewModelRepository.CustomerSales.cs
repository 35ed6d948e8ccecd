/*
 * Builds report data models for the purchases (payables ageing) and sales analysis reports. Each
 * method checks initialisation, creates a report service through ApplicationContext, passes its
 * dates through the ToKind extension, and wraps each returned row in a matching RF data model. A
 * missing service or a null result gives an empty collection instead of null, so callers can
 * enumerate the result without checks. One method returns a composite model that carries custom
 * lists and custom fields next to its rows; the rest return plain lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Report.API.Services;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.Report.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
    {
        #region Purchases

        #region Payables Ageing By Detail

        /// <summary>
        /// Returns one detail model per payable row as at asOfDate. useInvoiceTerms and
        /// include0Balances go to the service unchanged, so the filtering and bucketing rules live
        /// there.
        /// </summary>
        public IEnumerable<RFPayablesAgeingDetailDataModel> GetPayablesAgeingDetailDataModels(
            DateTime asOfDate, 
            bool useInvoiceTerms,
            bool include0Balances)
        {
            // Runs first so a call on an uninitialised repository throws before any service is
            // created or queried.
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFPayablesAgeingDetailDataModel> viewModelList = new List<RFPayablesAgeingDetailDataModel>();

            // Create PresentationPurchasesReportsService
            var service = ApplicationContext.CreateService<IPresentationPurchasesReportsService>();
            // A null service is not an error here; the method falls through and returns the empty
            // list made above.
            if (service != null)
            {
                // includeChequesOnHand is always passed as false, so callers of this method cannot
                // ask for cheques on hand.
                IEnumerable<IRptPayablesAgeingDetail> itemList = service.GetAgeingDetail(asOfDate.ToKind(), useInvoiceTerms, false/*includeChequesOnHand*/, include0Balances);
                if (itemList != null)
                {
                    // AddRange enumerates the Select at once, so every model is built during this
                    // call and a lazily produced service sequence is consumed here, not later by
                    // the caller.
                    viewModelList.AddRange(itemList.Select(item => new RFPayablesAgeingDetailDataModel(item)));
                }
            }

            // The result is a List typed as IEnumerable, never null; it is empty when the service
            // or its rows were missing.
            return viewModelList;
        }

        #endregion

        #region Payables Ageing By Rec Summary

        /// <summary>
        /// Unlike its neighbours, this method asks IPurchasesReportsService (not the presentation
        /// service) for the reconciliation summary. Its arguments mirror the detail method,
        /// including the fixed false for cheques on hand.
        /// </summary>
        public IEnumerable<RFPayablesAgeingSummaryDataModel> GetPayablesAgeingRecSummaryDataModels(
            DateTime asOfDate,
            bool useInvoiceTerms,
            bool include0Balances)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFPayablesAgeingSummaryDataModel> viewModelList = new List<RFPayablesAgeingSummaryDataModel>();

            // Create PurchasesReportsService
            var service = ApplicationContext.CreateService<IPurchasesReportsService>();
            if (service != null)
            {
                // The third argument is fixed at false, as in the detail method. The row type here
                // is the summary interface, so each model wraps a summary row, not a detail row.
                IEnumerable<IRptPayablesAgeingSummary> itemList = service.GetReconciliationSummary(asOfDate.ToKind(), useInvoiceTerms, false/*includeChequesOnHand*/, include0Balances);
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFPayablesAgeingSummaryDataModel(item)));
                }
            }

            return viewModelList;
        }

        #endregion

        #region Payables Ageing Summary by Tax Code

        /// <summary>
        /// Takes only an as-of date. The service returns rows already summarised by tax code, and
        /// this method maps them one to one.
        /// </summary>
        public IEnumerable<RFPayablesSummaryWithTaxDataModel> GetPayablesSummaryWithTaxDataModels(
            DateTime asOfDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFPayablesSummaryWithTaxDataModel> viewModelList = new List<RFPayablesSummaryWithTaxDataModel>();

            // Create PresentationPurchasesReportsService
            var service = ApplicationContext.CreateService<IPresentationPurchasesReportsService>();
            if (service != null)
            {
                IEnumerable<IRptPayablesSummaryWithTax> itemList = service.GetPayablesSummaryWithTax(asOfDate.ToKind());
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFPayablesSummaryWithTaxDataModel(item)));
                }
            }

            return viewModelList;
        }
        #endregion

        #endregion Purchases

        #region Sales

        /// <summary>
        /// status goes to the service unchanged, so the choice of which sale states are included is
        /// made by the service, not here.
        /// </summary>
        public IEnumerable<RFCustomerSaleSummaryDataModel> GetCustomerSaleSummaryViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFCustomerSaleSummaryDataModel> viewModelList = new List<RFCustomerSaleSummaryDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (service != null)
            {
                IEnumerable<IRptCustomerSaleSummary> itemList = service.GetCustomerSaleSummary(fromDate.ToKind(), toDate.ToKind(), status);
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFCustomerSaleSummaryDataModel(item)));
                }
            }

            return viewModelList;
        }
        /// <summary>
        /// Both range ends pass through ToKind before the call. Rows come back already analysed per
        /// customer and are wrapped one model per row.
        /// </summary>
        public IEnumerable<RFCustomerAnalyseSalesDataModel> GetCustomerAnalyseSalesViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFCustomerAnalyseSalesDataModel> viewModelList = new List<RFCustomerAnalyseSalesDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (service != null)
            {
                IEnumerable<IRptCustomerAnalyseSales> itemList = service.GetCustomerAnalyseSales(fromDate.ToKind(), toDate.ToKind());
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFCustomerAnalyseSalesDataModel(item)));
                }
            }

            return viewModelList;
        }
        /// <summary>
        /// Takes two date ranges: fromDate/toDate and selectedFromDate/selectedToDate. All four go
        /// through ToKind and reach the service in that order, so swapping the pairs changes which
        /// period is compared with which.
        /// </summary>
        public IEnumerable<RFCustomerAnalyseSalesFYComparisonDataModel> GetCustomerAnalyseSalesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFCustomerAnalyseSalesFYComparisonDataModel> viewModelList = new List<RFCustomerAnalyseSalesFYComparisonDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (service != null)
            {
                IEnumerable<IRptCustomerAnalyseSalesFYComparison> itemList = service.GetCustomerAnalyseSalesFYComparison(fromDate.ToKind(), toDate.ToKind(), selectedFromDate.ToKind(), selectedToDate.ToKind());
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFCustomerAnalyseSalesFYComparisonDataModel(item)));
                }
            }

            return viewModelList;
        }
        /// <summary>
        /// Same single-range shape as the plain analysis method. Only the service call and the
        /// model type differ, so the multi-period split is produced by the service.
        /// </summary>
        public IEnumerable<RFCustomerAnalyseSalesMultiPeriodDataModel> GetCustomerAnalyseSalesMultiPeriodViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFCustomerAnalyseSalesMultiPeriodDataModel> viewModelList = new List<RFCustomerAnalyseSalesMultiPeriodDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (service != null)
            {
                IEnumerable<IRptCustomerAnalyseSalesMultiPeriod> itemList = service.GetCustomerAnalyseSalesMultiPeriod(fromDate.ToKind(), toDate.ToKind());
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFCustomerAnalyseSalesMultiPeriodDataModel(item)));
                }
            }

            return viewModelList;
        }
        /// <summary>
        /// Returns a composite model instead of a plain list. Besides the closed-invoice rows, it
        /// can carry custom list and custom field models built from the same service result.
        /// </summary>
        public RFCompositeDataModel<RFCustomerPaymentClosedInvoicesDataModel> GetCustomerPaymentClosedInvoicesViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            RFCompositeDataModel<RFCustomerPaymentClosedInvoicesDataModel> viewModelList = new RFCompositeDataModel<RFCustomerPaymentClosedInvoicesDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            // Early return: the composite comes back empty, and neither CustomListDataModel nor
            // CustomFieldDataModel is assigned, so both keep whatever the constructor left.
            if (service == null)
                return viewModelList;

            IRptCustomerPaymentClosedInvoicesComposite itemList = service.GetCustomerPaymentClosedInvoices(fromDate.ToKind(), toDate.ToKind());
            // A null composite from the service takes the same early exit, so no custom list or
            // custom field model is attached.
            if (itemList == null)
                return viewModelList;

            // Only Records is null-checked. When it is null, no rows are added but the custom list
            // and custom field models below are still built.
            if (itemList.Records != null)
            {
                viewModelList.AddRange(itemList.Records.Select(trans => new RFCustomerPaymentClosedInvoicesDataModel(trans)));
            }

            // CustomLists and CustomListValues are both handed to a single model, so lists and
            // their values travel together in the returned composite.
            viewModelList.CustomListDataModel = new RFCustomListDataModel(itemList.CustomLists, itemList.CustomListValues);
            // Set after the rows so the returned composite holds records, custom lists and custom
            // fields taken from one service result.
            viewModelList.CustomFieldDataModel = new RFCustomFieldDataModel(itemList.CustomFields);

            return viewModelList;
        }

        /// <summary>
        /// Salesperson counterpart of the customer analysis method. It takes the same date range
        /// and maps each returned row into its own model.
        /// </summary>
        public IEnumerable<RFSalesPersonAnalyseSalesDataModel> GetSalesPersonAnalyseSalesViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFSalesPersonAnalyseSalesDataModel> viewModelList = new List<RFSalesPersonAnalyseSalesDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (service != null)
            {
                IEnumerable<IRptSalesPersonAnalyseSales> itemList = service.GetSalesPersonAnalyseSales(fromDate.ToKind(), toDate.ToKind());
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFSalesPersonAnalyseSalesDataModel(item)));
                }
            }

            return viewModelList;
        }
        /// <summary>
        /// Same four-date shape as the customer FY comparison. The current range and the selected
        /// comparison range are passed in that order after ToKind.
        /// </summary>
        public IEnumerable<RFSalesPersonAnalyseSalesFYComparisonDataModel> GetSalesPersonAnalyseSalesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFSalesPersonAnalyseSalesFYComparisonDataModel> viewModelList = new List<RFSalesPersonAnalyseSalesFYComparisonDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (service != null)
            {
                IEnumerable<IRptSalesPersonAnalyseSalesFYComparison> itemList = service.GetSalesPersonAnalyseSalesFYComparison(fromDate.ToKind(), toDate.ToKind(), selectedFromDate.ToKind(), selectedToDate.ToKind());
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFSalesPersonAnalyseSalesFYComparisonDataModel(item)));
                }
            }

            return viewModelList;
        }
        /// <summary>
        /// Salesperson version of the multi-period analysis; it maps one model per returned row in
        /// service order.
        /// </summary>
        public IEnumerable<RFSalesPersonAnalyseSalesMultiPeriodDataModel> GetSalesPersonAnalyseSalesMultiPeriodViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFSalesPersonAnalyseSalesMultiPeriodDataModel> viewModelList = new List<RFSalesPersonAnalyseSalesMultiPeriodDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (service != null)
            {
                IEnumerable<IRptSalesPersonAnalyseSalesMultiPeriod> itemList = service.GetSalesPersonAnalyseSalesMultiPeriod(fromDate.ToKind(), toDate.ToKind());
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFSalesPersonAnalyseSalesMultiPeriodDataModel(item)));
                }
            }

            return viewModelList;
        }


        /// <summary>
        /// Maps each customer payment row from the service into a payment model for the date range,
        /// returning an empty list when the service or its rows are missing.
        /// </summary>
        public IEnumerable<RFSalesCustomerPaymentDataModel> GetSalesCustomerPaymentViewModels(DateTime fromDate, DateTime toDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFSalesCustomerPaymentDataModel> viewModelList = new List<RFSalesCustomerPaymentDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();

            if (service != null)
            {
                IEnumerable<IRptSalesCustomerPayment> itemList = service.GetSalesCustomerPayment(fromDate.ToKind(), toDate.ToKind());
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(trans => new RFSalesCustomerPaymentDataModel(trans)));
                }
            }

            return viewModelList;
        }

        /// <summary>
        /// Item-level FY comparison, with the same four-date order as the customer and salesperson
        /// comparisons; rows keep the order the service gives them.
        /// </summary>
        public IEnumerable<RFItemAnalyseSalesFYComparisonDataModel> GetItemAnalyseSalesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
        {
            ThrowIfNotInitialised();

            // Create ViewModelList - Result
            List<RFItemAnalyseSalesFYComparisonDataModel> viewModelList = new List<RFItemAnalyseSalesFYComparisonDataModel>();

            // Create PresentationSalesReportsService
            var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (service != null)
            {
                IEnumerable<IRptItemAnalyseSalesFYComparison> itemList = service.GetItemAnalyseSalesFYComparison(fromDate.ToKind(), toDate.ToKind(), selectedFromDate.ToKind(), selectedToDate.ToKind());
                if (itemList != null)
                {
                    viewModelList.AddRange(itemList.Select(item => new RFItemAnalyseSalesFYComparisonDataModel(item)));
                }
            }

            return viewModelList;
        }


        #endregion
    }
}
