// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Services.Core;
using ICustomForm = VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices.ICustomForm;

namespace VALNEVIK.Huxley.API.Services
{
    public interface ICustomFormService : IServiceBase
    {
        ICustomForm GetNewItem();

        void InsertItem(ICustomForm item);

        void UpdateItem(ICustomForm item);

        void DeleteItem(int id);

        IEnumerable<ICustomForm> GetAllCustomForms();

        IEnumerable<ICustomForm> GetCustomFormsByCategory(IEnumerable<int?> formCategories);

        IEnumerable<ICustomForm> GetCustomFormsByCategory(int? formCategory);

        IEnumerable<ICustomForm> GetCustomFormsByNameAndCategory(string formName, int? formCategory);

        // The form type of a custom form is kept in its FormSubCategory (see FormDataModelRepository.SaveCustomForm).
        IEnumerable<ICustomForm> GetCustomFormsByType(int? formSubCategory);

        ICustomForm GetCustomFormByNameAndType(string formName, int? formSubCategory);
    }

    public interface ICompanyDefaultFormContainerService : IServiceBase
    {
        string GetStoredLastUsedFormsValue(VALNEVIK.Huxley.Enums.CompanyDefaultFormType formType);

        void SetStoredLastUsedFormsValue(VALNEVIK.Huxley.Enums.CompanyDefaultFormType formType, string formName);
    }
}
