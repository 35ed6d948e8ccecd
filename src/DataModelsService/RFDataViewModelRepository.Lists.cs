/*
 * Builds the list-style data models that this repository returns: recurring transactions, custom
 * lists and fields, payment methods, tax codes, card contact logs, cards, items, auto-build items,
 * locations and activities. Most methods follow one pattern. They check initialisation, create a
 * presentation or reporting service through ApplicationContext, call one of its list methods, and
 * wrap each returned row in the matching RF data model. Where the service cannot be created or
 * returns null, that pattern yields an empty list or null. Custom list, custom field and item
 * lookups instead read cached lookup data through ApplicationContext.TryGetLookupDataWithRefresh
 * and filter it in memory. ThrowIfNotInitialised runs first in every method except the overloads
 * that only delegate to another public method.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
	using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
	using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
	using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.Items;
	using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
	using VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking;
	using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
	using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
	using VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax;
	using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
	using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory.Items;
	using VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling;
	using VALNEVIK.Huxley.UI.API.Base;
	using VALNEVIK.Huxley.Presentation.API;
	using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
	using VALNEVIK.Huxley.Report.API.Services;
	using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Common;
	using VALNEVIK.Huxley.Utilities;

	public sealed partial class RFDataViewModelRepository
	{
		/// <summary>
		/// Wraps every recurring transaction that the common reports service returns for the given
		/// transaction and status type. The third argument, false, is what separates this call from
		/// GetRecurringSalesPurchasesDataModels, which passes true. An empty list comes back if the
		/// service cannot be created or returns null.
		/// </summary>
		public IEnumerable<RFRecurringTransactionsDataModel> GetRecurringTransactionsDataModels(int transactionType, int statusType)
		{
			ThrowIfNotInitialised();

			var recurringTransactionsDataModels = new List<RFRecurringTransactionsDataModel>();

			{
				var presentationCommonReportsService =
					ApplicationContext.CreateService<IPresentationCommonReportsService>(false);

				if (presentationCommonReportsService != null)
				{
					var rptRecurringTransactions =
						presentationCommonReportsService.GetRecurringTransactionsList(transactionType, statusType, false);

					if (rptRecurringTransactions != null)
					{
						recurringTransactionsDataModels.AddRange(rptRecurringTransactions.Select(item =>
							new RFRecurringTransactionsDataModel(item)));
					}
				}
			}

			return recurringTransactionsDataModels;
		}

		/// <summary>
		/// Follows the same flow as GetRecurringTransactionsDataModels, but passes true as the
		/// third argument and alters each row before wrapping it.
		/// </summary>
		public IEnumerable<RFRecurringTransactionsDataModel> GetRecurringSalesPurchasesDataModels(int transactionType, int statusType)
		{
			ThrowIfNotInitialised();

			var recurringTransactionsDataModels = new List<RFRecurringTransactionsDataModel>();

			{
				var presentationCommonReportsService =
					ApplicationContext.CreateService<IPresentationCommonReportsService>(false);

				if (presentationCommonReportsService != null)
				{
					var rptRecurringTransactions = presentationCommonReportsService
						.GetRecurringTransactionsList(transactionType, statusType, true);

					if (rptRecurringTransactions != null)
					{
						foreach (RptRecurringTransaction item in rptRecurringTransactions)
						{
							// Each returned row is mutated in place so that its StatusType holds
							// the transactionType argument. Every resulting model therefore
							// carries that value instead of the status the service supplied.
							item.StatusType = transactionType;

							recurringTransactionsDataModels.Add(
								new RFRecurringTransactionsDataModel(item));
						}
					}
				}
			}

			return recurringTransactionsDataModels;
		}

		#region CustomLists

		/// <summary>
		/// Keeps the cached custom list lookups that have the given list type and whose ListIndex
		/// appears in listIndexes. The result is a deferred Where, so it is re-evaluated on each
		/// enumeration and reflects the lookup data captured here. An empty sequence is returned
		/// when TryGetLookupDataWithRefresh fails.
		/// </summary>
		public IEnumerable<ICustomListLookup> GetCustomLists(IEnumerable<int> listIndexes, int listType)
		{
			ThrowIfNotInitialised();

			IEnumerable<ICustomListLookup> customListLookups;

			if (ApplicationContext.TryGetLookupDataWithRefresh(out customListLookups))
			{
				return customListLookups.Where(t =>
					t.ListType == listType
					&& listIndexes.Contains(t.ListIndex));
			}

			return Enumerable.Empty<ICustomListLookup>();
		}

        public ICustomListLookup GetCustomLabel(int listType, int listIndex)
		{
			// Wraps the single index in an array and takes SingleOrDefault. No match gives null,
			// and two lookups that share the same list type and index throw
			// InvalidOperationException.
			return GetCustomLists(new[] { listIndex }, listType).SingleOrDefault();
		}

        /// <summary>
        /// Maps a card type to the numeric list type that GetCustomLabel(int, int) expects:
        /// Customer 2, Employee 3, Seller 4, Supplier 5. For example, Supplier with index 1 becomes
        /// GetCustomLabel(5, 1). None, and any other value, returns null without reading lookup
        /// data or checking initialisation.
        /// </summary>
        public ICustomListLookup GetCustomLabel(VALNEVIK.Huxley.API.Entities.CardType cardType, int listIndex)
        {
            switch (cardType)
            {
                case VALNEVIK.Huxley.API.Entities.CardType.Customer: return this.GetCustomLabel(2, listIndex);
                case VALNEVIK.Huxley.API.Entities.CardType.Employee: return this.GetCustomLabel(3, listIndex);
                case VALNEVIK.Huxley.API.Entities.CardType.Seller: return this.GetCustomLabel(4, listIndex);
                case VALNEVIK.Huxley.API.Entities.CardType.Supplier: return this.GetCustomLabel(5, listIndex);
                case VALNEVIK.Huxley.API.Entities.CardType.None:
                default: return null;
            }
        }

        /// <summary>
        /// Returns the cached custom list values whose CustomListID is in customListIds, as a
        /// deferred query. The result is an empty sequence if the lookup data cannot be obtained.
        /// </summary>
        public IEnumerable<ICustomListValueLookup> GetCustomListValue(IEnumerable<int> customListIds)
        {
            ThrowIfNotInitialised();

            IEnumerable<ICustomListValueLookup> customListValueLookups;

            if (ApplicationContext.TryGetLookupDataWithRefresh(out customListValueLookups))
            {
                return customListValueLookups.Where(t =>
                    customListIds.Contains(t.CustomListID));
            }

            return Enumerable.Empty<ICustomListValueLookup>();
        }

		#endregion

		#region CustomFields

		/// <summary>
		/// Finds the one custom field lookup that matches both field type and index, and returns
		/// its FieldName. The result is null when lookup data is unavailable or nothing matches.
		/// More than one match throws from SingleOrDefault.
		/// </summary>
		public string GetCustomFieldLabel(int fieldType, int fieldIndex)
		{
			ThrowIfNotInitialised();

			IEnumerable<ICustomFieldLookup> customFieldLookups;

			if (ApplicationContext.TryGetLookupDataWithRefresh(out customFieldLookups))
			{
				var customFieldLookup =
					customFieldLookups.SingleOrDefault(t =>
						t.FieldType == fieldType
						&& t.FieldIndex == fieldIndex);

				if (customFieldLookup != null)
				{
                    return customFieldLookup.FieldName;
				}
			}

			return null;
		}

        /// <summary>
        /// Uses the same card type numbering as GetCustomLabel(CardType, int). For example,
        /// Customer with index 2 resolves to GetCustomFieldLabel(2, 2).
        /// </summary>
        public string GetCustomFieldLabel(VALNEVIK.Huxley.API.Entities.CardType cardType, int fieldIndex)
        {
            switch (cardType)
            {
                case VALNEVIK.Huxley.API.Entities.CardType.Customer: return this.GetCustomFieldLabel(2, fieldIndex);
                case VALNEVIK.Huxley.API.Entities.CardType.Employee: return this.GetCustomFieldLabel(3, fieldIndex);
                case VALNEVIK.Huxley.API.Entities.CardType.Seller: return this.GetCustomFieldLabel(4, fieldIndex);
                case VALNEVIK.Huxley.API.Entities.CardType.Supplier: return this.GetCustomFieldLabel(5, fieldIndex);
                case VALNEVIK.Huxley.API.Entities.CardType.None:
                default: return null;
            }
        }

		#endregion

		#region PaymentMethod

		/// <summary>
		/// Unlike the other list methods, this reads from the PresentationService member instead of
		/// creating a service through ApplicationContext. A null list gives an empty result.
		/// </summary>
		public IEnumerable<RFPaymentMethodDataModel> GetPaymentMethodViewModels()
		{
			ThrowIfNotInitialised();

			var paymentMethods =
				PresentationService.GetPaymentMethodList();

			var rfPaymentMethodDataModels = new List<RFPaymentMethodDataModel>();

			if (paymentMethods != null)
			{
				rfPaymentMethodDataModels.AddRange(paymentMethods.Select(item =>
					new RFPaymentMethodDataModel(item)));
			}

			return rfPaymentMethodDataModels;
		}

		#endregion

		#region TaxCode

		/// <summary>
		/// Wraps each row of the GST/sales tax service's tax code list. The result is empty when
		/// the service or the list is missing.
		/// </summary>
		public IEnumerable<RFTaxCodeDataModel> GetTaxCodeListViewModels()
		{
			ThrowIfNotInitialised();

			var taxCodeListViewModels = new List<RFTaxCodeDataModel>();

			var presentationGstSalesTaxReportsService =
				ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>(false);

			if (presentationGstSalesTaxReportsService != null)
			{
				var taxCodeList = presentationGstSalesTaxReportsService.GetRptTaxCodeList();

				if (taxCodeList != null)
				{
					taxCodeListViewModels.AddRange(
							taxCodeList.Select(item =>
								new RFTaxCodeDataModel(item)));
				}
			}

			return taxCodeListViewModels;
		}

		#endregion

		#region CardContactLog

		/// <summary>
		/// Both dates are converted to DateTimeKind.Unspecified through DateUtility.ToKind before
		/// the query. ThrowIfNotInitialised sits outside the try, so an uninitialised repository
		/// still throws. Any later exception, including one from creating the service or
		/// constructing a model, is caught and turned into null. Callers must therefore handle null
		/// as well as the empty list that a missing service or null result produces.
		/// </summary>
		public IEnumerable<RFCardContactLogDataModel> GetCardContactLogViewModels(DateTime fromDate, DateTime toDate)
		{
			ThrowIfNotInitialised();

			try
			{
				var cardContactLogViewModels = new List<RFCardContactLogDataModel>();

				var presentationCardsReportsService =
					ApplicationContext.CreateService<IPresentationCardsReportsService>(false);

				if (presentationCardsReportsService != null)
				{
					var cardContactLogs = presentationCardsReportsService
						.GetCardContactLog(
							DateUtility.ToKind(fromDate, DateTimeKind.Unspecified),
							DateUtility.ToKind(toDate, DateTimeKind.Unspecified));

					if (cardContactLogs != null)
					{
						cardContactLogViewModels.AddRange(cardContactLogs.Select(item =>
							new RFCardContactLogDataModel(item)));
					}
				}

				return cardContactLogViewModels;
			}
			catch
			{
                return null;
			}
		}

		#endregion

		#region CardsLookup

		/// <summary>
		/// Wraps all card summaries from the card file service. The overload below passes a card
		/// type to GetCardSummaries to narrow the set.
		/// </summary>
		public IEnumerable<RFCardDataModel> GetCardDataModels()
		{
			ThrowIfNotInitialised();

			var cardDataModels = new List<RFCardDataModel>();

			var presentationCardFileService =
				ApplicationContext.CreateService<IPresentationCardFileService>(false);

			if (presentationCardFileService != null)
			{
				var rptCardSummaries = presentationCardFileService.GetCardSummaries();

				if (rptCardSummaries != null)
				{
					cardDataModels.AddRange(rptCardSummaries.Select(item =>
						new RFCardDataModel(item)));
				}
			}

			return cardDataModels;
		}

		public IEnumerable<RFCardDataModel> GetCardDataModels(VALNEVIK.Huxley.API.Entities.CardType cardType)
		{
			ThrowIfNotInitialised();

			var cardDataModels = new List<RFCardDataModel>();

			var presentationCardFileService =
				ApplicationContext.CreateService<IPresentationCardFileService>(false);

			if (presentationCardFileService != null)
			{
                var rptCardSummaries = presentationCardFileService.GetCardSummaries(cardType);

				if (rptCardSummaries != null)
				{
					cardDataModels.AddRange(
                        rptCardSummaries.Select(item =>
							new RFCardDataModel(item)));
				}
			}

			return cardDataModels;
		}

		/// <summary>
		/// Fetches one card by id through GetCard and wraps it. The result is null when the service
		/// cannot be created or no card comes back.
		/// </summary>
		public RFCardDataModel GetCardDataModel(int cardId)
		{
			ThrowIfNotInitialised();

			var presentationCardFileService =
				ApplicationContext.CreateService<IPresentationCardFileService>(false);

			if (presentationCardFileService != null)
			{
				var rptCardSummary = presentationCardFileService
						.GetCard(cardId);

                if (rptCardSummary != null)
                    return new RFCardDataModel(rptCardSummary);
            }

			return null;
		}

		#endregion

		#region TaxTypes

		/// <summary>
		/// Selects, from GetTaxlist, the ids of tax codes whose TaxType equals taxType. The query
		/// is deferred, so the filter runs only when the caller enumerates it. A missing service
		/// gives an empty sequence.
		/// </summary>
		public IEnumerable<int> GetTaxCodeIdsByType(VALNEVIK.Huxley.API.Entities.TaxCodeType taxType)
		{
			ThrowIfNotInitialised();

			var presentationGstSalesTaxReportsService =
				ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>(false);

			if (presentationGstSalesTaxReportsService != null)
			{
				var taxCodeLists =
					presentationGstSalesTaxReportsService
						.GetTaxlist();

				return
					taxCodeLists
						.Where(item =>
							item.TaxType == taxType)
						.Select(item => item.Id);
			}

			return Enumerable.Empty<int>();
		}

		/// <summary>
		/// Reads the full tax code list and picks the entry with the given id. The result is null
		/// when none matches or the service is unavailable. Duplicate ids throw from
		/// SingleOrDefault.
		/// </summary>
		public RFTaxCodeDataModel GetTaxCodeListViewModel(int taxCodeId)
		{
			ThrowIfNotInitialised();

			var presentationGstSalesTaxReportsService =
				ApplicationContext.CreateService<IPresentationGstSalesTaxReportsService>(false);

			if (presentationGstSalesTaxReportsService != null)
			{
				var taxCodeList =
					presentationGstSalesTaxReportsService
						.GetRptTaxCodeList()
						.SingleOrDefault(t =>
						t.Id == taxCodeId);

				if (taxCodeList != null)
				{
					return
						new RFTaxCodeDataModel(taxCodeList);
				}
			}

			return null;
		}

		#endregion

		#region Items

		/// <summary>
		/// Narrows the cached item lookups by the flag that matches itemType, wraps each one, and
		/// returns them ordered by ItemNumber. For example, PurchaseAndInventory keeps only items
		/// that are both purchased and inventoried. If the lookup data is unavailable, the ordered
		/// result is empty.
		/// </summary>
		public IEnumerable<RFItemLookupDataModel> GetItemLookupDataModels(ItemType itemType)
		{
			ThrowIfNotInitialised();

			var viewModels = new List<RFItemLookupDataModel>();

			IEnumerable<IItemLookup> itemLookups;

			if (ApplicationContext.TryGetLookupDataWithRefresh(out itemLookups))
			{
				switch (itemType)
				{
					case ItemType.Sales:
						itemLookups = itemLookups
							.Where(itemLookup => itemLookup.IsSold);
						break;

					case ItemType.Purchase:
						itemLookups = itemLookups
							.Where(itemLookup => itemLookup.IsPurchased);
						break;

					case ItemType.Inventory:
						itemLookups = itemLookups
							.Where(itemLookup => itemLookup.IsInventoried);
						break;

					case ItemType.PurchaseAndInventory:
						itemLookups = itemLookups
							.Where(itemLookup => itemLookup.IsPurchased && itemLookup.IsInventoried);
						break;

					// Any other ItemType value leaves the lookups unfiltered, so every cached item
					// is returned.
					default:
						break;
				}

				viewModels.AddRange(itemLookups.Select(itemLookup =>
					new RFItemLookupDataModel(itemLookup)));
			}

			// OrderBy is deferred, so the sort runs when the caller enumerates, over the list
			// already filled above.
			return viewModels.OrderBy(i => i.ItemNumber);
		}

		#endregion

		#region AutoBuildItems

		/// <summary>
		/// Lists auto-build items through IInventoryReportsService, not the presentation inventory
		/// service that the locations method uses. The result is empty when the service or the list
		/// is missing.
		/// </summary>
		public IEnumerable<RFAutoBuildItemDataModel> GetAutoBuildItemDataModels()
		{
			ThrowIfNotInitialised();

			var autoBuildItemDataModels = new List<RFAutoBuildItemDataModel>();

			var inventoryReportsService =
				ApplicationContext.CreateService<IInventoryReportsService>(false);

			if (inventoryReportsService != null)
			{
				var rptAutoBuildItems = inventoryReportsService.GetAutoBuildItemList();

				if (rptAutoBuildItems != null)
				{
					autoBuildItemDataModels.AddRange(rptAutoBuildItems.Select(autoBuildItem =>
						new RFAutoBuildItemDataModel(autoBuildItem)));
				}
			}

			return autoBuildItemDataModels;
		}

		#endregion

		#region Locations

		/// <summary>
		/// Wraps each location row from the presentation inventory reports service. The result is
		/// empty when the service cannot be created or returns null.
		/// </summary>
		public IEnumerable<RFLocationsListDataModel> GetLocationsListDataModels()
		{
			ThrowIfNotInitialised();

			var locationsListDataModels = new List<RFLocationsListDataModel>();

			var inventoryReportsService =
				ApplicationContext.CreateService<IPresentationInventoryReportsService>(false);

			if (inventoryReportsService != null)
			{
				var rptLocationsLists = inventoryReportsService.GetLocationsList();

				if (rptLocationsLists != null)
				{
					locationsListDataModels.AddRange(rptLocationsLists.Select(locationsList =>
						new RFLocationsListDataModel(locationsList)));
				}
			}

			return locationsListDataModels;
		}

		#endregion

		#region Activities

		/// <summary>
		/// Wraps each activity from the time billing service's activity list. The result is empty
		/// when the service or the list is null.
		/// </summary>
		public IEnumerable<RFActivitySummaryDataModel> GetActivitySummaryDataModels()
		{
			ThrowIfNotInitialised();

			var activitySummaryDataModels = new List<RFActivitySummaryDataModel>();

			var timeBillingReportsService =
				ApplicationContext.CreateService<IPresentationTimeBillingReportsService>(false);

			if (timeBillingReportsService != null)
			{
				var rptActivitiesViewList =
					timeBillingReportsService.GetActivityList();

				if (rptActivitiesViewList != null)
				{
					activitySummaryDataModels.AddRange(rptActivitiesViewList.Select(activity =>
						new RFActivitySummaryDataModel(activity)));
				}
			}

			return activitySummaryDataModels;
		}

		#endregion
	}
}
