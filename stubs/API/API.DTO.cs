// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.DTO
{
    public interface IPayRun
    {
    }

    public interface IEmploymentClassificationLookup
    {
    }

    public interface IEmployeePayrollDetailProjection
    {
    }

    public interface IEmployeePaymentTemplate
    {
    }

    public interface IEmployeePaymentTemplateFinancialLineJobAllocation
    {
    }

    public interface IEmployeePaymentTemplateFinancialLine
    {
    }

    public interface IEmployeePaymentTemplateHourlyWagesLine
    {
    }
}
