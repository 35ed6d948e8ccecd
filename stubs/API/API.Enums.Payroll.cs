// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Enums.Payroll
{
    public enum SuperannuationContributionBasis
    {
        EmployeeAdditional,
        GetLocalisedText,
        None,
        Ordinary,
        Salary,
        SalarySacrifice,
        Surcharge,
        Wage,
    }
}
