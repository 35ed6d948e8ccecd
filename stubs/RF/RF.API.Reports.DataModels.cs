// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.Reports.DataModels
{
    public class CustomFieldType
    {
    }

    public interface IRFCustomFieldDataModel
    {
    }

    public interface IRFCustomListDataModel
    {
    }

    public interface IRptCustomValues
    {
    }
}
