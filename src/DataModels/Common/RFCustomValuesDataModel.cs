/*
 * Bundles the custom field and custom list lookups built from one IRptCustomValues result. Also
 * defines RFCompositeDataModel, a list of RFDataModel rows that carries the same two lookups
 * alongside the rows.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.API.Reports.DataModels;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using VALNEVIK.Huxley.API.Entities;
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFCustomValuesDataModel
    {
        /// <summary>
        /// Constructor that takes in an instance of IRptCustomValues
        /// </summary>
        /// <param name="customValues">The query result set</param>
        public RFCustomValuesDataModel(IRptCustomValues customValues)
        {
            // Guard clause
            if (customValues == null) return;

            // When customValues is null, both properties stay null, so callers must check them
            // before calling GetLabel or GetValues.
            CustomFieldDataModel = new RFCustomFieldDataModel(customValues.CustomFields);
            CustomListDataModel = new RFCustomListDataModel(customValues.CustomLists, customValues.CustomListValues);
        }

        public RFCustomFieldDataModel CustomFieldDataModel
        {
            get; 
            internal set;
        }

        public RFCustomListDataModel CustomListDataModel
        {
            get; 
            internal set;
        }
    }

    /// <summary>
    /// Inherits List, so rows are added and enumerated directly. The two lookups have internal
    /// setters and start null until code in this assembly assigns them.
    /// </summary>
    public class RFCompositeDataModel<TRfDataModel> : List<TRfDataModel> where TRfDataModel : RFDataModel
    {
        public RFCustomFieldDataModel CustomFieldDataModel
        {
            get; 
            internal set;
        }

        public RFCustomListDataModel CustomListDataModel
        {
            get; 
            internal set;
        }
    }
}
