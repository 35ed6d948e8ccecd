// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Enums.Payroll
{
    public enum SuperannuationContributionBasis
    {
        EmployeeAdditional,
        None,
        Ordinary,
        Salary,
        SalarySacrifice,
        Surcharge,
        Wage,
    }

    public enum PaymentMethodEmployee
    {
    }

    public enum DeductionCalculationBasis
    {
        FlatAmount,
    }

    public enum WagePayrollCategoryType
    {
        TimeBilling,
    }
}
