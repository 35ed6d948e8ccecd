// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common
{
    public enum SalePurchaseReportStatus
    {
        Closed,
        Open,
        Order,
        Quote,
        Recorded,
    }

    public interface IRptCurrency
    {
    }

    public interface IRptReceivablesBase
    {
    }

    public interface IRptForeignCurrency
    {
    }

    public interface IRptSupplierPaymentHistory
    {
    }

    public interface IRptTerm
    {
    }

    public interface IRptCustomerLedger
    {
    }

    public interface IRptUser
    {
    }

    public interface IRptActivity
    {
    }

    public interface IRptCustomField
    {
    }

    public interface IRptCustomList
    {
    }

    public interface IRptCustomListValue
    {
    }

    public interface IRptRecurringTransaction
    {
    }

    public interface IRptReferralSource
    {
    }

    public interface IRptShippingMethod
    {
    }

    public interface IRptPayablesReconciliationBase
    {
    }

    public interface IRptSupplierLedger
    {
    }

    public interface IRptCustomerSaleSummary
    {
    }
}
