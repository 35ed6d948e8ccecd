// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.API.Services.PayrollAU
{
    public interface ITaxTableService : IServiceBase
    {
        bool IsTaxTableDataLoaded();

        DateTime? GetTaxTableRevisionDate();
    }

    public interface IPayrollSettingsService : IServiceBase
    {
        IPayrollSettings GetPayrollSettings();
    }
}
