// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.RF.API.Core.Models
{
    // The company data context the host hands to both factories (RFCompanyDataContext in src implements it).
    public interface IRFCompanyDataContext : IRFServiceContext, IDisposable
    {
        IUIContext Context { get; }

        IUIViewPresenter ViewPresenter { get; }
    }
}
