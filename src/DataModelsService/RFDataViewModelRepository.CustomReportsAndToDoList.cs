/*
 * Wraps the results of report-layer services in the data models used by report and To-Do screens,
 * and saves, lists and deletes custom report definitions. Each public method first calls
 * ThrowIfNotInitialised and then gets a service from ApplicationContext. When no service comes
 * back, read methods return an empty result and write methods return without doing anything. Most
 * retrieval methods follow one pattern: they fill a new list by wrapping each returned item in its
 * data model, so callers always receive a list and never null. Dates have their kind set to
 * Unspecified before they are passed on, and saving a custom report first looks it up by name to
 * decide between an update and an insert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Services.Entities;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    partial class RFDataViewModelRepository
    {
        /// <summary>
        /// Retrieves all reconciliation details.
        /// </summary>
        public IEnumerable<RFReconciliationDataModel> GetReconciliation(IEnumerable<int> accountIds, DateTime asOfDate, bool printFromUI)
        {
            // Every method here runs this guard before it looks up a service, so no service is
            // reached until the repository has been initialised.
            ThrowIfNotInitialised();
            // The list starts empty and is returned unchanged when either the service or its
            // result is null.
            var reconciliationDataModels = new List<RFReconciliationDataModel>();

            var presenter = ApplicationContext.CreateService<IPresentationBankingReportsService>();
            if(presenter != null)
            {
                // The date's kind is set to Unspecified before it goes to the service, and the
                // other date-taking methods below do the same.
                var reconciliation = presenter.GetReconciliation(accountIds, asOfDate.ToKind(DateTimeKind.Unspecified), printFromUI);
                if (reconciliation != null)
                    reconciliationDataModels.AddRange(reconciliation.Select(item => new RFReconciliationDataModel(item)));
            }

            return reconciliationDataModels;
        }

        public IEnumerable<DateTime> GetTransactionDate(int accountId)
        {
            ThrowIfNotInitialised();

            var service = ApplicationContext.CreateService<IPresentationBankingReportsService>();
            // A missing service gives an empty sequence; otherwise the service's own sequence is
            // returned directly rather than copied into a list, so whatever it yields, including
            // null, reaches the caller.
            return service == null ? Enumerable.Empty<DateTime>() : service.GetTransactionDate(accountId);
        }

        /// <summary>
        /// Retrieves all M-Power Bank Account Details.
        /// </summary>
        public IEnumerable<RFMPowerBankAccountDataModel> GetMPowerBankAccount()
        {
            ThrowIfNotInitialised();
            // This method follows the same pattern as GetReconciliation: the result is empty when
            // the service or its data is missing.
            var mPowerBankAccountDataModels = new List<RFMPowerBankAccountDataModel>();

            var presenter = ApplicationContext.CreateService<IPresentationBankingReportsService>();
            if (presenter != null)
            {
                var mPowerBankAccounts = presenter.GetMPowerBankAccount();
                if (mPowerBankAccounts != null)
                    mPowerBankAccountDataModels.AddRange(mPowerBankAccounts.Select(item => new RFMPowerBankAccountDataModel(item)));
            }

            return mPowerBankAccountDataModels;
        }

        /// <summary>
        /// Creates or replaces the stored custom report with the given name. The stream is cast to
        /// MemoryStream, so any other stream type throws InvalidCastException. A null stream or a
        /// missing service returns without saving.
        /// </summary>
        public void SaveCustomReport(string name, string description, int? type, Stream filepath)
        {
            ThrowIfNotInitialised();

            // Starts as an update and becomes an insert only when no report with this name exists
            // and a new item is created instead.
            var isUpdate = true;
            if (filepath != null)
            {
                var service = ApplicationContext.CreateService<ICustomReportService>();
                if (service == null)
                    return;
                // The name acts as the key, so saving again under the same name overwrites that
                // report's description, type and data rather than adding a second record.
                var report = GetCustomReportByName(name);
                if (report == null)
                {
                    report = service.GetNewItem();
                    isUpdate = false;
                }
                report.Description = description;
                report.ReportName = name;
                report.ReportType = type;
                // ToArray copies the whole buffer whatever the stream's current Position is, so a
                // stream that has already been read still yields all of its bytes.
                report.ReportData = ((MemoryStream) filepath).ToArray();
                // The size check comes after the fields are set but before any service call, so an
                // oversized report is rejected with nothing written. For example, data one byte
                // longer than MaxDocumentDataSize throws, while data of exactly that size passes.
                if (report.ReportData.Length > ConfigurationSectionHelper.MaxDocumentDataSize)
                {
                    throw new HuxleyDataException(ExceptionCodes.InvalidLargeDataSizeFile);
                }
                
                // The insert or update runs inside ExceptionHelper's large-data exception
                // handling.
                ExceptionHelper.ExecuteWithLargeDataExceptionHandling(()=>
                    {
                        if (isUpdate)
                            service.UpdateItem(report);
                        else
                        {
                            // CreatedDate is set only on insert, so an update keeps the value
                            // loaded by GetCustomReportByName.
                            report.CreatedDate = DateUtility.TodayForClient().ToKind(DateTimeKind.Unspecified);
                            service.InsertItem(report);
                        }
                    });
                
            }
        }

        public void RemoveCustomReport(string reportName)
        {
            ThrowIfNotInitialised();

            var service = ApplicationContext.CreateService<ICustomReportService>();
            if (service == null)
                return;
            // Removal is by name, and an unknown name does nothing; the lookup resolves its own
            // service and runs its own initialisation check again.
            var report = GetCustomReportByName(reportName);
            if (report != null)
            {                
                service.DeleteItem(report.Id);
            }
        }

        public IEnumerable<ICustomReport> GetCustomReports()
        {
            ThrowIfNotInitialised();

            var service = ApplicationContext.CreateService<ICustomReportService>();
            if (service == null)
                return Enumerable.Empty<ICustomReport>();
            // Results are sorted by ReportName with the default string comparison; the sort is
            // deferred and runs each time the result is enumerated.
            return service.GetAllItems().OrderBy(r => r.ReportName);
        }

        public IEnumerable<ICustomReport> GetCustomReportsDetails()
        {
            ThrowIfNotInitialised();

            var service = ApplicationContext.CreateService<ICustomReportService>();
            if (service == null)
                return Enumerable.Empty<ICustomReport>();
            // Uses the same ordering as GetCustomReports, but reads from the service's details
            // query instead of GetAllItems.
            return service.GetCustomReportsDetails().OrderBy(r => r.ReportName);
        }

        public ICustomReport GetCustomReportByName(string reportName)
        {
            ThrowIfNotInitialised();

            var service = ApplicationContext.CreateService<ICustomReportService>();
            // SingleOrDefault returns null when no report has the name and throws
            // InvalidOperationException when more than one does, so both save and remove depend on
            // report names being unique.
            return service != null ? service.GetCustomReportsByName(reportName).SingleOrDefault() : null;
        }

        /// <summary>
        /// Retrieves all currency details.
        /// </summary>
        public IEnumerable<RFCurrencyDataModel> GetCurrencyList()
        {
            ThrowIfNotInitialised();
            var currencyDataModels = new List<RFCurrencyDataModel>();
            var presenter = ApplicationContext.CreateService<IPresentationCommonReportsService>();
            if (presenter != null)
            {
                var currencies = presenter.GetCurrencyList();
                if (currencies != null)
                {
                    currencyDataModels.AddRange(currencies.Select(item => new RFCurrencyDataModel(item)));
                }
            }
            // The local currency is built from LocalCurrencyFormat with an exchange rate of
            // exactly 1 and takes precedence over the service's entry with the same code.
            if (LocalCurrencyFormat != null)
			{
                var localCurrency = new RFCurrencyDataModel(
                    LocalCurrencyFormat.CurrencyCode, 
                    LocalCurrencyFormat.CurrencyName, 
                    LocalCurrencyFormat.CurrencySymbol,
                    1.00000000m);

                // Only the first entry with a matching code is removed. For example, if the
                // service returns USD, EUR, AUD and the local code is AUD, the result is USD, EUR,
                // then the local AUD at rate 1. If the local code is not in the list, the local
                // currency is simply appended last.
                var sameLocalCurrency = currencyDataModels.FirstOrDefault(currency => currency.Code == localCurrency.Code);
                if (sameLocalCurrency != null)
                    currencyDataModels.Remove(sameLocalCurrency);
                currencyDataModels.Add(localCurrency);
			}  

            return currencyDataModels;
        }

        /// <summary>
        /// Retrieves all referral source details.
        /// </summary>
        public IEnumerable<RFReferralSourceDataModel> GetReferralSourceList()
        {
            ThrowIfNotInitialised();
            var referralSourceDataModels = new List<RFReferralSourceDataModel>();
            var presenter = ApplicationContext.CreateService<IPresentationCommonReportsService>();
            if (presenter != null)
            {
                // Referral sources and shipping methods below come from the same common reports
                // service as currencies, but without any local entry being added.
                var referralSources = presenter.GetReferralSourceList();
                if (referralSources != null)
                    referralSourceDataModels.AddRange(referralSources.Select(item => new RFReferralSourceDataModel(item)));
            }

            return referralSourceDataModels;
        }

        /// <summary>
        /// Retrieves all shipping method details.
        /// </summary>
        public IEnumerable<RFShippingMethodDataModel> GetShippingMethodList()
        {
            ThrowIfNotInitialised();
            var shippingMethodDataModels = new List<RFShippingMethodDataModel>();
            var presenter = ApplicationContext.CreateService<IPresentationCommonReportsService>();
            if (presenter != null)
            {
                var shippingMethods = presenter.GetShippingMethodList();
                if (shippingMethods != null)
                    shippingMethodDataModels.AddRange(shippingMethods.Select(item => new RFShippingMethodDataModel(item)));
            }

            return shippingMethodDataModels;
        }

        /// <summary>
        /// Retrieves all To-Do List receivables.
        /// </summary>
        public IEnumerable<RFToDoListReceivablesDataModel> GetToDoListReceivablesDataModels(DateTime asOfDate)
        {
            ThrowIfNotInitialised();
            var toDoListReceivablesDataModels = new List<RFToDoListReceivablesDataModel>();

            var presenter = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (presenter != null)
            {
                // Receivables and orders come from the sales reports service, while payables and
                // expiring discounts come from the purchases service.
                var toDoListItems = presenter.GetToDoListReceivables(asOfDate.ToKind(DateTimeKind.Unspecified));
                if (toDoListItems != null)
                    toDoListReceivablesDataModels.AddRange(toDoListItems.Select(item => new RFToDoListReceivablesDataModel(item)));
            }

            return toDoListReceivablesDataModels;
        }

        /// <summary>
        /// Retrieves all To-Do list payables.
        /// </summary>
        public IEnumerable<RFToDoListPayablesDataModel> GetToDoListPayablesDataModels(DateTime asOfDate)
        {
            ThrowIfNotInitialised();
            var toDoListPayablesDataModels = new List<RFToDoListPayablesDataModel>();

            var presenter = ApplicationContext.CreateService<IPresentationPurchasesReportsService>();
            if (presenter != null)
            {
                var toDoListItems = presenter.GetToDoListPayables(asOfDate.ToKind(DateTimeKind.Unspecified));
                if (toDoListItems != null)
                    toDoListPayablesDataModels.AddRange(toDoListItems.Select(item => new RFToDoListPayablesDataModel(item)));
            }

            return toDoListPayablesDataModels;
        }

        /// <summary>
        /// Retrieves all To-Do list Expiring discounts.
        /// </summary>
        public IEnumerable<RFToDoListExpiringDiscountsDataModel> GetToDoListExpiringDiscountsDataModels(DateTime asOfDate)
        {
            ThrowIfNotInitialised();
            var toDoListExpiringDiscountsDataModels = new List<RFToDoListExpiringDiscountsDataModel>();

            var presenter = ApplicationContext.CreateService<IPresentationPurchasesReportsService>();
            if (presenter != null)
            {
                var toDoListItems = presenter.GetToDoListExpiringDiscounts(asOfDate.ToKind(DateTimeKind.Unspecified));
                if (toDoListItems != null)
                    toDoListExpiringDiscountsDataModels.AddRange(toDoListItems.Select(item => new RFToDoListExpiringDiscountsDataModel(item)));
            }

            return toDoListExpiringDiscountsDataModels;
        }

        /// <summary>
        /// Retrieves all To-Do list orders.
        /// </summary>
        public IEnumerable<RFToDoListOrdersDataModel> GetToDoListOrdersDataModels(DateTime asOfDate, BusinessEventOfType eventType)
        {
            ThrowIfNotInitialised();
            var toDoListOrdersDataModels = new List<RFToDoListOrdersDataModel>();

            var presenter = ApplicationContext.CreateService<IPresentationSalesReportsService>();
            if (presenter != null)
            {
                // eventType is passed through unchanged, so the service decides which orders it
                // selects.
                var toDoListItems = presenter.GetToDoListOrders(asOfDate.ToKind(DateTimeKind.Unspecified), eventType);
                if (toDoListItems != null)
                    toDoListOrdersDataModels.AddRange(toDoListItems.Select(item => new RFToDoListOrdersDataModel(item)));
            }

            return toDoListOrdersDataModels;
        }

        /// <summary>
        /// Retrieves all To-Do list overdue contacts.
        /// </summary>
        public IEnumerable<RFToDoListOverdueContactsDataModel> GetToDoListOverdueContactsDataModels(DateTime asOfDate)
        {
            ThrowIfNotInitialised();
            var toDoListOverdueContactsDataModels = new List<RFToDoListOverdueContactsDataModel>();

            var presenter = ApplicationContext.CreateService<IPresentationCardsReportsService>();
            if (presenter != null)
            {
                // Overdue contacts come from the cards reports service and follow the same
                // empty-on-missing pattern.
                var toDoListItems = presenter.GetToDoListOverdueContacts(asOfDate.ToKind(DateTimeKind.Unspecified));
                if (toDoListItems != null)
                    toDoListOverdueContactsDataModels.AddRange(toDoListItems.Select(item => new RFToDoListOverdueContactsDataModel(item)));
            }

            return toDoListOverdueContactsDataModels;
        }

        /// <summary>
        /// Retrieves all To-Do list Stock Alert.
        /// </summary>
        public RFCompositeDataModel<RFToDoListStockAlertDataModel> GetToDoListStockAlertDataModels()
        {
            ThrowIfNotInitialised();
            // Unlike the other To-Do methods, this returns a composite that also carries custom
            // list and custom field models; it comes back empty, without those models, when the
            // service or its result is null.
            var compositeModel = new RFCompositeDataModel<RFToDoListStockAlertDataModel>();
            var presenter = ApplicationContext.CreateService<IPresentationInventoryReportsService>();
            if (presenter == null)
                return compositeModel;
            var list = presenter.GetToDoListStockAlert();
            if (list == null)
                return compositeModel;

            if (list.Records != null) 
                compositeModel.AddRange(list.Records.Select(item => new RFToDoListStockAlertDataModel(item)));
            // The custom list and custom field models are set even when Records is null, so a
            // result with no records can still carry its custom definitions.
            compositeModel.CustomListDataModel = new RFCustomListDataModel(list.CustomLists, list.CustomListValues);
            compositeModel.CustomFieldDataModel = new RFCustomFieldDataModel(list.CustomFields);
            return compositeModel;
        }

        /// <summary>
        /// Retrieves all To-Do list recurring transactions.
        /// </summary>
        public IEnumerable<RFRecurringTransactionsDataModel> GetToDoListRecurringTransactionsDataModels(int transactionType, DateTime asOfDate)
        {
            ThrowIfNotInitialised();
            var toDoListRecurringTransactionsDataModels = new List<RFRecurringTransactionsDataModel>();

            var presenter = ApplicationContext.CreateService<IPresentationCommonReportsService>();
            if (presenter != null)
            {
                // transactionType is passed through as a plain int along with the date, and this
                // method applies no range check of its own.
                var recurringTransactionsList = presenter.GetToDoRecurringTransactionsList(transactionType, asOfDate.ToKind(DateTimeKind.Unspecified));
                if (recurringTransactionsList != null)
                    toDoListRecurringTransactionsDataModels.AddRange(recurringTransactionsList.Select(item => new RFRecurringTransactionsDataModel(item)));
            }

            return toDoListRecurringTransactionsDataModels;
        }

        /// <summary>
        /// Determines if a recurring schedule already exists.
        /// </summary>
        /// <param name="id">Currently selected schedule in the grid.</param>
        public bool RecurringScheduleExists(int id)
        {
            ThrowIfNotInitialised();
            // Unlike the other methods, this uses PresentationService directly instead of a
            // service from ApplicationContext, with no null check. It fetches every recurring
            // transaction and returns true only when one has exactly this Id.
            return PresentationService.GetRecurringTransactions().Any(s => s.Id == id);
        }
    }
}
