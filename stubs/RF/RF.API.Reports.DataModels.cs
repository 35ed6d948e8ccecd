// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;

namespace VALNEVIK.Huxley.RF.API.Reports.DataModels
{
    /// <summary>
    /// Kind of a custom field of a card or record.
    /// </summary>
    public enum CustomFieldType
    {
    }

    /// <summary>
    /// Labels of the custom fields; RFCustomFieldDataModel (src) implements it.
    /// </summary>
    public interface IRFCustomFieldDataModel
    {
        string GetLabel(CustomFieldType type, int listIndex);
    }

    /// <summary>
    /// Labels and values of the custom lists; RFCustomListDataModel (src) implements it.
    /// </summary>
    public interface IRFCustomListDataModel
    {
        string GetLabel(VALNEVIK.Huxley.API.Entities.CustomListType type, int listIndex);

        string[] GetValues(VALNEVIK.Huxley.API.Entities.CustomListType type, int listIndex);
    }

    /// <summary>
    /// Custom fields, custom lists and list values of the company file.
    /// </summary>
    public interface IRptCustomValues
    {
        IEnumerable<IRptCustomField> CustomFields { get; set; }

        IEnumerable<IRptCustomList> CustomLists { get; set; }

        IEnumerable<IRptCustomListValue> CustomListValues { get; set; }
    }
}
