// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Resources.Strings.Banking
{
    /// <summary>
    /// Kind of a reconciliation report row; src casts the row's int ReconcileType to it.
    /// </summary>
    public enum ReconcilationReportDataType
    {
    }
}
