// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Jobs
{
    public interface IRptJobExceptionsInvoice
    {
    }

    public interface IRptJob
    {
    }

    public interface IRptJobProfitAndLoss
    {
    }

    public interface IRptJobReimbursableExpenses
    {
    }

    public interface IRptJobTransaction
    {
    }

    public interface IRptJobActivityDetail
    {
    }

    public interface IRptJobActivitySummary
    {
    }

    public interface IRptJobBudgetAnalysis
    {
    }

    public interface IRptJobExceptionsCash
    {
    }
}
