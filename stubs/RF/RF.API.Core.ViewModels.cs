// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.Core.ViewModels
{
    /// <summary>
    /// A row of a report; RFDataModel and the lookup data models (src) implement it.
    /// </summary>
    public interface IRFDataModel
    {
        int Id { get; }

        Type ModelType { get; }
    }

    /// <summary>
    /// Named parameters of a report or form (a value may itself be a collection).
    /// </summary>
    public class RFDataParameterCollection : Dictionary<string, object>
    {
        /// <summary>
        /// The value of the key, or null when the collection has no such key.
        /// </summary>
        public object GetValueElseDefault(string key)
        {
            object value;
            return key != null && TryGetValue(key, out value) ? value : null;
        }
    }
}
