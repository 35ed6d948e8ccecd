// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Enums
{
    public enum SecurityAuditJournalTransactionOperationType
    {
        Delete,
        Edit,
        New,
        Reversed,
        Save,
        System,
    }
}
