/*
 * Sales report data for the repository: each public method checks that the repository is
 * initialised, creates an IPresentationSalesReportsService from ApplicationContext, and passes its
 * date arguments through ToKind(DateTimeKind.Unspecified) along with the filters. Each returned
 * record is wrapped in the matching RF data model. A missing service or a null service result
 * gives an empty collection, never null, so callers can enumerate without a null check. Methods
 * share no state except _companyDataContext, which only the activity sale detail models receive.
 * GetSalesRegisterDetailViewModels returns a composite that also carries custom list and custom
 * field models.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.Utilities;


namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
	public sealed partial class RFDataViewModelRepository
	{
		/// <summary>
		/// Returns a new List on every call, filled from GetSalesInvoiceTransactions; sourceJournal
		/// is passed through unchanged, null included.
		/// </summary>
		public IEnumerable<RFSalesInvoiceTransactionsDataModel> GetSalesInvoiceTransactionsViewModels(DateTime fromDate, DateTime toDate, Int32? sourceJournal)
		{
			// The guard runs before any service lookup, so an uninitialised repository throws
			// instead of returning an empty list.
			ThrowIfNotInitialised();
			var results = new List<RFSalesInvoiceTransactionsDataModel>();

			// A service is created on every call; if CreateService yields null the method skips
			// the query and returns the empty list.
			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				// Both range dates go through ToKind with Unspecified before the call, as in every
				// method here, so callers may pass any DateTimeKind.
				var invoiceTransactions = service.GetSalesInvoiceTransactions(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), sourceJournal);
				if (invoiceTransactions != null)
					results.AddRange(invoiceTransactions.Select(item => new RFSalesInvoiceTransactionsDataModel(item)));
			}
			return results;
		}

		/// <summary>
		/// Takes no range or filter and maps every item from GetSalesInvoiceList into the same
		/// model type the transactions method uses, through the constructor that accepts a list
		/// item.
		/// </summary>
		public IEnumerable<RFSalesInvoiceTransactionsDataModel> GetSalesInvoiceListViewModels()
		{
			ThrowIfNotInitialised();
			var results = new List<RFSalesInvoiceTransactionsDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var salelInvoiceList = service.GetSalesInvoiceList();
				if (salelInvoiceList != null)
					results.AddRange(salelInvoiceList.Select(item => new RFSalesInvoiceTransactionsDataModel(item)));
			}
			return results;
		}

		/// <summary>
		/// The five id filter sequences and the status are handed to the service unchanged;
		/// filtering is done there, not in this method.
		/// </summary>
		public IEnumerable<RFActivitySaleDetailDataModel> GetActivitySaleDetailViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status, IEnumerable<Int32> activityIdsToFilter, IEnumerable<Int32> employeeIdsToFilter, IEnumerable<Int32> referralIdsToFilter, IEnumerable<Int32> categoryIdsToFilter, IEnumerable<Int32> shippingMethodIdsToFilter)
		{
			ThrowIfNotInitialised();
			var results = new List<RFActivitySaleDetailDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var activities = service.GetActivitySaleDetail(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), status, activityIdsToFilter, employeeIdsToFilter, referralIdsToFilter, categoryIdsToFilter, shippingMethodIdsToFilter);
				// These models are the only ones in this file that are built with
				// _companyDataContext as well as the record.
				if (activities != null)
					results.AddRange(activities.Select(activity => new RFActivitySaleDetailDataModel(_companyDataContext, activity)));
			}
			return results;
		}

		/// <summary>
		/// Maps the service's analyse sales records one to one; the result order is whatever order
		/// the service returns.
		/// </summary>
		public IEnumerable<RFActivityAnalyseSalesDataModel> GetActivityAnalyseSalesViewModels(DateTime fromDate, DateTime toDate)
		{
			ThrowIfNotInitialised();
			var results = new List<RFActivityAnalyseSalesDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var activities = service.GetActivityAnalyseSales(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
				if (activities != null)
					results.AddRange(activities.Select(activity => new RFActivityAnalyseSalesDataModel(activity)));
			}
			return results;
		}

		/// <summary>
		/// All four dates, the comparison range and the selected range, go through the same
		/// Unspecified conversion before the call.
		/// </summary>
		public IEnumerable<RFActivityAnalyseSalesFYComparisonDataModel> GetActivityAnalyseSalesFYComparisonViewModels(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate)
		{
			ThrowIfNotInitialised();
			var results = new List<RFActivityAnalyseSalesFYComparisonDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var activities = service.GetActivityAnalyseSalesFYComparison(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), selectedFromDate.ToKind(DateTimeKind.Unspecified), selectedToDate.ToKind(DateTimeKind.Unspecified));
				if (activities != null)
					results.AddRange(activities.Select(activity => new RFActivityAnalyseSalesFYComparisonDataModel(activity)));
			}
			return results;
		}

		/// <summary>
		/// Same shape as GetActivityAnalyseSalesViewModels, but it calls the multi-period query and
		/// builds multi-period models.
		/// </summary>
		public IEnumerable<RFActivityAnalyseSalesMultiPeriodDataModel> GetActivityAnalyseSalesMultiPeriodViewModels(DateTime fromDate, DateTime toDate)
		{
			ThrowIfNotInitialised();
			var results = new List<RFActivityAnalyseSalesMultiPeriodDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var activities = service.GetActivityAnalyseSalesMultiPeriod(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
				if (activities != null)
					results.AddRange(activities.Select(activity => new RFActivityAnalyseSalesMultiPeriodDataModel(activity)));
			}
			return results;
		}

		/// <summary>
		/// The decimal, string and id-list filters pass through unchanged; the nullable promised
		/// dates go through ToKind like the required range dates.
		/// </summary>
		public IEnumerable<RFReferralSourceSummaryDataModel> GetReferralSourceSummary(DateTime fromDate, DateTime toDate, IEnumerable<Int32> referralSourceFilter, SaleReportStatus salesReportStatus, decimal? amountFilterFrom, decimal? amountFilterTo, string idFilterFrom, string idFilterTo, string referenceForCardFromFilter, string referenceForCardToFilter, DateTime? promisedDateFrom, DateTime? promisedDateTo, IEnumerable<Int32> categoriesFilter, IEnumerable<Int32> employeeFilter, IEnumerable<Int32> shipViaFilter)
		{
			ThrowIfNotInitialised();
			var results = new List<RFReferralSourceSummaryDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var sales = service.GetReferralSourceSummary(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), referralSourceFilter, salesReportStatus, amountFilterFrom, amountFilterTo, idFilterFrom, idFilterTo, referenceForCardFromFilter, referenceForCardToFilter, promisedDateFrom.ToKind(DateTimeKind.Unspecified), promisedDateTo.ToKind(DateTimeKind.Unspecified), categoriesFilter, employeeFilter, shipViaFilter);
				if (sales != null)
					results.AddRange(sales.Select(referralSource => new RFReferralSourceSummaryDataModel(referralSource)));
			}
			return results;
		}
		/// <summary>
		/// Has no parameters and returns one model for each record from
		/// GetCustomerReimbursableExpenses.
		/// </summary>
		public IEnumerable<RFCustomerReimbursableExpensesDataModel> GetCustomerReimbursableExpenses()
		{
			ThrowIfNotInitialised();
			var results = new List<RFCustomerReimbursableExpensesDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var sales = service.GetCustomerReimbursableExpenses();
				if (sales != null)
					results.AddRange(sales.Select(referralSource => new RFCustomerReimbursableExpensesDataModel(referralSource)));
			}
			return results;
		}

		/// <summary>
		/// Returns customer records for the date range and status, each wrapped in an
		/// RFGISCustomerDataModel.
		/// </summary>
		public IEnumerable<RFGISCustomerDataModel> GetGISCustomerViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status)
		{
			ThrowIfNotInitialised();
			var results = new List<RFGISCustomerDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var gisList = service.GetGISCustomerList(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), status);
				if (gisList != null)
					results.AddRange(gisList.Select(item => new RFGISCustomerDataModel(item)));
			}
			return results;
		}

		/// <summary>
		/// Counterpart of GetGISCustomerViewModels that calls GetGISSaleList with the same three
		/// arguments and builds sale models.
		/// </summary>
		public IEnumerable<RFGISSaleDataModel> GetGISSaleViewModels(DateTime fromDate, DateTime toDate, SaleReportStatus status)
		{
			ThrowIfNotInitialised();
			var results = new List<RFGISSaleDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var gisList = service.GetGISSaleList(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), status);
				if (gisList != null)
					results.AddRange(gisList.Select(item => new RFGISSaleDataModel(item)));
			}
			return results;
		}

		/// <summary>
		/// Unlike the other methods, the result is a composite that holds the records plus the
		/// custom list and field models; it is still never null.
		/// </summary>
		public RFCompositeDataModel<RFSalesRegisterDetailDataModel> GetSalesRegisterDetailViewModels(DateTime fromDate, DateTime toDate)
		{
			ThrowIfNotInitialised();
			var results = new RFCompositeDataModel<RFSalesRegisterDetailDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			// An early return here leaves CustomListDataModel and CustomFieldDataModel unset on
			// the composite, so callers must allow for them being absent.
			if (service == null)
				return results;

			// Get data
			var data = service.GetSalesRegisterDetail(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified));
			// Once data is non-null, the custom list and field models are built even if Records is
			// null, so the composite can have metadata but no rows.
			if (data == null)
				return results;
				
			// Get sales register transactions 
			if (data.Records != null)
				results.AddRange(data.Records.Select(item => new RFSalesRegisterDetailDataModel(item)));

			// Create custom list datamodel
			results.CustomListDataModel = new RFCustomListDataModel(data.CustomLists, data.CustomListValues);

			// Create custom field datamodel
			results.CustomFieldDataModel = new RFCustomFieldDataModel(data.CustomFields);

			// At this point the composite holds the mapped records, if any, and both custom models
			// built from data.
			return results;
		}
		/// <summary>
		/// cardIdsToFilter defaults to null and is forwarded as given; include0balances and
		/// useInvoiceTerms are also passed straight to the service.
		/// </summary>
		public IEnumerable<RFReceivablesAgeingSummaryDataModel> GetReceivablesAgeingSummaryDataModels(DateTime asOfDate, Boolean useInvoiceTerms, Boolean include0balances, IEnumerable<Int32> cardIdsToFilter = null)
		{
			ThrowIfNotInitialised();
			var results = new List<RFReceivablesAgeingSummaryDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				// The third argument to GetAgeingSummary is the literal false, so callers of this
				// method cannot change it.
				var sales = service.GetAgeingSummary(asOfDate.ToKind(DateTimeKind.Unspecified), useInvoiceTerms, false, include0balances, cardIdsToFilter);
				if (sales != null)
					results.AddRange(sales.Select(item => new RFReceivablesAgeingSummaryDataModel(item)));
			}
			return results;
		}
		/// <summary>
		/// Detail counterpart of the summary method: it uses the same argument order, also passes
		/// false as the third argument, and maps each record into an
		/// RFReceivablesAgeingDetailDataModel.
		/// </summary>
		public IEnumerable<RFReceivablesAgeingDetailDataModel> GetReceivablesAgeingDetailDataModels(DateTime asOfDate, Boolean useInvoiceTerms, Boolean include0balances, IEnumerable<Int32> cardIdsToFilter = null)
		{
			ThrowIfNotInitialised();
			var results = new List<RFReceivablesAgeingDetailDataModel>();

			var service = ApplicationContext.CreateService<IPresentationSalesReportsService>();
			if (service != null)
			{
				var sales = service.GetAgeingDetail(asOfDate.ToKind(DateTimeKind.Unspecified), useInvoiceTerms, false, include0balances, cardIdsToFilter);
				if (sales != null)
					results.AddRange(sales.Select(item => new RFReceivablesAgeingDetailDataModel(item)));
			}
			return results;
		}
	}
}
