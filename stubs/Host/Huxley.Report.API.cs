// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Huxley.Report.API
{
    public class Gender
    {
    }

    public class EmploymentType
    {
    }

    public class EmploymentCategory
    {
    }

    public class FrequencyOfPay
    {
    }

    public class EmployeePayBasis
    {
    }
}
