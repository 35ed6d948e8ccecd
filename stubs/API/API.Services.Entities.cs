// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.API.Services.Entities
{
    public interface ICompanyService : IServiceBase
    {
        ICompany GetCompanyById(int id);
    }

    // Named as the service of IAccount in IUIContext.TryGetReferenceObject<IAccount, IAccountService>.
    public interface IAccountService : IServiceBase
    {
    }

    public interface ICardService : IServiceBase
    {
        List<ICustomer> GetAllCustomersBySellingDetailsPrintedForm(string printedForm);

        void UpdateItems(IEnumerable<ICustomer> items);
    }

    public interface IUserPropertyService : IServiceBase
    {
        IUserProperty GetPropertyByName(string name);

        void DeleteProperty(string name);
    }

    public interface ICustomReportService : IServiceBase
    {
        ICustomReport GetNewItem();

        void InsertItem(ICustomReport item);

        void UpdateItem(ICustomReport item);

        void DeleteItem(int id);

        IEnumerable<ICustomReport> GetAllItems();

        IEnumerable<ICustomReport> GetCustomReportsDetails();

        IEnumerable<ICustomReport> GetCustomReportsByName(string reportName);
    }
}
