// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Services.Core
{
    // The constraint of CreateService<T>(): every service that src asks the host for.
    public interface IServiceBase
    {
    }

    public interface ICompanyPropertyService : IServiceBase
    {
        ICompanyProperty GetPropertyByName(string name);
    }
}
