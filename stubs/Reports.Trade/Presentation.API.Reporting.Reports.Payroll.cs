// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll
{
    public interface IRptEmployeeSuperDetails
    {
    }

    public interface IRptEmployeeSuperannuationAdviceSummary
    {
    }

    public interface IRptLiabilitiesPaymentRegisterDetail
    {
    }

    public interface IRptEmployeePaymentSummary
    {
    }

    public interface IRptPayrollAmountByCategory
    {
    }

    public interface IRptPayrollCategory
    {
    }

    public interface IRptRegisterDetail
    {
    }

    public interface IRptPayrollCategoryTransactions
    {
    }

    public interface IRptPayrollJournal
    {
    }

    public interface IRptAccountBase
    {
    }

    public interface IRptPayrollLiabilityByCategory
    {
    }

    public interface IRptPayrollTimesheet
    {
    }

    public interface IRptPayrollTimesheetUnprocessed
    {
    }

    public interface IRptSuperannuationAccrualByCategory
    {
    }

    public interface IRptSuperannuationAccrualByFund
    {
    }

    public interface IRptSuperannuationEmployeeAdviceDetail
    {
    }

    public interface IRptSuperannuationFundDetails
    {
    }

    public interface ISuperannuationFundSummary
    {
    }

    public interface IRptRegisterBase
    {
    }

    public interface IRptRegisterSummary
    {
    }

    public interface IRptEmployeePayVerificationLine
    {
    }

    public interface IRptPayRunVerification
    {
    }

    public interface IRptDeductionPayrollCategory
    {
    }

    public interface IRptEmployeesPayrollAdvice
    {
    }

    public interface IRptPayrollEventEmployeeDetails
    {
    }

    public interface IRptPayrollCategoryType
    {
    }

    public interface IRptPayrunRegisterDetail
    {
    }

    public interface IRptPayrunPayrollCategory
    {
    }

    public interface IRptEmployeePayrollDetailsLine
    {
    }

    public interface IRptStandardPayDetails
    {
    }
}
