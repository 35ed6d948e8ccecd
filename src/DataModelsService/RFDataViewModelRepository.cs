/*
 * Turns report-service results into RF data models and holds the company data context for the view
 * layer. Each report method calls ThrowIfNotInitialised, asks ApplicationContext for a report
 * service, calls that service with the caller's arguments, and wraps each returned record in a
 * matching data model. A missing service or a null result gives back an empty list or an empty
 * composite rather than null. The constructor stores the company context and initialises
 * CompanySettings with it, and Clean disposes that context and clears the initialised flag. The
 * remaining members localise enum names, check record ids through PresentationService with a
 * warning when a check fails, and open account or card detail windows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Report.API.FilterProperties;
using VALNEVIK.Huxley.RF.API.Data;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Job;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory.Items;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Sales;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Report.API;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.UI.Utilities;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.Report.API.FilterProperties.Inventory;
using VALNEVIK.Huxley.Report.API.FilterProperties.Sales;
using VALNEVIK.Huxley.Report.API.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory.Items;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Report.API.Services;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    /// <summary>
    /// ViewModel repository.
    /// </summary>
    /// <sincevernum>0.0.0000</sincevernum>
    public sealed partial class RFDataViewModelRepository
    {
        /// <summary>
        /// Returns the job profitability and loss data model
        /// </summary>
        /// <param name="fromDate">From date</param>
        /// <param name="toDate">To date</param>
        /// <param name="financialYearFilterType">Financial year filter </param>
        /// <param name="jobList">The jobs</param>
        /// <param name="isConsolidated">Is consolidated</param>
        /// <param name="option">The period 13 option</param>
        /// <returns>Collection of profit and loss data models</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public IEnumerable<RFJobProfitAndLossDataModel> GetJobProfitAndLoss(DateTime fromDate, DateTime toDate,int financialYearFilterType, IEnumerable<int> jobList,bool isConsolidated, Period13Options option)
        {
            // Called before ApplicationContext is used, the same order every report method in this
            // part keeps.
            ThrowIfNotInitialised();
            // The list is created first so every early exit returns an empty, non-null collection.
            var profitAndLoss = new List<RFJobProfitAndLossDataModel>();

            var jobsReports = this.ApplicationContext.CreateService<IJobsReportsService>();
            // When no IJobsReportsService can be created, the caller gets the empty list rather
            // than null.
            if (jobsReports == null) return profitAndLoss;

            // Both dates pass through ToKind with DateTimeKind.Unspecified, while the year filter
            // type, job ids, consolidation flag and period 13 option go to the service unchanged.
            var result =jobsReports.GetJobProfitAndLoss(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified),
                financialYearFilterType, jobList, isConsolidated,option);
            if (result != null)
            {
                // AddRange enumerates the service result once, so the returned list holds fully
                // built models and later reads do not enumerate the service result again.
                profitAndLoss.AddRange(result.Select(item => new RFJobProfitAndLossDataModel(item)));
            }

            return profitAndLoss;
        }

        /// <summary>
        /// Gets the SupplierPaymentHistory
        /// </summary>
        /// <param name="fromDate">Start Date</param>
        /// <param name="toDate">End Date</param>
        /// <param name="filterProperties">Supplier payment filter properties</param>
        /// <returns>the summary items</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public IEnumerable<RFSupplierPaymentHistoryDataModel> GetSupplierPaymentHistoryViewModels(DateTime fromDate, DateTime toDate,RFSupplierPaymentHistoryFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();
            var supplierPayementHistory = new List<RFSupplierPaymentHistoryDataModel>();

            // Same shape as the job report, but the purchases reporting service is used.
            var purchasesReports = ApplicationContext.CreateService<IPurchasesReportsService>();
            if (purchasesReports == null) return supplierPayementHistory;

            // Dates get the same ToKind handling, and the supplier filter object goes to the
            // service as it is.
            var results = purchasesReports.GetSupplierPaymentHistory(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), filterProperties);
            if (results != null)
            {
                // A null result and an empty result both leave the returned list empty.
                supplierPayementHistory.AddRange(results.Select(item => new RFSupplierPaymentHistoryDataModel(item)));
            }

            return supplierPayementHistory;
        }

        /// <summary>
        /// Gets the ItemAnalyseSales
        /// </summary>
        /// <param name="fromDate">Start Date</param>
        /// <param name="toDate">End Date</param>
        /// <param name="filterProperties">Sales analyses filter properties</param>
        /// <returns>the summary items</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public RFCompositeDataModel<RFItemAnalyseSalesDataModel> GetItemAnalyseSalesViewModels(DateTime fromDate,
            DateTime toDate, RfItemAnalyseSalesFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();

            // The composite holds the records plus custom list and custom field models, and it is
            // returned with none of these set when the service is missing.
            var itemAnalyseSalesDataModel = new RFCompositeDataModel<RFItemAnalyseSalesDataModel>();
            var itemSalesReports = ApplicationContext.CreateService<ISalesReportsService>();

            if (itemSalesReports == null) return itemAnalyseSalesDataModel;

            var ItemAnalyseSales = itemSalesReports.GetItemAnalyseSales(fromDate.ToKind(DateTimeKind.Unspecified), toDate.ToKind(DateTimeKind.Unspecified), filterProperties);

            // A null report returns the composite without custom list or custom field models,
            // unlike the case where only Records is null.
            if (ItemAnalyseSales == null) return itemAnalyseSalesDataModel;

            if (ItemAnalyseSales.Records != null)
            {
                // Each record is cast to the Sales reporting IRptItemAnalyseSales interface, and a
                // record of any other type throws InvalidCastException while AddRange enumerates.
                itemAnalyseSalesDataModel.AddRange(ItemAnalyseSales.Records.Select(item => new RFItemAnalyseSalesDataModel((VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales.IRptItemAnalyseSales)item)));
            }
            // Set even when Records is null, so a report with no rows still brings its custom
            // lists, list values and custom fields.
            itemAnalyseSalesDataModel.CustomListDataModel = new RFCustomListDataModel(ItemAnalyseSales.CustomLists, ItemAnalyseSales.CustomListValues);
            itemAnalyseSalesDataModel.CustomFieldDataModel = new RFCustomFieldDataModel(ItemAnalyseSales.CustomFields);
            return itemAnalyseSalesDataModel;
        }

        /// <summary>
        /// Gets the ItemListSummary
        /// </summary>
        /// <param name="filterProperties">Item list summary filter properties</param>
        /// <returns>the summary items</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public RFItemsListSummaryCompositeDataModel GetItemsListSummaryViewModels(RfItemListSummaryFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();

            // This composite also carries a multiple-locations flag next to the records and the
            // custom list and field models.
            var itemsListSummaryCompositeDataModel = new RFItemsListSummaryCompositeDataModel();
            var inventoryReportService = ApplicationContext.CreateService<IInventoryReportsService>();

            if (inventoryReportService == null) return itemsListSummaryCompositeDataModel;

            var itemsListSummary = inventoryReportService.GetItemListSummary(filterProperties);

            // A null report returns the bare composite with HasMultipleLocations left at whatever
            // the new composite holds.
            if (itemsListSummary == null) return itemsListSummaryCompositeDataModel;

            if (itemsListSummary.Records != null)
            {
                itemsListSummaryCompositeDataModel.AddRange(itemsListSummary.Records.Select(item => new RFItemsListSummaryDataModel(item)));
            }
            // Copied from the report whether or not it had records.
            itemsListSummaryCompositeDataModel.HasMultipleLocations = itemsListSummary.HasMultipleLocations;
            itemsListSummaryCompositeDataModel.CustomListDataModel = new RFCustomListDataModel(itemsListSummary.CustomLists, itemsListSummary.CustomListValues);
            itemsListSummaryCompositeDataModel.CustomFieldDataModel = new RFCustomFieldDataModel(itemsListSummary.CustomFields);

            return itemsListSummaryCompositeDataModel;
        }

        /// <summary>
        /// Gets the AnalyseInventorySummary
        /// </summary>
        /// <param name="filterProperties">Analyse inventory summary filter properties</param>
        /// <returns>the summary items</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public RFAnalyseInventorySummaryCompositeDataModel GetAnalyseInventorySummaryViewModels(RfAnalyseInventorySummaryFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();

            // Built in the same order as the items list summary: records first, then the location
            // flag, then the custom list and field models.
            var analyseInventorySummaryCompositeDataModel = new RFAnalyseInventorySummaryCompositeDataModel();
            var inventoryReportService = ApplicationContext.CreateService<IInventoryReportsService>();

            if (inventoryReportService == null) return analyseInventorySummaryCompositeDataModel;

            var analyseInventorySummary = inventoryReportService.GetAnalyseInventorySummary(filterProperties);

            // A missing report skips the location flag and the custom models as well as the
            // records.
            if (analyseInventorySummary == null) return analyseInventorySummaryCompositeDataModel;

            if (analyseInventorySummary.Records != null)
            {
                analyseInventorySummaryCompositeDataModel.AddRange(analyseInventorySummary.Records.Select(item => new RFAnalyseInventorySummaryDataModel(item)));
            }
            analyseInventorySummaryCompositeDataModel.HasMultipleLocations = analyseInventorySummary.HasMultipleLocations;
            analyseInventorySummaryCompositeDataModel.CustomListDataModel = new RFCustomListDataModel(analyseInventorySummary.CustomLists, analyseInventorySummary.CustomListValues);
            analyseInventorySummaryCompositeDataModel.CustomFieldDataModel = new RFCustomFieldDataModel(analyseInventorySummary.CustomFields);

            return analyseInventorySummaryCompositeDataModel;
        }

        /// <summary>
        /// Gets the Inventory Count Sheet
        /// </summary>
        /// <param name="filterProperties">Inventory count sheet filter properties</param>
        /// <returns>the inventory count sheet items</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public IEnumerable<RFInventoryCountSheetDataModel> GetInventoryCountSheetDataModels(RfInventoryCountSheetFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();

            // Unlike the composite reports, the count sheet is a plain list with no custom list or
            // location data.
            var inventoryCountSheetDataModel = new List<RFInventoryCountSheetDataModel>();

            var inventoryReportService = ApplicationContext.CreateService<IInventoryReportsService>();
            if (inventoryReportService == null) return inventoryCountSheetDataModel;

            // The service result is treated as a sequence of records, and each one becomes one
            // RFInventoryCountSheetDataModel.
            var inventoryCountSheet = inventoryReportService.GetInventoryCountSheet(filterProperties);

            if (inventoryCountSheet != null)
            {
                inventoryCountSheetDataModel.AddRange(inventoryCountSheet.Select(item => new RFInventoryCountSheetDataModel(item)));
            }

            return inventoryCountSheetDataModel;
        }

        /// <summary>
        /// Gets the ItemsRegisterDetail
        /// </summary>
        /// <param name="filter">Item register detail filter properties</param>
        /// <returns>the detail items</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public IEnumerable<RFItemsRegisterDetailDataModel> GetItemsRegisterDetailViewModels(RfItemRegisterDetailsFilterProperties filter)
        {
            ThrowIfNotInitialised();

            var itemsRegisterDetail = new List<RFItemsRegisterDetailDataModel>();

            var inventoryReportService = ApplicationContext.CreateService<IInventoryReportsService>();
            if (inventoryReportService == null) return itemsRegisterDetail;

            // The register result is a plain sequence, and each entry is wrapped together with a
            // pre-dated flag.
            var registerDetail = inventoryReportService.GetItemsRegisterDetail(filter);

            if (registerDetail != null)
            {
                // The pre-dated flag does not depend on the item, so every row gets the same
                // value. When PurgeDate has no value, the && stops before DateValidation.PreDated
                // runs and false is passed. Otherwise filter.DateFrom is checked against the purge
                // date and the last fiscal month and current financial year, both cast to short.
                // Because Select is lazy, filter.DateFrom is read only once a row exists. Example:
                // with PurgeDate unset and three rows, all three models get false.
                itemsRegisterDetail.AddRange(
                    registerDetail.Select(
                        item =>
                            new RFItemsRegisterDetailDataModel(item,
                                RFDataViewModelFactory.PurgeDate.HasValue && DateValidation.PreDated(filter.DateFrom, RFDataViewModelFactory.PurgeDate.Value,
                                    (short)RFDataViewModelFactory.LastFiscalMonth,
                                    (short)RFDataViewModelFactory.CurrentFinancialYear))));
            }

            return itemsRegisterDetail;
        }

        /// <summary>
        /// Gets the ItemsRegisterSummary
        /// </summary>
        /// <param name="filter">Item register summary filter properties</param>
        /// <returns>the summary items</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public IEnumerable<RFItemsRegisterSummaryDataModel> GetItemsRegisterSummaryViewModels(RfItemRegisterSummaryFilterProperties filter)
        {
            ThrowIfNotInitialised();

            var itemsRegisterSummary = new List<RFItemsRegisterSummaryDataModel>();

            var inventoryReportService = ApplicationContext.CreateService<IInventoryReportsService>();
            if (inventoryReportService == null) return itemsRegisterSummary;

            // The summary register is read from the same inventory service, with its own filter
            // type.
            var registerSummary = inventoryReportService.GetItemsRegisterSummary(filter);

            if (registerSummary != null)
            {
                // Same rule as the register detail, except the date checked against the purge
                // settings is filter.AsOfDate rather than DateFrom.
                itemsRegisterSummary.AddRange(
                    registerSummary.Select(
                        item =>
                            new RFItemsRegisterSummaryDataModel(item,
                                RFDataViewModelFactory.PurgeDate.HasValue && DateValidation.PreDated(filter.AsOfDate, RFDataViewModelFactory.PurgeDate.Value,
                                    (short)RFDataViewModelFactory.LastFiscalMonth,
                                    (short)RFDataViewModelFactory.CurrentFinancialYear))));
            }

            return itemsRegisterSummary;
        }

        /// <summary>
        /// Gets the Price analysis
        /// </summary>
        /// <param name="filter">Price analysis filter properties</param>
        /// <returns>the summary items</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public RFPriceAnalysisCompositeModel GetPriceAnalysisDataModels(RfPriceAnalysisFilterProperties filter)
        {
            ThrowIfNotInitialised();

            // Only the records are filled in on this composite.
            var priceAnalysisCompositeModel = new RFPriceAnalysisCompositeModel();
            
            var inventoryService = ApplicationContext.CreateService<IInventoryReportsService>();

            if (inventoryService == null) return priceAnalysisCompositeModel;

            var priceAnalysis = inventoryService.GetPriceAnalysis(filter);

            // Unlike the other inventory composites, no custom list, custom field or location data
            // is copied here, whether or not the report is null.
            if (priceAnalysis == null) return priceAnalysisCompositeModel;

            if (priceAnalysis.Records != null)
            {
                priceAnalysisCompositeModel.AddRange(priceAnalysis.Records.Select(item => new RFPriceAnalysisDataModel(item)));
            }

            return priceAnalysisCompositeModel;
        }

        /// <summary>
        /// Gets the Sales History
        /// </summary>
        /// <param name="filterProperties">Item sales history filter properties</param>
        /// <returns>the summary items</returns>
        /// <sincevernum>0.0.0000</sincevernum>
        public IEnumerable<RFItemsSalesHistoryDataModel> GetItemsSalesHistoryViewModels(RfItemSalesHistoryFilterProperties filterProperties)
        {
            ThrowIfNotInitialised();

            var itemsSalesHistoryDataModel = new List<RFItemsSalesHistoryDataModel>();

            var inventoryReportService = ApplicationContext.CreateService<IInventoryReportsService>();
            if (inventoryReportService == null) return itemsSalesHistoryDataModel;

            // The sales history result is a plain sequence, and each entry becomes one
            // RFItemsSalesHistoryDataModel.
            var registerSummary = inventoryReportService.GetItemsSalesHistory(filterProperties);

            if (registerSummary != null)
            {
                itemsSalesHistoryDataModel.AddRange(
                    registerSummary.Select(
                        item =>
                            new RFItemsSalesHistoryDataModel(item)));
            }

            return itemsSalesHistoryDataModel;
        }

        #region Public Properties

        /// <summary>
        /// Gets a value indicating if this view model has initialised.
        /// </summary>
        /// <sincevernum>0.0.0000</sincevernum>
        public bool HasInitialised
        {
            get
            {
                // Reads the flag directly without the initialisation check, so it can be read at
                // any time, including after Clean.
                return this._hasInitialised;
            }
        }

        /// <summary>
        /// Reference of Product Profile of Application Context
        /// </summary>
        /// <sincevernum>0.0.0000</sincevernum>
        public IUIProductProfile ProductProfile
        {
            get
            {
                // The check runs on every read because the profile comes from ApplicationContext.
                ThrowIfNotInitialised();
                return this.ApplicationContext.ProductProfile;
            }
        }

        /// <summary>
        /// Gets the company data context
        /// </summary>
        /// <sincevernum>0.0.0000</sincevernum>
        public IRFCompanyDataContext CompanyDataContext
        {
            get
            {
                // Returns the stored context with no check, so after Clean this is null.
                return this._companyDataContext;
            }
        }

        #endregion

        #region Final Pay
        
        /// <summary>
        /// Fixed final pay payroll category names, and each repository instance gets its own copy
        /// of this array.
        /// </summary>
        readonly string[] _finalPayPayrollCategories = {"FP: Unused AL - A (R)", "FP: AL Loading Lump Sum A (R)", 	 
                "FP: Unused AL - ULT", "FP: AL Loading - ULT", 
                "FP: Unused LSL - Lump Sum B", "FP: Unused LSL - Lump Sum A (R)",
                "FP: Unused LSL - Lump Sum A (T)", "FP: Unused LSL - ULT"
                                                       };

        /// <summary>
        /// Both entries also appear in the full final pay category list above.
        /// </summary>
        readonly string[] _voluntaryFinalPayPayrollCategories = { "FP: Unused AL - ULT", "FP: AL Loading - ULT" };

        /// <summary>
        /// A one-entry list whose value also appears in the full final pay category list.
        /// </summary>
        readonly string[] _voluntaryFinalPayPayrollLSLCategories = { "FP: Unused LSL - ULT" };

        #endregion

        #region Constructor


        /// <summary>
        /// Constructor for the view model repository, this will initialise the business layer.
        /// </summary>
        /// <sincevernum>0.0.0000</sincevernum>
        public RFDataViewModelRepository(IRFCompanyDataContext companyDb)
        {
            // Clean runs only if _hasInitialised is already true when the constructor body starts,
            // and it disposes the current context before the new one is stored.
            if (this._hasInitialised)
            {
                this.Clean();
            }
            this._companyDataContext = companyDb;

            // CompanySettings gets the same context before the flag is set, so if that call
            // throws, the constructor fails and no repository is produced.
            CompanySettings.Initialise(companyDb);
            this._hasInitialised = true;
        }

        /// <summary>
        /// Will clear out all objects, to be used by the container for cleanup.
        /// </summary>
        /// <sincevernum>0.0.0000</sincevernum>
        public void Clean()
        {
            // The context is disposed before its reference is dropped, and the flag is cleared
            // last so HasInitialised reads false afterwards.
            this._companyDataContext.Dispose();
            this._companyDataContext = null;
            this._hasInitialised = false;
        }

        #endregion

        #region GetLocalisedEnumNameList()

        /// <summary>
        /// Returns Localised Enum name list 
        /// </summary>
        /// <param name="enumType">specifies the type of Enum</param>
        /// <sincevernum>0.0.0000</sincevernum>
        internal IEnumerable<string> GetLocalisedEnumNameList(Type enumType)
        {
            // Each name from Enum.GetNames is parsed back into its value and localised through
            // ProductProfile, which runs the initialisation check for every item. Names that share
            // one value give the same localised text more than once. ToList makes the localisation
            // happen here rather than on later enumeration.
            return (from item in Enum.GetNames(enumType) select (Enum)Enum.Parse(enumType, item, ignoreCase: true)).Select(enType => enType.GetLocalisedText(this.ProductProfile)).ToList();
        }

        /// <summary>
        /// Maps each member of T to its localised text. T has no enum constraint, so a non-enum T
        /// makes Enum.GetNames throw ArgumentException. Two names with the same underlying value
        /// make ToDictionary throw ArgumentException for a duplicate key: A = 1 and B = 1 fail,
        /// while A = 1 and B = 2 give two entries.
        /// </summary>
        internal Dictionary<T, string> GetLocalisedEnumNameDictionary<T>()
        {
            return Enum.GetNames(typeof(T)).Select(item => Enum.Parse(typeof(T), item, ignoreCase: true))
                .ToDictionary(enType => (T)enType, enType => ((Enum)enType).GetLocalisedText(this.ProductProfile));
        }

        /// <summary>
        /// Asks PresentationService whether the id is a valid purchase order. On false it shows the
        /// shared transaction-not-available warning and still returns false so the caller can stop.
        /// None of these validity methods run the initialisation check.
        /// </summary>
        public bool IsValidPurchaseOrder(int recordId)
        {
            bool isValid = PresentationService.IsValidPurchaseOrder(recordId);
            if (!isValid)
            {
                this.DisplayWarningTransactionNotAvailable();
            }
            return isValid;
        }

        /// <summary>
        /// Same pattern as the purchase order check, for purchase quotes.
        /// </summary>
        public bool IsValidPurchaseQuote(int recordId)
        {
            bool isValid = PresentationService.IsValidPurchaseQuote(recordId);
            if (!isValid)
            {
                this.DisplayWarningTransactionNotAvailable();
            }
            return isValid;
        }

        /// <summary>
        /// Same pattern as the purchase order check, for sale orders.
        /// </summary>
        public bool IsValidSaleOrder(int recordId)
        {
            var result = PresentationService.IsValidSaleOrder(recordId);
            if (!result)
            {
                DisplayWarningTransactionNotAvailable();
            }
            return result;
        }

        /// <summary>
        /// Unlike the other checks, a failure shows an information box with the timesheet message
        /// instead of the shared warning, and isTimesheet is passed through to the service.
        /// </summary>
        public bool IsValidTimesheetEntry(int recordId, bool isTimesheet)
        {
            var result = PresentationService.IsValidTimesheetEntry(recordId, isTimesheet);
            if (!result)
            {
                MessageBoxAlert.Show(MessageBoxAlertType.Information, RFStrings.Msg_TimesheetEntry_NotAvailable);
            }
            return result;
        }

        /// <summary>
        /// Same pattern as the purchase order check, for sale quotes.
        /// </summary>
        public bool IsValidSaleQuote(int recordId)
        {
            var result = PresentationService.IsValidSaleQuote(recordId);
            if (!result)
            {
                DisplayWarningTransactionNotAvailable();
            }
            return result;
        }

        /// <summary>
        /// Returns the summary as given, so an id with no summary shows the warning and returns
        /// null, which callers must handle.
        /// </summary>
        public IBaseBusinessEventSummary CheckAvailableBusinessEvent(int businessEventId)
        {
            var summary = PresentationService.GetBaseBusinessEventSummaryById(businessEventId);
            if (summary == null)
            {
                this.DisplayWarningTransactionNotAvailable();
            }
            return summary;
        }

        public void ShowAccountDetailUIView(int accountId, AccountDetailType selectedTab)
        {
            // The selected tab travels inside an object array to ShowUIWindow, passed with
            // EditMode.Edit for the given account id.
            var param = new object[] { selectedTab };
            ShowUIWindow(UIViewType.AccountDetail, typeof(IAccount), accountId, EditMode.Edit, param);
        }

        public void ShowCardDetailUIView(int cardId, CardType type, CardDetailType selectedTab)
        {
            // Parameters are packed in the order card type, then tab.
            var param = new object[] { type, selectedTab };
            ShowUIWindow(UIViewType.CardDetail, typeof(ICard), cardId, EditMode.Edit, param);
        }

        public void ShowCardDetailUIView(int cardId, CardType type, CardDetailType selectedTab, CardDetailPayrollSubType selectedSubTab)
        {
            // Appends the payroll sub tab after the same two values, so the first two positions
            // match the shorter overload.
            var param = new object[] { type, selectedTab, selectedSubTab };
            ShowUIWindow(UIViewType.CardDetail, typeof(ICard), cardId, EditMode.Edit, param);
        }

        #endregion

        #region Payroll

        /// <summary>
        /// Each of the three payroll fields starts at -1 when the repository is created, since
        /// field initialisers run before the constructor body.
        /// </summary>
        private int _currentEarningAccountId = -1;

        private int _historicalBalancingId = -1;
        
        private int _currentPayrollYear = -1;

        #endregion

    }
}
