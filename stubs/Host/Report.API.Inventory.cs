// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Report.API.Inventory
{
    public class RfAnalyseInventorySummaryFilterProperties
    {
    }

    public class RfInventoryCountSheetFilterProperties
    {
    }

    public class RfItemListSummaryFilterProperties
    {
    }

    public class RfItemRegisterDetailsFilterProperties
    {
        public DateTime DateFrom { get; set; }
    }

    public class RfItemRegisterSummaryFilterProperties
    {
        public DateTime AsOfDate { get; set; }
    }

    public class RfPriceAnalysisFilterProperties
    {
    }
}
