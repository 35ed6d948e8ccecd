// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.Categories
{
    public interface IRptCategoriesHistory
    {
        int AccountId { get; set; }

        string AccountName { get; set; }

        string AccountNumber { get; set; }

        short AccountType { get; set; }

        decimal CYPeriod1 { get; set; }

        decimal CYPeriod10 { get; set; }

        decimal CYPeriod11 { get; set; }

        decimal CYPeriod12 { get; set; }

        decimal CYPeriod2 { get; set; }

        decimal CYPeriod3 { get; set; }

        decimal CYPeriod4 { get; set; }

        decimal CYPeriod5 { get; set; }

        decimal CYPeriod6 { get; set; }

        decimal CYPeriod7 { get; set; }

        decimal CYPeriod8 { get; set; }

        decimal CYPeriod9 { get; set; }

        int CategoryId { get; set; }

        string CategoryName { get; set; }

        string CategoryNumber { get; set; }

        decimal CurrentYearEndAdjustment { get; set; }

        int Id { get; set; }

        decimal LYPeriod1 { get; set; }

        decimal LYPeriod10 { get; set; }

        decimal LYPeriod11 { get; set; }

        decimal LYPeriod12 { get; set; }

        decimal LYPeriod2 { get; set; }

        decimal LYPeriod3 { get; set; }

        decimal LYPeriod4 { get; set; }

        decimal LYPeriod5 { get; set; }

        decimal LYPeriod6 { get; set; }

        decimal LYPeriod7 { get; set; }

        decimal LYPeriod8 { get; set; }

        decimal LYPeriod9 { get; set; }

        decimal LastYearEndAdjustment { get; set; }
    }
}
