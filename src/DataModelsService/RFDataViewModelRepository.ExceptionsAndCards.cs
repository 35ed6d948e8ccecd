/*
 * Turns presentation-service results into report data models for activity filters, user audit
 * summaries, account and tax-code exception reconciliations and card lists. Every public method
 * first calls ThrowIfNotInitialised, then gets data from ApplicationContext, either as lookup data
 * or from a service built with CreateService. Each returned item is wrapped in the matching RF
 * data model. When the service is missing the method returns an empty collection, or null for
 * single-model methods. Most date arguments are passed on with DateTimeKind.Unspecified via
 * ToKind. The only shared state read here is ApplicationContext and, for card details,
 * _companyDataContext.
 */
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Accounts.Exceptions;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public sealed partial class RFDataViewModelRepository
	{
        /// <summary>
        /// Builds one filter model per activity lookup. If TryGetLookupDataWithRefresh returns
        /// false, the result is an empty sequence rather than an error.
        /// </summary>
        public IEnumerable<RFActivityFilterDataModel> GetActivityFilterDataModels()
        {
            ThrowIfNotInitialised();

            var result = new List<RFActivityFilterDataModel>();

            if (ApplicationContext.TryGetLookupDataWithRefresh(out IEnumerable<IActivityLookup> activities))
            {
                result.AddRange(
                    activities.Select(a => new RFActivityFilterDataModel(a)));
            }

            // OrderBy is deferred, so the sort over the already filled list runs each time the
            // caller enumerates the returned sequence.
            return result.OrderBy(a => a.Identifier);
        }

        /// <summary>
        /// Returns audit summary rows for the date range, one RFUserAuditSummaryDataModel per
        /// activity. A null service or a null activity list gives an empty list.
        /// </summary>
        public IEnumerable<RFUserAuditSummaryDataModel> GetUserAuditSummaryViewModels(DateTime dateFrom, DateTime dateTo)
        {
            ThrowIfNotInitialised();

            var reportModels = new List<RFUserAuditSummaryDataModel>();

            var securityAuditPresentationService = ApplicationContext.CreateService<ISecurityAuditPresentationService>();
            if (securityAuditPresentationService != null)
            {
                // Both bounds are passed with kind Unspecified, matching how the other date
                // arguments in this class are handed to presentation services.
                var activities = securityAuditPresentationService.GetUserAuditSummary(dateFrom.ToKind(DateTimeKind.Unspecified), dateTo.ToKind(DateTimeKind.Unspecified));
                if (activities != null)
                {
                    reportModels.AddRange(
                        activities.Select(activity => new RFUserAuditSummaryDataModel(activity)));
                }
            }

            return reportModels;
        }

        /// <summary>
        /// Maps each service row to a reconciliation data model. ToList materialises the mapping
        /// here, so the service is queried once per call and not again on each enumeration.
        /// </summary>
        public IEnumerable<RFExceptionsTaxCodeReconciliationDataModel> GetExceptionsTaxCodeReconciliationViewModels(DateTime fromDate, DateTime toDate,
            Period13Options option)
        {
            ThrowIfNotInitialised();

            var service = GetAccountsReportsService();
            if (service != null)
            {
                return service.GetExceptionsTaxCodeReconciliationViewModels(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified),
                                    option).Select(item => new RFExceptionsTaxCodeReconciliationDataModel(item)).ToList();
            }

            // Reached only when no accounts reports service could be created.
            return Enumerable.Empty<RFExceptionsTaxCodeReconciliationDataModel>();
        }

        /// <summary>
        /// Same pattern as the tax-code reconciliation, but the service takes only an end date plus
        /// the period-13 option.
        /// </summary>
        public IEnumerable<RFExceptionsPayrollLiabilitiesReconciliationDataModel> GetExceptionsPayrollLiabilitiesReconciliationDataModel(DateTime toDate,
            Period13Options period13Options)
        {
            ThrowIfNotInitialised();

            var service = GetAccountsReportsService();
            if (service != null)
            {
                return service.GetExceptionsPayrollLiabilitiesReconciliation(toDate.ToKind(DateTimeKind.Unspecified), period13Options)
                              .Select(item => new RFExceptionsPayrollLiabilitiesReconciliationDataModel(item)).ToList();
            }

            return Enumerable.Empty<RFExceptionsPayrollLiabilitiesReconciliationDataModel>();
        }

        /// <summary>
        /// Shared by the account exception methods. It returns whatever CreateService yields, which
        /// may be null, so every caller checks before use.
        /// </summary>
        private IPresentationAccountsReportsService GetAccountsReportsService()
        {
            return ApplicationContext.CreateService<IPresentationAccountsReportsService>();
        }

        /// <summary>
        /// Unlike the other mappers, each item is built with asAt and option as well as the service
        /// row. asAt here is the caller's original value, not the Unspecified-kind copy sent to the
        /// service.
        /// </summary>
        public IEnumerable<RFExceptionsInventoryValueReconciliationDataModel> GetExceptionsInventoryValueReconciliationViewModels(DateTime asAt,
            Period13Options option)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFExceptionsInventoryValueReconciliationDataModel>();

            var presentationService = GetAccountsReportsService();

            if (presentationService != null)
            {
                var models = presentationService.GetExceptionsInventoryValueReconciliationViewModels(asAt.ToKind(DateTimeKind.Unspecified), option);
                if (models != null)
                {
                    viewModels.AddRange(
                        models.Select(item => new RFExceptionsInventoryValueReconciliationDataModel(item, asAt, option)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Returns the header model for one inventory reconciliation. accountRecordId is nullable
        /// and is passed through unchanged.
        /// </summary>
        public RFExceptionsInventoryValueReconciliationParentDataModel GetExceptionsInventoryValueReconciliationParentViewModel(int? accountRecordId,
            DateTime asAt, Period13Options option)
        {
            ThrowIfNotInitialised();

            var presentationService = GetAccountsReportsService();
            if (presentationService != null)
            {
                var model = presentationService.GetExceptionsInventoryValueReconciliationParentHeader(accountRecordId, asAt.ToKind(DateTimeKind.Unspecified), option);
                if (model != null)
                    return new RFExceptionsInventoryValueReconciliationParentDataModel(model);
            }

            // Null when either the service or the header is unavailable, so callers must handle a
            // missing parent.
            return null;
        }

        /// <summary>
        /// transactionType and option go straight to the GST/sales-tax service. The list is
        /// materialised with ToList, as in the reconciliation methods.
        /// </summary>
        public IEnumerable<RFTaxCodeExceptionsDataModel> GetTaxCodeExceptionsCashViewModels(DateTime fromDate, DateTime toDate, int transactionType,
            Period13Options option)
        {
            ThrowIfNotInitialised();

            var presentationService = ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>();

            if (presentationService != null)
            {
                return presentationService.GetTaxCodeExceptionsCashList(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified),
                    transactionType, option).Select(item => new RFTaxCodeExceptionsDataModel(item)).ToList();
            }

            return Enumerable.Empty<RFTaxCodeExceptionsDataModel>();
        }

        /// <summary>
        /// Invoice-basis tax-code exceptions. status and defaultCodeType are forwarded untouched,
        /// and a null service or result yields an empty list.
        /// </summary>
        public IEnumerable<RFTaxCodeExceptionsInvoiceDataModel> GetTaxCodeExceptionsInvoiceViewModels(DateTime fromDate, DateTime toDate, int transactionType,
            SalePurchaseReportStatus status, int defaultCodeType)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFTaxCodeExceptionsInvoiceDataModel>();

            var presentationService = ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>();

            if (presentationService != null)
            {
                var models = presentationService.GetTaxCodeExceptionsInvoiceList(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified),
                    transactionType, status, defaultCodeType);

                if (models != null)
                {
                    viewModels.AddRange(
                        models.Select(item => new RFTaxCodeExceptionsInvoiceDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Filter strings such as identifier and the postcode range are forwarded as given. The
        /// nullable dates use the DateUtility overloads rather than the DateTime extension.
        /// </summary>
        public IEnumerable<RFCardDataModel> GetReportCardFilters(String identifier, String postcodeFrom, String postcodeTo,
            DateTime? lastContactedBefore, DateTime? recontactedOn, CardType? cardType)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFCardDataModel>();

            var presentationService = ApplicationContext.CreateService<IPresentationCardsReportsService>();
            if (presentationService != null)
            {
                // Each nullable date goes through DateUtility.ToKind twice with Unspecified before
                // the service sees it.
                var models = presentationService.GetReportCardFilters(identifier, postcodeFrom, postcodeTo,
                    DateUtility.ToKind(DateUtility.ToKind(lastContactedBefore, DateTimeKind.Unspecified), DateTimeKind.Unspecified), DateUtility.ToKind(DateUtility.ToKind(recontactedOn, DateTimeKind.Unspecified), DateTimeKind.Unspecified),
                    cardType);

                if (models != null)
                {
                    viewModels.AddRange(
                        models.Select(item => new RFCardDataModel(item)));
                }
            }
            return viewModels;
        }

        /// <summary>
        /// Looks up a single card by wrapping cardID in a one-element list for GetCardListSummary.
        /// </summary>
        public RFCardDataModel GetCardListSummaryViewModel(int cardID)
        {
            ThrowIfNotInitialised();

            var presentationService = ApplicationContext.CreateService<IPresentationCardsReportsService>();

            if (presentationService != null)
            {
                var models =
                    presentationService.GetCardListSummary(new List<int> { cardID })
                                       .ToList();
                // When the id matches nothing, the method falls through and returns null. When
                // several rows come back, only the first is used.
                if (models.Any())
                {
                    return new RFCardDataModel(models.First());
                }
            }

            return null;
        }

        /// <summary>
        /// Returns records together with the custom list and custom field definitions in one
        /// composite model. recontactBy and lastContactBefore are passed without a kind conversion.
        /// </summary>
        public RFCompositeDataModel<RFCardDataModel> GetCardListSummaryViewModels(IEnumerable<int> cardIds, DateTime? recontactBy, DateTime? lastContactBefore, CardType type)
        {
            ThrowIfNotInitialised();

            var viewModels = new RFCompositeDataModel<RFCardDataModel>();

            var presentationService = ApplicationContext.CreateService<IPresentationCardsReportsService>();

            // The early returns leave CustomListDataModel and CustomFieldDataModel unset on the
            // empty composite.
            if (presentationService is null)
                return viewModels;

            var models =
                presentationService.GetCardListSummary(cardIds, recontactBy, lastContactBefore, type);

            if (models is null)
                return viewModels;

            // A null Records collection only skips the card rows. The custom list and field models
            // below are still built from the same result.
            if (models.Records != null)
                viewModels.AddRange(models.Records.Select(item => new RFCardDataModel(item)));

            viewModels.CustomListDataModel = new RFCustomListDataModel(models.CustomLists);

            viewModels.CustomFieldDataModel = new RFCustomFieldDataModel(models.CustomFields);

            return viewModels;
        }

        /// <summary>
        /// Overload without a card type that returns a plain list. It copies searchCustomersById
        /// onto every card model, for example true on each row when the caller passes true.
        /// </summary>
        public IEnumerable<RFCardDataModel> GetCardListSummaryViewModels(bool? searchCustomersById,
                                                                         IEnumerable<int> cardIds,
                                                                         DateTime? recontactBy, DateTime? lastContactBefore)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFCardDataModel>();

            var presentationService = ApplicationContext.CreateService<IPresentationCardsReportsService>();

            if (presentationService != null)
            {
                var models =
                    presentationService.GetCardListSummary(cardIds, recontactBy, lastContactBefore);

                if (models != null)
                {
                    viewModels.AddRange(
                        models.Select(item => new RFCardDataModel(item) { SearchCustomersById = searchCustomersById }));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Detail models receive _companyDataContext alongside each row, unlike the summary models,
        /// which take only the row.
        /// </summary>
        public IEnumerable<RFCardDetailDataModel> GetCardListDetailViewModels(CardType? cardType, IEnumerable<int> cardIds)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFCardDetailDataModel>();

            var presentationService = ApplicationContext.CreateService<IPresentationCardsReportsService>();

            if (presentationService != null)
            {
                var models = presentationService.GetCardListDetail(cardType, cardIds);

                if (models != null)
                {
                    viewModels.AddRange(
                        models.Select(item => new RFCardDetailDataModel(_companyDataContext, item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Builds one GIS card model per row returned for the given card ids. A null service or
        /// result gives an empty list.
        /// </summary>
        public IEnumerable<RFGISCardDataModel> GetGISCardListViewModels(IEnumerable<int> cardIds)
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFGISCardDataModel>();

            var presentationService = ApplicationContext.CreateService<IPresentationCardsReportsService>();

            if (presentationService != null)
            {
                var models = presentationService.GetGISCardList(cardIds);

                if (models != null)
                {
                    viewModels.AddRange(
                        models.Select(item => new RFGISCardDataModel(item)));
                }
            }

            return viewModels;
        }

        /// <summary>
        /// Takes no filter arguments and asks the service for all card addresses, wrapping each in
        /// RFCardAddressesDataModel.
        /// </summary>
        public IEnumerable<RFCardAddressesDataModel> GetCardAddressesViewModels()
        {
            ThrowIfNotInitialised();

            var viewModels = new List<RFCardAddressesDataModel>();

            var presentationService = ApplicationContext.CreateService<IPresentationCardsReportsService>();

            if (presentationService != null)
            {
                var models = presentationService.GetCardAddresses();

                if (models != null)
                {
                    viewModels.AddRange(
                        models.Select(item => new RFCardAddressesDataModel(item)));
                }
            }

            return viewModels;
        }
    }
}
