/*
 * Exposes two custom-list lookups from the static RFDataViewModelFactory through an interface, so
 * callers can depend on IRFDataViewModelFactoryWrapper instead of the static class and substitute
 * another implementation. Each method forwards its arguments unchanged and returns the factory's
 * result as is.
 */
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    public interface IRFDataViewModelFactoryWrapper
    {
        IEnumerable<ICustomListLookup> GetCustomLists(IEnumerable<int> listIndexes, int custList);

        IEnumerable<ICustomListValueLookup> GetCustomListValue(IEnumerable<int> customListIds);
    }

    public class RFDataViewModelFactoryWrapper : IRFDataViewModelFactoryWrapper
    {
        public IEnumerable<ICustomListLookup> GetCustomLists(IEnumerable<int> listIndexes, int custList)
        {
            return RFDataViewModelFactory.GetCustomLists(listIndexes, custList);
        }

        public IEnumerable<ICustomListValueLookup> GetCustomListValue(IEnumerable<int> customListIds)
        {
            return RFDataViewModelFactory.GetCustomListValue(customListIds);
        }
    }
}
