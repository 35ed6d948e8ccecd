// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales
{
    public enum SaleReportStatus
    {
        Intrastat,
        RecurringEstimate,
        RecurringInvoice,
        TransactionJournal,
    }

    public enum SaleReportType
    {
        HistoricalSale,
        Item,
        Miscellaneous,
        Professional,
        Service,
        TimeBilling,
        Undetermined,
    }

    public interface IRptReceivablesSummaryWithTax
    {
    }

    public interface IRptReferralSourceSummary
    {
    }

    public interface IRptSalesCustomerPayment
    {
    }

    public interface IRptItemAnalyseSalesMultiPeriod
    {
    }

    public interface IRptSalesInvoiceTransactions
    {
    }

    public interface IRptSalesRegisterDetail
    {
    }

    public interface IRptAnalyseSalesBase
    {
    }

    public interface IRptCustomerAnalyseSales
    {
    }

    public interface IRptCustomerAnalyseSalesFYComparison
    {
    }

    public interface IRptCustomerAnalyseSalesMultiPeriod
    {
    }

    public interface IRptItemAnalyseSales
    {
    }

    public interface IRptReceivablesAgeingDetail
    {
    }

    public interface IRptSalesPersonAnalyseSales
    {
    }

    public interface IRptSalesPersonAnalyseSalesFYComparison
    {
    }

    public interface IRptSalesPersonAnalyseSalesMultiPeriod
    {
    }

    public interface IRptReceivablesAgeingSummary
    {
    }

    public interface IRptActivityAnalyseSales
    {
    }

    public interface IRptActivityAnalyseSalesFYComparison
    {
    }

    public interface IRptActivityAnalyseSalesMultiPeriod
    {
    }

    public interface IRptActivitySaleDetail
    {
    }

    public interface IRptActivitySaleSummary
    {
    }

    public interface IRptActivitySaleLine
    {
    }

    public interface IRptCustomerPaymentClosedInvoices
    {
    }

    public interface IRptGISCustomer
    {
    }

    public interface IRptGISSale
    {
    }

    public interface IRptToDoListOrders
    {
    }

    public interface IRptToDoListReceivables
    {
    }
}
