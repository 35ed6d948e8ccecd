// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Report.API.Inventory
{
    public class RfItemAnalyseSalesFilterProperties
    {
    }

    public class RfItemListSummaryFilterProperties
    {
    }

    public class RfAnalyseInventorySummaryFilterProperties
    {
    }

    public class RfInventoryCountSheetFilterProperties
    {
    }

    public class RfItemRegisterDetailsFilterProperties
    {
    }

    public class RfItemRegisterSummaryFilterProperties
    {
    }

    public class RfPriceAnalysisFilterProperties
    {
    }

    public class RfItemSalesHistoryFilterProperties
    {
    }

    public interface IUIProductProfile
    {
    }

    public interface IBaseBusinessEventSummary
    {
    }

    public class AccountDetailType
    {
    }

    public class CardDetailType
    {
    }

    public class CardDetailPayrollSubType
    {
    }

    public class RFSupplierPaymentHistoryFilterProperties
    {
    }
}
