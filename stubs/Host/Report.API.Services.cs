// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.Report.API.Services
{
    public interface IAccountsReportsService : IServiceBase
    {
        IEnumerable<IRptAccountTransactionsAccrual> GetAccountTransactionsAccrual(DateTime fromDate, DateTime toDate, Period13Options period13Option, RfAccountTransactionsAccrualFilterProperties filterProperties);

        IEnumerable<IRptGeneralLedgerDetail> GetGeneralLedgerDetail(DateTime fromDate, DateTime toDate, Period13Options option, RfGeneralLedgerDetailFilterProperties filterProperties);

        IRptProfitAndLossAccrualComposite GetProfitAndLossAccrual(DateTime fromDate, DateTime toDate, Period13Options option);
    }

    public interface ICategoriesReportsService : IServiceBase
    {
        IEnumerable<IRptCategoriesGeneralLedgerDetail> GetCategoriesGeneralLedgerDetail(DateTime fromDate, DateTime toDate, Period13Options period13Option, IEnumerable<int> cardsFilter, DateTime? v19MigrationCutOffDate);
    }

    public interface IInventoryReportsService : IServiceBase
    {
        IEnumerable<IRptAutoBuildItem> GetAutoBuildItemList();

        IEnumerable<IRptInventoryCountSheet> GetInventoryCountSheet(RfInventoryCountSheetFilterProperties filterProperties);

        IEnumerable<IRptItemTransactions> GetInventoryItemTransactions(RfInventoryItemTransactionsFilterProperties filterProperties);

        IEnumerable<IRptItemsRegisterDetail> GetItemsRegisterDetail(RfItemRegisterDetailsFilterProperties filter);

        IEnumerable<IRptItemsRegisterSummary> GetItemsRegisterSummary(RfItemRegisterSummaryFilterProperties filter);

        IEnumerable<IRptItemsSalesHistory> GetItemsSalesHistory(RfItemSalesHistoryFilterProperties filterProperties);

        IRptCompositeRecords<IRptAnalyseInventoryDetail> GetAnalyseInventoryDetail();

        IRptCompositeRecords<IRptAnalyseInventorySummary> GetAnalyseInventorySummary(RfAnalyseInventorySummaryFilterProperties filterProperties);

        IEnumerable<IRptInventoryValueReconciliation> GetInventoryValueReconciliation(DateTime asOfDate);

        IRptCompositeRecords<IRptItemListSummary> GetItemListSummary(RfItemListSummaryFilterProperties filterProperties);

        IRptCompositeRecords<IRptPriceAnalysis> GetPriceAnalysis(RfPriceAnalysisFilterProperties filter);
    }

    public interface IJobsReportsService : IServiceBase
    {
        IEnumerable<IRptJob> GetJobList();

        IEnumerable<IRptJobProfitAndLoss> GetJobProfitAndLoss(DateTime fromDate, DateTime toDate, int financialYearFilterType, IEnumerable<int> jobList, bool isConsolidated, Period13Options option);

        IEnumerable<IRptJobTransaction> GetJobTransaction(DateTime fromDate, DateTime toDate, Period13Options p13Option, bool includeBalanceSheetAccounts);
    }

    public interface IPayrollReportsService : IServiceBase
    {
        IEnumerable<IRptRegisterSummary> GetRegisterSummary(DateTime fromDate, DateTime toDate);
    }

    public interface IPurchasesReportsService : IServiceBase
    {
        IEnumerable<IRptItemAnalysePurchasesMultiPeriod> GetItemAnalysePurchasesMultiPeriod(RfItemAnalysePurchasesMultiPeriodFilterProperties filter);

        IEnumerable<IRptItemPurchasesDetail> GetItemPurchasesDetail(RfItemPurchasesFilterProperties filterProperties);

        IEnumerable<IRptItemPurchasesSummary> GetItemPurchasesSummary(RfItemPurchasesFilterProperties filterProperties);

        IEnumerable<IRptPayablesReconciliationDetail> GetReconciliationDetail(DateTime asOfDate, bool useBillTerms, bool includeChequesOnHand, bool include0Balances);

        IEnumerable<IRptPayablesAgeingSummary> GetReconciliationSummary(DateTime asOfDate, bool useInvoiceTerms, bool includeChequesOnHand, bool include0Balances);

        IEnumerable<IRptSupplierLedger> GetSupplierLedger(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptSupplierPaymentHistory> GetSupplierPaymentHistory(DateTime fromDate, DateTime toDate, RFSupplierPaymentHistoryFilterProperties filterProperties);
    }

    public interface ISalesReportsService : IServiceBase
    {
        IEnumerable<IRptItemAnalyseSalesMultiPeriod> GetItemAnalyseSalesMultiPeriod(RfItemAnalyseSalesMultiPeriodFilterProperties filter);

        IEnumerable<IRptReceivablesReconciliationDetail> GetAgeingDetail(DateTime asOfDate, bool useInvoiceTerms, bool includeChequesOnHand, bool include0Balances);

        IEnumerable<IRptCustomerLedger> GetCustomerLedger(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptCustomerSaleDetail> GetCustomerSaleDetail(DateTime fromDate, DateTime toDate, SaleReportStatus status, IEnumerable<int> salePersonList, IEnumerable<int> customerList);

        IRptCompositeRecords<IRptItemAnalyseSales> GetItemAnalyseSales(DateTime fromDate, DateTime toDate, RfItemAnalyseSalesFilterProperties filterProperties);

        IEnumerable<IRptItemSaleDetail> GetItemSaleDetail(DateTime fromDate, DateTime toDate, SaleReportStatus status);

        IRptCompositeRecords<IRptItemSaleSummary> GetItemSaleSummary(DateTime fromDate, DateTime toDate, SaleReportStatus status, RfItemSaleSummaryFilterProperties filterProperties);

        IEnumerable<IRptReceivableReconciliationSummary> GetReceivableReconciliationSummary(DateTime asOfDate, bool useInvoiceTerms, bool include0Balances, IEnumerable<int> cardIdsToFilter);
    }

    public interface ICustomValuesService : IServiceBase
    {
        IRptCustomValues GetCustomValues(CustomListType[] listTypes);
    }

    public interface ISalesFormsService : IServiceBase
    {
        IEnumerable<IFrmItemInvoiceHeader> GetPaymentOptionsInvoice(VALNEVIK.Huxley.Report.API.FilterProperties.Form.FormFilterParameters settings, bool isElectronicPaymentsEnabled);

        IEnumerable<IFrmItemInvoiceHeader> GetPrePrintedItemInvoice(VALNEVIK.Huxley.Report.API.FilterProperties.Form.FormFilterParameters settings);

        IEnumerable<IFrmServiceInvoiceHeader> GetServiceInvoice(VALNEVIK.Huxley.Report.API.FilterProperties.Form.FormFilterParameters settings);
    }
}
