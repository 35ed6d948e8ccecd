/*
 * Implements the data-model interface directly instead of deriving from the shared base. Every
 * value is read on access from the category lookup passed in, with no copying or caching.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Categories
{
    public class RFCategoryLookupDataModel : IRFDataModel, IHasStateDataModel
    {
        private readonly ICategoryLookup _categoryLookup;

        public RFCategoryLookupDataModel(ICategoryLookup categoryLookup)
        {
            _categoryLookup = categoryLookup;
        }

        public string CategoryNumber { get { return _categoryLookup.Identifier; } }
        public string CategoryName { get { return _categoryLookup.Name; } }

        public bool IsActiveState { get { return _categoryLookup.IsActive; } }

        public int Id
        {
            get { return _categoryLookup.Id; }
        }

        public Type ModelType
        {
            // Reports the runtime type of the wrapped lookup, not the type of this class.
            get { return _categoryLookup.GetType(); }
        }
    }
}
