// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.Core.Models
{
    /// <summary>
    /// What the data models and the form factory ask of the company data context: the host's services and the
    /// company's records. RFCompanyDataContext (src) implements it through IRFCompanyDataContext.
    /// </summary>
    public interface IRFServiceContext
    {
        T CreateService<T>() where T : class, VALNEVIK.Huxley.API.Services.Core.IServiceBase;

        VALNEVIK.Huxley.API.Entities.ICompany CompanyInfo { get; }

        VALNEVIK.Huxley.API.Configuration.IIntCompanySettings CompanySettings { get; }

        VALNEVIK.Huxley.API.Configuration.IIntCompanyPreferences CompanyPreferences { get; }

        VALNEVIK.Huxley.API.Configuration.IProductProfile ProductProfile { get; }
    }

    /// <summary>
    /// The local currency of the company file.
    /// </summary>
    public interface ICurrencyFormat
    {
        string CurrencyCode { get; set; }

        string CurrencyName { get; set; }

        string CurrencySymbol { get; set; }
    }
}
