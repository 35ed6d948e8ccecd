// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

// Reached as "Enums.X" from src files in VALNEVIK.Huxley.RF.Data.Models.* (FormDataModelRepository.cs:976,
// Selmenex/DataModels/RFDataViewModelRepository.cs:410); used in API.Services.ICompanyDefaultFormContainerService.
namespace VALNEVIK.Huxley.Enums
{
    public enum CompanyDefaultFormType
    {
    }
}
