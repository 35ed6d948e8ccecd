// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Report.API.Entities
{
    public interface IRptReceivablesReconciliationDetail
    {
    }

    public interface IRptReceivableReconciliationSummary
    {
    }

    public interface IRptCategoriesGeneralLedgerDetail
    {
    }

    public interface IRptPayablesReconciliationDetail
    {
    }

    public interface IRptPayablesReconciliationSummary
    {
    }

    public interface IRptInventoryValueReconciliation
    {
    }
}
