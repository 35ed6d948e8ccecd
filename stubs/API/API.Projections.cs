// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Projections
{
    public interface IPayrollCategoryProjection
    {
        string Description { get; set; }

        int? CalculationBasis { get; set; }
    }
}
