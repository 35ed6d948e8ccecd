// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.Reports.DataModels.Views
{
    /// <summary>
    /// Kind of transaction a recurring template creates.
    /// </summary>
    public enum TemplateType
    {
        PurchaseOrders,
        PurchaseQuotes,
        SalesOrders,
        SalesQuotes,
    }

    /// <summary>
    /// The schedule of a recurring transaction.
    /// </summary>
    public interface IScheduleList
    {
    }

    public enum ScheduleType
    {
    }

    public enum ScheduleFrequency
    {
    }
}
