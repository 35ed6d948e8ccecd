// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.Presentation.API
{
    public interface IUidable
    {
        Guid? Uid { get; }
    }

    public interface IPresentationService : IServiceBase
    {
        IBaseBusinessEventSummary GetBaseBusinessEventSummaryById(int businessEventId);

        IEnumerable<IDefaultAccountSummary> GetDefaultAccountsList();

        IEnumerable<IPaymentMethodList> GetPaymentMethodList();

        IEnumerable<IRptRecurringTransaction> GetRecurringTransactions();

        bool IsValidPurchaseOrder(int recordId);

        bool IsValidPurchaseQuote(int recordId);

        bool IsValidSaleOrder(int recordId);

        bool IsValidSaleQuote(int recordId);

        bool IsValidTimesheetEntry(int recordId, bool isTimesheet);
    }

    public interface IPresentationAccountsService : IServiceBase
    {
        IEnumerable<IAccountsSummary> GetAccountsSummary(AccountType accountType);
    }

    public interface IPresentationBankingReportsService : IServiceBase
    {
        IEnumerable<IRptMPowerBankAccount> GetMPowerBankAccount();

        IEnumerable<DateTime> GetTransactionDate(int accountId);

        IEnumerable<IRptBankDepositSlip> GetBankDepositSlip(DateTime dateFrom, DateTime dateTo, Period13Options option);

        IEnumerable<IRptBankRegister> GetBankRegisterList(DateTime dateFrom, DateTime dateTo);

        IEnumerable<IRptElectronicPayments> GetElectronicPayments(DateTime dateFrom, DateTime dateTo);

        IEnumerable<IRptReconciliation> GetReconciliation(IEnumerable<int> accountIds, DateTime asOfDate, bool printFromUI);

        IEnumerable<IRptStatementOfCashFlow> GetStatementOfCashFlow(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptUndepositedFunds> GetUndepositedFunds(DateTime asOfDate);

        IEnumerable<IRptUnprocessedElectronicPayments> GetUnprocessElectronicPayment(DateTime asOfDate);
    }

    public interface IPresentationBankingService : IServiceBase
    {
        IEnumerable<IFrmRemittanceAdviceSummary> GetRemittanceAdviceCreditRefunds(FormFilterParameters filterParams);
    }

    public interface IPresentationBusinessEventTaxDetailService : IServiceBase
    {
        IEnumerable<IRptBusinessEventTaxDetails> GetBusinessEventTaxDetails(DateTime fromDate, DateTime toDate, int taxCodeId);
    }

    public interface IPresentationCardFileService : IServiceBase
    {
        IRptCardSummary GetCard(int cardId);

        IEnumerable<IRptCardSummary> GetCardSummaries();

        IEnumerable<IRptCardSummary> GetCardSummaries(CardType type);
    }

    public interface IPresentationCardsReportsService : IServiceBase
    {
        IEnumerable<IRptCardAddresses> GetCardAddresses();

        IEnumerable<IRptCardHistory> GetCardHistory(CardType type);

        IEnumerable<IRptCardIdentifier> GetCardIdentifiers();

        IEnumerable<IRptCardIdentifier> GetCardIdentifiersRpt();

        IEnumerable<IRptCardDetail> GetCardListDetail(CardType? type, IEnumerable<int> cardIds);

        IEnumerable<IRptCardSummary> GetCardListSummary(IEnumerable<int> cardIds);

        IEnumerable<IRptCardSummary> GetCardListSummary(IEnumerable<int> cardIds, DateTime? recontactBy, DateTime? lastContactBefore);

        IRptCompositeRecords<IRptCardSummary> GetCardListSummary(IEnumerable<int> cardIds, DateTime? recontactBy, DateTime? lastContactBefore, CardType type);

        IEnumerable<IRptCardSummary> GetCardListSummaryByType(IEnumerable<int> cardIds, DateTime? recontactBy, DateTime? lastContactBefore, CardType type);

        IEnumerable<IRptGISCard> GetGISCardList(IEnumerable<int> cardIds);

        IEnumerable<IRptCardContactLog> GetCardContactLog(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptCardTransactions> GetCardTransactions(DateTime fromDate, DateTime toDate, int? sourceJournalType);

        IEnumerable<IRptCardSummary> GetReportCardFilters(string identifier, string postcodeFrom, string postcodeTo, DateTime? lastContactedBefore, DateTime? recontactedOn, CardType? type);

        IEnumerable<IRptToDoListOverdueContacts> GetToDoListOverdueContacts(DateTime asOfDate);
    }

    public interface IPresentationCategoriesReportsService : IServiceBase
    {
        IEnumerable<IRptCategorySummary> GetCategoryList();

        IEnumerable<IRptCategoriesActivityDetail> GetCategoriesActivityDetail(DateTime fromDate, DateTime toDate, Period13Options period13Option, IEnumerable<int> cardsFilter);

        IEnumerable<IRptCategoriesBalanceSheet> GetCategoriesBalanceSheet(DateTime asOfDate, int financialYearFilterType, IEnumerable<int> categoriesList, bool isConsolidated, Period13Options option);

        IEnumerable<IRptCategoriesGeneralLedgerSummary> GetCategoriesGeneralLedgerSummary(DateTime fromDate, DateTime toDate, Period13Options option, int? transactionMode, IEnumerable<int> jobsFilter, IEnumerable<int> accountsFilter, IEnumerable<int> cardsFilter, int? sourceJournal, decimal? amountFilterFrom, decimal? amountFilterTo, string idFilterFrom, string idFilterTo, string memoPayee, DateTime? sessionDateFrom, DateTime? sessionDateTo, IEnumerable<int> categoriesFilter);

        IEnumerable<IRptCategoriesProfitAndLoss> GetCategoriesProfitAndLoss(DateTime fromDate, DateTime toDate, int financialYearFilterType, IEnumerable<int> categoriesList, bool isConsolidated, Period13Options option);

        IEnumerable<IRptCategoryTransactions> GetCategoryTransactions(DateTime fromDate, DateTime toDate, Period13Options period13Option, int? sourceJournalType, bool isConsolidated, IEnumerable<int> category);
    }

    public interface IPresentationCommonReportsService : IServiceBase
    {
        IEnumerable<IRptCurrency> GetCurrencyList();

        IEnumerable<IRptReferralSource> GetReferralSourceList();

        IEnumerable<IRptShippingMethod> GetShippingMethodList();

        IEnumerable<IRptRecurringTransaction> GetRecurringTransactionsList(int transactionType, int statusType, bool isToDoList);

        IEnumerable<IRptRecurringTransaction> GetToDoRecurringTransactionsList(int transactionType, DateTime asOfDate);
    }

    public interface IPresentationGstReportService : IServiceBase
    {
        IEnumerable<IRptGSTAdjustment> GetGstAdjustment(DateTime fromDate, DateTime toDate, Period13Options p13Option, bool isSale);

        IEnumerable<IRptGSTDetail> GetGstDetailAccrual(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList);

        IEnumerable<IRptGSTDetail> GetGstDetailCash(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList);

        IEnumerable<IRptGstDetailDebitNotesAndCreditNotes> GetGstDetailDebitNotesAndCreditNotes(DateTime fromDate, DateTime toDate, Period13Options p13Option);

        IEnumerable<IRptGSTSummary> GetGstSummaryAccrual(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList);

        IEnumerable<IRptGSTSummary> GetGstSummaryCash(DateTime fromDate, DateTime toDate, Period13Options p13Option, IEnumerable<int> taxCodeList);
    }

    public interface IPresentationGstSalesTaxReportsService : IServiceBase
    {
        IRptNZGSTReturnForm GetNZGSTReturnForm(INZGSTReturnOptions gstOptions);

        IEnumerable<IRptTaxCodeList> GetRptTaxCodeList();

        IEnumerable<IRptTaxLinkedAccount> GetRptTaxLinkedAccountList();

        IEnumerable<IRptTransactionTaxCodesParent> GetTransactionTaxCodesParent(int recId);

        IEnumerable<IRptTaxAmountVariance> GetTaxAmountVarianceList(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptTaxCodeExceptions> GetTaxCodeExceptionsCashList(DateTime fromDate, DateTime toDate, int transactionType, Period13Options option);

        IEnumerable<IRptTaxCodeExceptionsInvoice> GetTaxCodeExceptionsInvoiceList(DateTime fromDate, DateTime toDate, int transactionType, SalePurchaseReportStatus status, int defaultCodeType);

        IEnumerable<IRptTaxInformationReconciliationDetail> GetTaxInformationReconciliationDetailList(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptTaxInformationReconciliation> GetTaxInformationReconciliationSummaryList(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptTaxCodeList> GetTaxlist();

        IEnumerable<IRptTransactionTaxCodes> GetTransactionTaxCodes(DateTime fromDate, DateTime toDate, Period13Options option, int? journalType);
    }

    public interface IPresentationInventoryReportsService : IServiceBase
    {
        IEnumerable<IRptLocationsList> GetLocationsList();

        IEnumerable<IRptPriceListDetail> GetPriceListDetail();

        IEnumerable<IRptPriceListSummary> GetPriceListSummary();

        IRptCompositeRecords<IRptToDoListStockAlert> GetToDoListStockAlert();
    }

    public interface IPresentationJobsReportsService : IServiceBase
    {
        IEnumerable<IRptJobBudgetAnalysis> GetJobBudgetAnalysis(IEnumerable<int> jobList, bool isConsolidated);

        IEnumerable<IRptJobReimbursableExpenses> GetJobReimbursableExpenses();

        IEnumerable<IRptJobActivityDetail> GetJobActivityDetail(DateTime fromDate, DateTime toDate, Period13Options option, bool includeBalanceSheetAccounts, IEnumerable<int> jobsFilter, IEnumerable<int> accountsFilter, int sourceJournal, decimal? amountFilterFrom, decimal? amountFilterTo, string idFilterFrom, string idFilterTo, string memoPayee, DateTime? sessionDateFrom, DateTime? sessionDateTo, IEnumerable<int> categoriesFilter, IEnumerable<int> cardsFilter, IEnumerable<int> linkedCustomerFilter, IEnumerable<int> currenciesFilter, IEnumerable<int> usersFilter);

        IEnumerable<IRptJobActivitySummary> GetJobActivitySummary(DateTime fromDate, DateTime toDate, Period13Options option, bool includeBalanceSheetAccounts, IEnumerable<int> jobsFilter, IEnumerable<int> accountsFilter, int sourceJournal, decimal? amountFilterFrom, decimal? amountFilterTo, string idFilterFrom, string idFilterTo, string memoPayee, DateTime? sessionDateFrom, DateTime? sessionDateTo, IEnumerable<int> categoriesFilter, IEnumerable<int> cardsFilter, IEnumerable<int> linkedCustomerFilter, IEnumerable<int> currenciesFilter, IEnumerable<int> usersFilter);

        IEnumerable<IRptJobExceptionsCash> GetJobExceptionsCashList(DateTime fromDate, DateTime toDate, int transactionType, Period13Options option);

        IEnumerable<IRptJobExceptionsInvoice> GetJobExceptionsInvoiceList(DateTime fromDate, DateTime toDate, int transactionType, SalePurchaseReportStatus status);
    }

    public interface IPresentationLocationService : IServiceBase
    {
        IList<IRptLocation> GetLocationList();
    }

    public interface IPresentationPayrollService : IServiceBase
    {
        IEnumerable<IFrmPaymentSummary> GetFrmPaymentSummary(FormFilterParameters filterParams);

        IEnumerable<IFrmPaymentSummaryETP> GetFrmPaymentSummaryETP(FormFilterParameters filterParams);

        IEnumerable<IFrmPaySlipSummary> GetFrmPaySlipSummary(FormFilterParameters filterParams);

        IEnumerable<IFrmPaySlipSummaryMYOBB> GetFrmPaySlipSummaryMYOBB(FormFilterParameters filterParams);

        IEnumerable<IFrmLaserChequePayCheque> GetLaserChequePayChequeDetails(FormFilterParameters filterParams);

        IEnumerable<IRptPayRunVerification> GetPayRunSummary(int payRunId, string frequency);

        IEnumerable<IRptDeductionPayrollCategory> GetRFDeductionPayrollCategoryList();

        IEnumerable<IRptEmploymentDetails> GetRFEmploymentDetails();

        IEnumerable<IRptSuperannuationPaymentsByFund> GetRFSuperannuationPaymentsByFund(SuperannuationPaymentsFilter filter);

        IEnumerable<IRptEmployeePaymentSummary> GetRptPaymentSummaryVerification(int payrollYear, int paymentSummarySessionId, IEnumerable<int> employeeIds);

        IEnumerable<IRptStandardPayDetails> GetStandardPayDetails();

        IEnumerable<ISuperannuationFundSummary> GetSuperannuationFundSummary();

        IEnumerable<IRptRegisterDetail> GetPayrollCategorySummary(DateTime fromDate, DateTime toDate, ReportingPeriod reportingPeriod);

        IEnumerable<IRptRegisterDetail> GetRegisterDetail(DateTime fromDate, DateTime toDate, ReportingPeriod reportingPeriod);

        IEnumerable<IRptEmployeesActivityDetail> GetRFEmployeesActivityDetail(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptEmployeesActivitySummary> GetRFEmployeesActivitySummary(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptEmployeesPayrollAdvice> GetRFEmployeesPayrollAdvice(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptLiabilitiesPaymentRegisterDetail> GetRFPayLiabilitiesPayRegisterDetail(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptPayrollAmountByCategory> GetRFPayrollAmountByCategory(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptPayrollJournal> GetRFPayrollJournal(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptPayrollLiabilityByCategory> GetRFPayrollLiabilityByCategory(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptPayrollSummary> GetRFPayrollSummary(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptStatePayrollTax> GetRFStatePayrollTax(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptSuperannuationAccrualByCategory> GetRFSuperannuationAccrualByCategory(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptSuperannuationAccrualByFund> GetRFSuperannuationAccrualByFundDetail(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptSuperannuationAccrualByFund> GetRFSuperannuationAccrualByFundSummary(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptSuperannuationEmployeeAdviceDetail> GetRFSuperannuationEmployeeAdviceDetail(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptPayrollTimesheet> GetRFTimesheets(DateTime toDate);

        IEnumerable<IRptPayrollTimesheetUnprocessed> GetRFTimesheetsUnprocessed(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptEmployeeSuperannuationAdviceSummary> GetRptEmployeeSuperanuationAdviceSummary(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptEntitlementBalanceDetail> GetRptEntitlementBalanceDetails(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptEntitlementBalance> GetRptEntitlementBalanceSummaries(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptPayrollCategoryTransactions> GetRptPayrollCategoryTransactions(DateTime fromDate, DateTime toDate);
    }

    public interface IPresentationPurchasesReportsService : IServiceBase
    {
        IEnumerable<IRptPurchaseBillTransactions> GetPurchaseBillList();

        IEnumerable<IRptPayablesAgeingDetail> GetAgeingDetail(DateTime asOfDate, bool useInvoiceTerms, bool includeChequesOnHand, bool include0Balances);

        IEnumerable<IRptPayablesAgeingSummary> GetAgeingSummary(DateTime asOfDate, bool useInvoiceTerms, bool includeChequesOnHand, bool include0Balances);

        IEnumerable<IRptPayablesSummaryWithTax> GetPayablesSummaryWithTax(DateTime asOfDate);

        IEnumerable<IRptPurchaseBillTransactions> GetPurchaseBillTransactions(DateTime fromDate, DateTime toDate, int sourceJournal, IEnumerable<int> selectedCards);

        IRptPurchaseRegisterDetailComposite GetPurchaseRegisterDetail(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptPurchaseRegisterOpenItemReceipts> GetPurchaseRegisterOpenItemReceipts(DateTime fromDate, DateTime toDate);

        IRptCompositeRecords<IRptSupplierAnalysePurchases> GetSupplierAnalysePurchases(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptSupplierAnalysePurchasesFYComparison> GetSupplierAnalysePurchasesFYComparison(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate);

        IEnumerable<IRptSupplierAnalysePurchasesMultiPeriod> GetSupplierAnalysePurchasesMultiPeriod(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptSupplierPayments> GetSupplierPayments(DateTime fromDate, DateTime toDate);

        IRptCompositeRecords<IRptSupplierPurchasesDetail> GetSupplierPurchaseDetail(DateTime fromDate, DateTime toDate, PurchaseReportStatus status);

        IEnumerable<IRptSupplierPurchasesSummary> GetSupplierPurchaseSummary(DateTime fromDate, DateTime toDate, PurchaseReportStatus status, IEnumerable<int> selectedCards);

        IEnumerable<IRptToDoListExpiringDiscounts> GetToDoListExpiringDiscounts(DateTime asOfDate);

        IEnumerable<IRptToDoListPayables> GetToDoListPayables(DateTime asOfDate);
    }

    public interface IPresentationPurchasesService : IServiceBase
    {
        IEnumerable<IFrmItemPurchaseOrder> GetItemPurchaseOrder(FormFilterParameters filterParams);

        IEnumerable<IFrmLaserCheque> GetLaserChequeDetails(FormFilterParameters filterParams);

        IEnumerable<IFrmLaserChequePayable> GetLaserChequePayableDetails(FormFilterParameters filterParams);

        IEnumerable<IFrmLaserChequeRefund> GetLaserChequeRefundDetails(FormFilterParameters filterParams);

        IEnumerable<IFrmLaserChequeRegular> GetLaserChequeRegularDetails(FormFilterParameters filterParams);

        IEnumerable<IFrmProfessionalPurchaseOrder> GetProfessionalPurchaseOrder(FormFilterParameters filterParams);

        IEnumerable<IFrmRemittanceAdviceSummary> GetRemittanceAdvicePayBills(FormFilterParameters filterParams);

        IEnumerable<IFrmRemittanceAdviceSummary> GetRemittanceAdviceSpendMoney(FormFilterParameters filterParams);

        IEnumerable<IFrmServicePurchaseOrder> GetServicePurchaseOrder(FormFilterParameters filterParams);
    }

    public interface IPresentationSalesReportsService : IServiceBase
    {
        IEnumerable<IRptCustomerReimbursableExpenses> GetCustomerReimbursableExpenses();

        IEnumerable<IRptSalesInvoiceTransactions> GetSalesInvoiceList();

        IEnumerable<IRptActivityAnalyseSales> GetActivityAnalyseSales(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptActivityAnalyseSalesFYComparison> GetActivityAnalyseSalesFYComparison(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate);

        IEnumerable<IRptActivityAnalyseSalesMultiPeriod> GetActivityAnalyseSalesMultiPeriod(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptActivitySaleDetail> GetActivitySaleDetail(DateTime fromDate, DateTime toDate, SaleReportStatus status, IEnumerable<int> activityIdsToFilter, IEnumerable<int> employeeIdsToFilter, IEnumerable<int> referralIdsToFilter, IEnumerable<int> categoryIdsToFilter, IEnumerable<int> shippingMethodIdsToFilter);

        IEnumerable<IRptReceivablesAgeingDetail> GetAgeingDetail(DateTime asOfDate, bool useInvoiceTerms, bool includeChequesOnHand, bool include0balances, IEnumerable<int> cardIdsToFilter);

        IEnumerable<IRptReceivablesAgeingSummary> GetAgeingSummary(DateTime asOfDate, bool useInvoiceTerms, bool includeChequesOnHand, bool include0balances, IEnumerable<int> cardIdsToFilter);

        IEnumerable<IRptCustomerAnalyseSales> GetCustomerAnalyseSales(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptCustomerAnalyseSalesFYComparison> GetCustomerAnalyseSalesFYComparison(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate);

        IEnumerable<IRptCustomerAnalyseSalesMultiPeriod> GetCustomerAnalyseSalesMultiPeriod(DateTime fromDate, DateTime toDate);

        IRptCustomerPaymentClosedInvoicesComposite GetCustomerPaymentClosedInvoices(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptCustomerSaleSummary> GetCustomerSaleSummary(DateTime fromDate, DateTime toDate, SaleReportStatus status);

        IEnumerable<IRptGISCustomer> GetGISCustomerList(DateTime fromDate, DateTime toDate, SaleReportStatus status);

        IEnumerable<IRptGISSale> GetGISSaleList(DateTime fromDate, DateTime toDate, SaleReportStatus status);

        IEnumerable<IRptItemAnalyseSalesFYComparison> GetItemAnalyseSalesFYComparison(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate);

        IEnumerable<IRptReceivablesSummaryWithTax> GetReceivablesSummaryWithTax(DateTime asOfDate);

        IEnumerable<IRptReferralSourceSummary> GetReferralSourceSummary(DateTime fromDate, DateTime toDate, IEnumerable<int> referralSourceFilter, SaleReportStatus salesReportStatus, decimal? amountFilterFrom, decimal? amountFilterTo, string idFilterFrom, string idFilterTo, string referenceForCardFromFilter, string referenceForCardToFilter, DateTime? promisedDateFrom, DateTime? promisedDateTo, IEnumerable<int> categoriesFilter, IEnumerable<int> employeeFilter, IEnumerable<int> shipViaFilter);

        IEnumerable<IRptSalesCustomerPayment> GetSalesCustomerPayment(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptSalesInvoiceTransactions> GetSalesInvoiceTransactions(DateTime fromDate, DateTime toDate, int? sourceJournal);

        IEnumerable<IRptSalesPersonAnalyseSales> GetSalesPersonAnalyseSales(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptSalesPersonAnalyseSalesFYComparison> GetSalesPersonAnalyseSalesFYComparison(DateTime fromDate, DateTime toDate, DateTime selectedFromDate, DateTime selectedToDate);

        IEnumerable<IRptSalesPersonAnalyseSalesMultiPeriod> GetSalesPersonAnalyseSalesMultiPeriod(DateTime fromDate, DateTime toDate);

        IRptCompositeRecords<IRptSalesRegisterDetail> GetSalesRegisterDetail(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptToDoListOrders> GetToDoListOrders(DateTime asOfDate, BusinessEventOfType eventType);

        IEnumerable<IRptToDoListReceivables> GetToDoListReceivables(DateTime asOfDate);
    }

    public interface IPresentationSalesService : IServiceBase
    {
        IEnumerable<IFrmStatementInvoiceSummary> GetInvoiceStatement(FormFilterParameters filterParams, DateTime stmtDate, bool upToStmtDate, bool includeZeroBalance, bool useDefaultAgeingPeriods);

        IEnumerable<IFrmItemInvoiceHeader> GetItemLabel(FormFilterParameters filterParams);

        IEnumerable<IFrmItemInvoiceHeader> GetItemPackingSlip(FormFilterParameters filterParams);

        IEnumerable<IFrmMailingLabelSummary> GetMailingLabelSummary(FormFilterParameters filterParams);

        IEnumerable<IFrmProfessionalInvoiceHeader> GetProfessionalInvoiceNew(FormFilterParameters filterParams);

        IEnumerable<IFrmProfessionalInvoiceHeader> GetProfessionalLabel(FormFilterParameters filterParams);

        IEnumerable<IFrmProfessionalInvoiceHeader> GetProfessionalPackingSlip(FormFilterParameters filterParams);

        IEnumerable<IFrmReceiptsSummary> GetReceiptsSummary(FormFilterParameters filterParams);

        IEnumerable<IFrmServiceInvoiceHeader> GetServiceLabel(FormFilterParameters filterParams);

        IEnumerable<IFrmServiceInvoiceHeader> GetServicePackingSlip(FormFilterParameters filterParams);

        IEnumerable<IFrmStatementInvoiceSummary> GetStatementActivity(FormFilterParameters filterParams, DateTime fromDate, DateTime stmtDate, bool upToStmtDate, bool includeZeroBalance, bool useDefaultAgeingPeriods);

        IEnumerable<IFrmTimeBillingInvoiceHeader> GetTimeBillingInvoice(FormFilterParameters filterParams);

        IEnumerable<IFrmTimeBillingInvoiceHeader> GetTimeBillingLabel(FormFilterParameters filterParams);
    }

    public interface IPresentationSBEReportsService : IServiceBase
    {
        IEnumerable<IRptAccountTransactionCash> GetAccountTransactionCash(DateTime fromDate, DateTime toDate, Period13Options option);

        IEnumerable<IRptProfitAndLossAccrual> GetProfitAndLossCash(DateTime fromDate, DateTime toDate, Period13Options option);
    }

    public interface IPresentationTimeBillingReportsService : IServiceBase
    {
        IEnumerable<IRptTimeBillingSummary> GetActivityLogDetails(DateTime fromDate, DateTime toDate, IEnumerable<int> cardId, IEnumerable<int> jobId, IEnumerable<int> activityId, ActivityType activityType, decimal? fromAmount, decimal? toAmount, ActivityStatus activityStatus, string notes);

        IEnumerable<IRptTimeBillingSummary> GetActivitySummary(IRptTimeBillingFilters timeBillingFilters);

        IEnumerable<IRptTimeBillingSummary> GetEmployeeDetails(DateTime fromDate, DateTime toDate, IEnumerable<int> cardId, IEnumerable<int> jobId, IEnumerable<int> activityId, ActivityType activityType, decimal? fromAmount, decimal? toAmount, SlipStatus activitySlipStatus, string notes);

        IEnumerable<IRptTimeBillingSummary> GetEmployeeSummary(DateTime fromDate, DateTime toDate, IEnumerable<int> cardId, IEnumerable<int> jobId, IEnumerable<int> activityId, ActivityType activityType, decimal? fromAmount, decimal? toAmount, SlipStatus activitySlipStatus, string notes, string fromId, string toId, SubtotalBy subTotalType);

        IEnumerable<IRptTimeBillingSummary> GetOtherTimeBillingReportsActivitiesList(ActivityType activityType);

        IEnumerable<IRptTimeBillingSummary> GetProductivityDetails(IRptTimeBillingFilters timeBillingFilters);

        IEnumerable<IRptTimeBillingSummary> GetProductivitySummary(IRptTimeBillingFilters timeBillingFilters);

        IEnumerable<IRptActivitySummary> GetActivityList();

        IEnumerable<IRptTimeBillingSummary> GetJobDetail(DateTime fromDate, DateTime toDate, IEnumerable<int> jobRecordIds, SlipStatus activityStatus, ActivityType activityType);

        IEnumerable<IRptTimeBillingSummary> GetJobSummary(DateTime fromDate, DateTime toDate, IEnumerable<int> jobRecordIds, SlipStatus activityStatus, ActivityType activityType, SubtotalBy subtotalBy);

        IEnumerable<IRptTimeBillingSummary> GetCustomerDetails(DateTime fromDate, DateTime toDate, decimal? fromAmount, decimal? toAmount, SlipStatus activitySlipStatus, ActivityType activityType);

        IEnumerable<IRptTimeBillingSummary> GetCustomerSummary(DateTime fromDate, DateTime toDate, string fromId, string toId, decimal? fromAmount, decimal? toAmount, IEnumerable<int> activityId, IEnumerable<int> jobId, IEnumerable<int> cardId, SlipStatus activitySlipStatus, ActivityType activityType, SubtotalBy subTotalType, string notes, string customList1, string customList2, string customList3);

        IEnumerable<IRptTimeBillingSummary> GetOtherTimeBillingReportsUnprocessedActivitySlips(DateTime fromDate, DateTime toDate);

        IEnumerable<IRptTimeBillingSummary> GetTimeBillingSummary(DateTime fromDate, DateTime toDate);
    }

    public interface IPresentationTransactionJournalReportsService : IServiceBase
    {
        IEnumerable<IRptTransactionJournal> GetTransactionJournalFiltered();

        IEnumerable<IRptUser> GetUserList();

        IEnumerable<IRptJournals> GetJournalHeader(int id, int journalType);

        IEnumerable<IRptTransactionJournal> GetTransactionJournal(DateTime? fromDate, DateTime? toDate, int? journalType, Period13Options period13Option, bool? isDisbursement);
    }

    public interface ISecurityAuditPresentationService : IServiceBase
    {
        IEnumerable<IRptTransactionJournalSecurityAudit> GetTransactionJournalSecurityAudit(DateTime? sessionFromDate, DateTime? sessionToDate, DateTime? transactionFromDate, DateTime? transactionToDate, int? journalType, SecurityAuditJournalTransactionOperationType operationType);

        IEnumerable<IUserAuditSummary> GetUserAuditSummary(DateTime dateFrom, DateTime dateTo);
    }

    public interface IContractorPaymentsService : IServiceBase
    {
        IEnumerable<IContractorPaymentsTransaction> RunReport(DateTime fromDate, DateTime toDate);
    }

    public class FormFilterParameters
    {
        public int[] FormIds { get; set; }

        public FormInvoiceStatus InvoiceFormType { get; set; }

        public PurchaseOrderFormType PurchaseOrderFormType { get; set; }
    }
}
