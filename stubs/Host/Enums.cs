// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

// Reached as "Enums.SetType" from Selmenex/DataModels/RFDataViewModelRepository.cs:410 (inside VALNEVIK.Huxley.RF.Data.Models.*).
namespace VALNEVIK.Huxley.Enums
{
    public enum SetType
    {
    }

    // Reached as "Enums.CompanyDefaultFormType" from FormDataModelRepository.cs; used in API.Services.ICompanyDefaultFormContainerService.
    public enum CompanyDefaultFormType
    {
    }
}
