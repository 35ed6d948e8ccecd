// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.Reports.DataModels.Views
{
    public class TemplateType
    {
    }

    public interface IScheduleList
    {
    }

    public class ScheduleType
    {
    }

    public class ScheduleFrequency
    {
    }
}
