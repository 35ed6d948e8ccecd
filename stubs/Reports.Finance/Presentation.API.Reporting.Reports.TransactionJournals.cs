// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TransactionJournals
{
    public interface IRptTransactionJournal
    {
    }

    public interface IRptJournals
    {
    }

    public interface IRptJournalsSecurityAudit
    {
    }

    public interface IRptTransactionJournalSecurityAudit
    {
    }
}
