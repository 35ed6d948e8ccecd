// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.Jobs
{
    public interface IRptJobs
    {
        int Id { get; set; }

        int JobId { get; set; }

        string JobName { get; set; }

        string JobNumber { get; set; }
    }

    public interface IRptJobsBudgetHistory : IRptJobs
    {
        string AccountName { get; set; }

        string AccountNumber { get; set; }

        decimal Budget { get; set; }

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

        decimal CurrentYearEndAdjustment { get; set; }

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

        decimal OpeningBalance { get; set; }
    }

    public interface IRptJobsHistory : IRptJobs
    {
        decimal CYPeriod10COS { get; set; }

        decimal CYPeriod10Exp { get; set; }

        decimal CYPeriod10Inc { get; set; }

        decimal CYPeriod11COS { get; set; }

        decimal CYPeriod11Exp { get; set; }

        decimal CYPeriod11Inc { get; set; }

        decimal CYPeriod12COS { get; set; }

        decimal CYPeriod12Exp { get; set; }

        decimal CYPeriod12Inc { get; set; }

        decimal CYPeriod13COS { get; set; }

        decimal CYPeriod13Exp { get; set; }

        decimal CYPeriod13Inc { get; set; }

        decimal CYPeriod1COS { get; set; }

        decimal CYPeriod1Exp { get; set; }

        decimal CYPeriod1Inc { get; set; }

        decimal CYPeriod2COS { get; set; }

        decimal CYPeriod2Exp { get; set; }

        decimal CYPeriod2Inc { get; set; }

        decimal CYPeriod3COS { get; set; }

        decimal CYPeriod3Exp { get; set; }

        decimal CYPeriod3Inc { get; set; }

        decimal CYPeriod4COS { get; set; }

        decimal CYPeriod4Exp { get; set; }

        decimal CYPeriod4Inc { get; set; }

        decimal CYPeriod5COS { get; set; }

        decimal CYPeriod5Exp { get; set; }

        decimal CYPeriod5Inc { get; set; }

        decimal CYPeriod6COS { get; set; }

        decimal CYPeriod6Exp { get; set; }

        decimal CYPeriod6Inc { get; set; }

        decimal CYPeriod7COS { get; set; }

        decimal CYPeriod7Exp { get; set; }

        decimal CYPeriod7Inc { get; set; }

        decimal CYPeriod8COS { get; set; }

        decimal CYPeriod8Exp { get; set; }

        decimal CYPeriod8Inc { get; set; }

        decimal CYPeriod9COS { get; set; }

        decimal CYPeriod9Exp { get; set; }

        decimal CYPeriod9Inc { get; set; }

        decimal LYPeriod10COS { get; set; }

        decimal LYPeriod10Exp { get; set; }

        decimal LYPeriod10Inc { get; set; }

        decimal LYPeriod11COS { get; set; }

        decimal LYPeriod11Exp { get; set; }

        decimal LYPeriod11Inc { get; set; }

        decimal LYPeriod12COS { get; set; }

        decimal LYPeriod12Exp { get; set; }

        decimal LYPeriod12Inc { get; set; }

        decimal LYPeriod13COS { get; set; }

        decimal LYPeriod13Exp { get; set; }

        decimal LYPeriod13Inc { get; set; }

        decimal LYPeriod1COS { get; set; }

        decimal LYPeriod1Exp { get; set; }

        decimal LYPeriod1Inc { get; set; }

        decimal LYPeriod2COS { get; set; }

        decimal LYPeriod2Exp { get; set; }

        decimal LYPeriod2Inc { get; set; }

        decimal LYPeriod3COS { get; set; }

        decimal LYPeriod3Exp { get; set; }

        decimal LYPeriod3Inc { get; set; }

        decimal LYPeriod4COS { get; set; }

        decimal LYPeriod4Exp { get; set; }

        decimal LYPeriod4Inc { get; set; }

        decimal LYPeriod5COS { get; set; }

        decimal LYPeriod5Exp { get; set; }

        decimal LYPeriod5Inc { get; set; }

        decimal LYPeriod6COS { get; set; }

        decimal LYPeriod6Exp { get; set; }

        decimal LYPeriod6Inc { get; set; }

        decimal LYPeriod7COS { get; set; }

        decimal LYPeriod7Exp { get; set; }

        decimal LYPeriod7Inc { get; set; }

        decimal LYPeriod8COS { get; set; }

        decimal LYPeriod8Exp { get; set; }

        decimal LYPeriod8Inc { get; set; }

        decimal LYPeriod9COS { get; set; }

        decimal LYPeriod9Exp { get; set; }

        decimal LYPeriod9Inc { get; set; }

        decimal OpenBalCOS { get; set; }

        decimal OpenBalExp { get; set; }

        decimal OpenBalInc { get; set; }
    }
}
