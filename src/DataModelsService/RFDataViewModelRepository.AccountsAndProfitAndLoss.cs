using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Services.Entities;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.ProfitAndLoss;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Common;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Inventory;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService {
// ReSharper disable once InconsistentNaming
    /// <summary>
    /// Provide and single place that provide data to other place without need to think of where is the place that can get the data, dismiss from any abstraction problem
    /// </summary>
    public sealed partial class RFDataViewModelRepository {
        #region Banking View Model
        /// <summary>
        /// Get the <see cref="RFStatementOfCashFlowDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="fromDate">the from date to get the data from</param>
        /// <param name="toDate">the to date data to get the data from</param>
        /// <param name="option">the option for 13 period that use</param>
        /// <returns>return a list of <see cref="RFStatementOfCashFlowDataModel"/></returns>
        public IEnumerable<RFStatementOfCashFlowDataModel> GetStatementOfCashFlow(DateTime fromDate, DateTime toDate, Period13Options option) {
            // The initialisation check runs before any service is created or any date is
            // converted.
            ThrowIfNotInitialised();
            var list = new List<RFStatementOfCashFlowDataModel>();
            // The cash flow statement is served by the banking reports service. If CreateService
            // returns null, the method returns an empty list rather than null.
            var service = ApplicationContext.CreateService<IPresentationBankingReportsService>();
            if (service != null) {
                // Both bounds go through DateUtility.ToKind with DateTimeKind.Unspecified, the
                // same conversion every report call in this file applies to its dates. New report
                // calls should convert their dates the same way.
                var items = service.GetStatementOfCashFlow(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), option);
                if (items != null) {
                    // AddRange enumerates the query at once, so the returned list is fully built
                    // before the method returns. Rows keep the order in which the service yields
                    // them.
                    list.AddRange((from item in items select new RFStatementOfCashFlowDataModel(item)));
                }
            }
            // The result is never null. It is empty when the service is unavailable or returns no
            // items, so callers can bind or enumerate it without a null check.
            return list;
        }
        #endregion
        #region Account View Model
        /// <summary>
        /// Get the <see cref="RFNewCompanyAccountListDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="accountList">list of the company account to convert to Grid Data Models</param>
        /// <returns>IEnumerable of <see cref="RFNewCompanyAccountListDataModel"/></returns>
        public IEnumerable<RFNewCompanyAccountListDataModel> GetNewCompanyAccountListViewModels(IEnumerable<IAccount> accountList) {
            // This method neither calls ThrowIfNotInitialised nor creates a service. It only wraps
            // the accounts it is given, so it works before the repository is initialised.
            var list = new List<RFNewCompanyAccountListDataModel>();
            if (accountList != null) {
                // Numbering is one-based and follows the enumeration order of accountList, so
                // three accounts get 1, 2 and 3. Duplicate accounts in the input each get their
                // own number. A null list gives an empty result, not an exception.
                var intIndex = 1;
                foreach (var item in accountList) {
                    var gridDataModel = new RFNewCompanyAccountListDataModel(item, intIndex);
                    list.Add(gridDataModel);
                    intIndex++;
                }
            }
            return list;
        }

        /// <summary>
        /// Get the <see cref="RFAccountSummaryDataModel"/> depending on the user filtering
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <returns>IEnumerable of <see cref="RFAccountSummaryDataModel"/></returns>
        public IEnumerable<RFAccountSummaryDataModel> GetAccountSummaryViewModels() {
            ThrowIfNotInitialised();
            return GetAccountsList();
        }

        /// <summary>
        /// This returns the same kind of rows as GetAccountSummaryViewModels, but fetched as of
        /// asOfDate with the given 13-period option. The date conversion happens in
        /// GetAccountsList.
        /// </summary>
        public IEnumerable<RFAccountSummaryDataModel> GetAccountDetailViewModels(DateTime asOfDate, Period13Options option) {
            ThrowIfNotInitialised();
            return GetAccountsList(asOfDate, option);
        }

        /// <summary>
        /// Private method for called the converted AccountList
        /// </summary>
        /// <param name="asOfDate"></param>
        /// <param name="option"></param>
        /// <returns>IEnumerable of <see cref="RFAccountSummaryDataModel"/></returns>
        private IEnumerable<RFAccountSummaryDataModel> GetAccountsList(DateTime? asOfDate = null, Period13Options option = new Period13Options()) {
            // This private helper is shared by the summary and detail getters and does not call
            // ThrowIfNotInitialised itself. Both public callers make that call first, and any new
            // caller should do the same.
            var list = new List<RFAccountSummaryDataModel>();
            var service = GetAccountsReportsService();

            // The as-of date picks the overload. With no date, the parameterless GetAccountList is
            // called and option is ignored, so the default Period13Options from
            // GetAccountSummaryViewModels never reaches the service. With a date, the date is
            // converted to Unspecified kind and option is passed as given.
            var items = asOfDate.HasValue ? service.GetAccountList(DateUtility.ToKind(asOfDate.Value, DateTimeKind.Unspecified), option) : service.GetAccountList();
            if (items != null) {
                list.AddRange((from item in items select new RFAccountSummaryDataModel(item)));
            }
            return list;
        }

        /// <summary>
        /// Get the <see cref="RFAccountFilterDataModel"/>
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <returns>IEnumerable of <see cref="RFAccountFilterDataModel"/></returns>
        public IEnumerable<RFAccountFilterDataModel> GetAccountFilterViewModels() {
            ThrowIfNotInitialised();
            var list = new List<RFAccountFilterDataModel>();
            // When the lookup data cannot be obtained, the method returns an empty list, not null.
            if (ApplicationContext.TryGetLookupDataWithRefresh(out IEnumerable<IAccountLookup> items)) {
                list.AddRange((from item in items select new RFAccountFilterDataModel(item)));
            }
            return list;
        }
        #endregion
        public IRptAccountCustom GetSimpleAccount(int id) {
            ThrowIfNotInitialised();
            // Unlike the list getters, this returns null when no account can be resolved for the
            // id. Callers must check the result before using it.
            return !ApplicationContext.TryGetReferenceObject<IAccount, IAccountService>(id, out IAccount account) ? null : new RptAccountCustom(account);
        }

        #region GeneralLedgerSummary Model
        /// <summary>
        /// Get the <see cref="RFGeneralLedgerSummaryDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="option"></param>
        /// <returns>return a list of <see cref="RFGeneralLedgerSummaryDataModel"/></returns>
        public IEnumerable<RFGeneralLedgerSummaryDataModel> GetGeneralLedgerSummaryViewModels(DateTime fromDate, DateTime toDate, Period13Options option) {
            ThrowIfNotInitialised();
            var list = new List<RFGeneralLedgerSummaryDataModel>();
            var service = GetAccountsReportsService();
            var items = service.GetGeneralLedgerSummary(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), option);
            if (items != null) {
                // Items are converted one to one in service order, so the rows appear in the order
                // the service returns them.
                list.AddRange((from item in items select new RFGeneralLedgerSummaryDataModel(item)));
            }
            return list;
        }
        #endregion
        #region AccountTransactions View Model
        /// <summary>
        /// Get the <see cref="RFAccountTransactionsCash"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="option"></param>
        /// <returns>return a list of <see cref="RFAccountTransactionsCash"/></returns>
        public IEnumerable<RFAccountTransactionsCash> GetAccountTransactionsCash(DateTime fromDate, DateTime toDate, Period13Options option) {
            ThrowIfNotInitialised();
            var list = new List<RFAccountTransactionsCash>();
            // Cash transactions come from IPresentationSBEReportsService rather than the accounts
            // reports service. A null service gives an empty list.
            var service = ApplicationContext.CreateService<IPresentationSBEReportsService>();
            if (service != null) {
                var items = service.GetAccountTransactionCash(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), option);
                if (items != null) {
                    list.AddRange((from item in items select new RFAccountTransactionsCash(item)));
                }
            }
            return list;
        }
        #endregion

        #region ProfitAndLossLastYearAnalysis View Model
        /// <summary>
        /// Get the <see cref="RFProfitAndLossLastYearAnalysisDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="option"></param>
        /// <returns>return a list of <see cref="RFProfitAndLossLastYearAnalysisDataModel"/></returns>
        public IEnumerable<RFProfitAndLossLastYearAnalysisDataModel> GetProfitAndLossLastYearAnalysisViewModels(DateTime fromDate, DateTime toDate, Period13Options option) {
            ThrowIfNotInitialised();
            var list = new List<RFProfitAndLossLastYearAnalysisDataModel>();
            // A null service or a null result from the service gives an empty list rather than
            // null.
            var service = GetAccountsReportsService();
            if (service != null) {
                var items = service.GetProfitAndLossLastYearAnalysisList(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), option);
                if (items != null) {
                    list.AddRange((from item in items select new RFProfitAndLossLastYearAnalysisDataModel(item)));
                }
            }
            return list;
        }
        #endregion

        #region ProfitAndLossBudget View Model
        /// <summary>
        /// Get the <see cref="RFProfitAndLossBudgetDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns>return a list of <see cref="RFProfitAndLossBudgetDataModel"/></returns>
        public IEnumerable<RFProfitAndLossBudgetDataModel> GetProfitAndLossBudgetViewModels(DateTime fromDate, DateTime toDate) {
            // The budget report takes no Period13Options; only the two converted dates are sent.
            ThrowIfNotInitialised();
            var list = new List<RFProfitAndLossBudgetDataModel>();
            // A null service or a null result from the service gives an empty list rather than
            // null.
            var service = GetAccountsReportsService();
            if (service != null) {
                var items = service.GetProfitAndLossBudgetList(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified));
                if (items != null) {
                    list.AddRange((from item in items select new RFProfitAndLossBudgetDataModel(item)));
                }
            }
            return list;
        }
        #endregion

        #region ProfitAndLossYearToDate View Model
        /// <summary>
        /// Get the <see cref="RFProfitAndLossYearToDateDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="option"></param>
        /// <returns>return a list of <see cref="RFProfitAndLossYearToDateDataModel"/></returns>
        public IEnumerable<RFProfitAndLossYearToDateDataModel> GetProfitAndLossYearToDateViewModels(DateTime fromDate, DateTime toDate, Period13Options option) {
            ThrowIfNotInitialised();
            var list = new List<RFProfitAndLossYearToDateDataModel>();
            // A null service or a null result from the service gives an empty list rather than
            // null.
            var service = GetAccountsReportsService();
            if (service != null) {
                var items = service.GetProfitAndLossYearToDateList(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), option);
                if (items != null) {
                    list.AddRange((from item in items select new RFProfitAndLossYearToDateDataModel(item)));
                }
            }
            return list;
        }
        #endregion

        #region ProfitAndLossLastYear View Model
        /// <summary>
        /// Get the <see cref="RFProfitAndLossLastYearDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="option"></param>
        /// <returns>return a list of <see cref="RFProfitAndLossLastYearDataModel"/></returns>
        public IEnumerable<RFProfitAndLossLastYearDataModel> GetProfitAndLossLastYearViewModels(DateTime fromDate, DateTime toDate, Period13Options option) {
            ThrowIfNotInitialised();
            var list = new List<RFProfitAndLossLastYearDataModel>();
            // A null service or a null result from the service gives an empty list rather than
            // null.
            var service = GetAccountsReportsService();
            if (service != null) {
                var items = service.GetProfitAndLossLastYearList(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), option);
                if (items != null) {
                    list.AddRange((from item in items select new RFProfitAndLossLastYearDataModel(item)));
                }
            }
            return list;
        }
        #endregion

        #region ProfitAndLossPercentSalesAnalysis View Model
        /// <summary>
        /// Get the <see cref="RFProfitAndLossPercentSalesAnalysisDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="option"></param>
        /// <returns>return a list of <see cref="RFProfitAndLossPercentSalesAnalysisDataModel"/></returns>
        public IEnumerable<RFProfitAndLossPercentSalesAnalysisDataModel> GetProfitAndLossPercentSalesAnalysisViewModels(DateTime fromDate, DateTime toDate, Period13Options option) {
            ThrowIfNotInitialised();
            var list = new List<RFProfitAndLossPercentSalesAnalysisDataModel>();
            // A null service or a null result from the service gives an empty list rather than
            // null.
            var service = GetAccountsReportsService();
            if (service != null) {
                var items = service.GetProfitAndLossPercentSalesAnalysisList(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified), option);
                if (items != null) {
                    list.AddRange((from item in items select new RFProfitAndLossPercentSalesAnalysisDataModel(item)));
                }
            }
            return list;
        }
        #endregion

        #region ProfitAndLossMultiPeriodSpreadsheet View Model
        /// <summary>
        /// Get the <see cref="RFProfitAndLossMultiPeriodSpreadsheetDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <returns>return a list of <see cref="RFProfitAndLossMultiPeriodSpreadsheetDataModel"/></returns>
        public IEnumerable<RFProfitAndLossMultiPeriodSpreadsheetDataModel> GetProfitAndLossMultiPeriodSpreadsheetViewModels(DateTime fromDate, DateTime toDate) {
            // The multi-period spreadsheet takes no Period13Options; only the two converted dates
            // are sent.
            ThrowIfNotInitialised();
            var list = new List<RFProfitAndLossMultiPeriodSpreadsheetDataModel>();
            var service = GetAccountsReportsService();
            if (service != null) {
                var items = service.GetProfitAndLossMultiPeriodSpreadsheetList(DateUtility.ToKind(fromDate, DateTimeKind.Unspecified), DateUtility.ToKind(toDate, DateTimeKind.Unspecified));
                if (items != null) {
                    list.AddRange((from item in items select new RFProfitAndLossMultiPeriodSpreadsheetDataModel(item)));
                }
            }
            return list;
        }
        #endregion

        #region Account History View Model
        /// <summary>
        /// Get the <see cref="RFAccountHistoryDataModel"/> 
        /// We need to put the ViewModel here, this was the place where it get the data directly from the Presentation or View Model Converted
        /// the view Model Converted will convert from the presentation Model to View Model Simple using the <see cref="RFDataViewModelRepository"/>
        /// here in this class at the end of this, this class will return the View Model data that we need
        /// we must dynamically set it to not binding to the order list, and provide many View Model to be used.
        /// the View Model that Converted, will be used by the rfAPI to display entire data we need
        /// </summary>
        /// <returns>return a list of <see cref="RFAccountHistoryDataModel"/></returns>
        public IEnumerable<RFAccountHistoryDataModel> GetAccountHistoryViewModels() {
            ThrowIfNotInitialised();
            var list = new List<RFAccountHistoryDataModel>();
            var service = GetAccountsReportsService();
            if (service != null) {
                // Account history is requested with no date range and no period option.
                var items = service.GetAccountHistoryList();
                if (items != null) {
                    list.AddRange((from item in items select new RFAccountHistoryDataModel(item)));
                }
            }
            return list;
        }
        #endregion

        #region Inventory ViewModels

        public RFAnalyseInventoryDetailCompositeModel GetAnalyseInventoryDetailViewModels() {
            ThrowIfNotInitialised();
            var result = new RFAnalyseInventoryDetailCompositeModel();
            // Inventory data comes from the inventory report service in the Report.API namespace,
            // not from the accounts reports service used elsewhere in this file. If that service
            // cannot be created, the empty composite is returned.
            var svc = (ApplicationContext.CreateService<Report.API.Services.IInventoryReportsService>());
            if (svc != null) {
                var compositeRptSerialLot = svc.GetAnalyseInventoryDetail();
                // When the report comes back null, an empty composite is returned and
                // CustomListDataModel and CustomFieldDataModel are not assigned here. Callers
                // should not assume those two are present.
                if (compositeRptSerialLot == null) return result;

                if (compositeRptSerialLot.Records.Any()) {
                    result.AddRange((compositeRptSerialLot.Records.Select(item => new RFAnalyseInventoryDetailDataModel(item))));
                }
                // The custom list and field models are attached even when the report has no
                // records. An empty report therefore still carries its custom list and field
                // definitions.
                result.CustomListDataModel = new RFCustomListDataModel(compositeRptSerialLot.CustomLists, compositeRptSerialLot.CustomListValues);
                result.CustomFieldDataModel = new RFCustomFieldDataModel(compositeRptSerialLot.CustomFields);
            }
            return result;
        }

        #endregion
    }
}
