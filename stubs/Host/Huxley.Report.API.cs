// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

// Named by the top-level "using Huxley.Report.API;" of RFEmploymentDetailsDataModel.cs (a namespace of another version
// of the product, outside VALNEVIK): the enums of the employment details row.
namespace Huxley.Report.API
{
    public enum Gender
    {
    }

    public enum EmploymentType
    {
    }

    public enum EmploymentCategory
    {
    }

    public enum FrequencyOfPay
    {
    }

    public enum EmployeePayBasis
    {
    }

    public enum TerminationMethod
    {
    }
}
