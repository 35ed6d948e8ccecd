// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public class ReportingPeriod
    {
    }

    public interface IUIUserPreferences
    {
    }

    public enum SecurityAuditJournalTransactionOperationType
    {
        Delete,
        Edit,
        New,
        Reversed,
        Save,
        System,
    }

    public interface IUIContext
    {
    }
}
