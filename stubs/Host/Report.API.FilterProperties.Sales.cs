// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Report.API.FilterProperties.Sales
{
    public class RfItemSaleSummaryFilterProperties
    {
    }

    public class RfItemAnalyseSalesMultiPeriodFilterProperties
    {
    }

    public class RfItemAnalyseSalesFilterProperties
    {
    }

    public class RfItemSalesHistoryFilterProperties
    {
    }
}
