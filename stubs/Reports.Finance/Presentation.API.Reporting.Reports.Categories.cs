// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Categories
{
    public interface IRptCategoriesActivitySummary
    {
    }

    public interface IRptCategoriesGeneralLedgerSummary
    {
    }

    public interface IRptCategoriesProfitAndLoss
    {
    }

    public interface IRptCategoriesActivityDetail
    {
    }

    public interface IRptCategoriesBalanceSheet
    {
    }
}
