// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.GstSalesTax
{
    public interface IRptGSTSummary
    {
    }

    public class RptTaxInfo
    {
    }

    public interface IRptGSTAdjustment
    {
    }
}
