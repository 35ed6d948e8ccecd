// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases
{
    public enum PurchaseReportStatus
    {
        FullyPaid,
        Voided,
    }

    public interface IRptItemPurchasesDetail
    {
    }

    public interface IRptItemPurchasesSummary
    {
    }

    public interface IRptPayablesAgeingSummary
    {
    }

    public interface IRptPayablesBase
    {
    }

    public interface IRptPayablesSummaryWithTax
    {
    }

    public interface IRptPurchaseBillTransactions
    {
    }

    public interface IRptPurchaseRegisterOpenItemReceipts
    {
    }

    public interface IRptSupplierPayments
    {
    }

    public interface IRptSupplierAnalysePurchases
    {
    }

    public interface IRptSupplierAnalysePurchasesFYComparison
    {
    }

    public interface IRptSupplierAnalysePurchasesMultiPeriod
    {
    }

    public class PurchaseReportType
    {
    }

    public interface IRptSupplierPurchasesSummary
    {
    }

    public interface IRptToDoListExpiringDiscounts
    {
    }

    public interface IRptToDoListPayables
    {
    }

    public interface IRptAnalysePurchasesBase
    {
    }

    public interface IRptPurchaseRegisterDetail
    {
    }

    public interface IRptSupplierPurchasesDetail
    {
    }

    public interface IRptSupplierPurchasesLine
    {
    }

    public interface IRptPayablesAgeingDetail
    {
    }
}
