// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll
{
    public interface IRptEmployeesActivityDetail
    {
    }

    public interface IRptEmployeesActivitySummary
    {
    }

    public interface IRptEntitlementBalanceBase
    {
    }

    public interface IRptEntitlementBalance
    {
    }

    public interface IRptEntitlementBalanceDetail
    {
    }

    public interface IRptPayrollCategoriesPayrollSummary
    {
    }

    public interface IRptSuperannuationPaymentsByFund
    {
    }

    public interface IRptPayrollSummary
    {
    }

    public interface IRptStatePayrollTax
    {
    }

    public interface IRptEmploymentDetails
    {
    }
}
