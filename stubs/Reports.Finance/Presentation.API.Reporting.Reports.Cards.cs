// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards
{
    public interface IRptAddresses
    {
    }

    public interface IRptItemSaleDetail
    {
    }

    public interface IRptCardSummary
    {
    }

    public interface IRptGISCard
    {
    }

    public interface IRptCardAddresses
    {
    }

    public interface IRptCardDetail
    {
    }

    public interface IRptCardIdentifier
    {
    }

    public interface IRptCardContactLog
    {
    }

    public interface IRptCardTransactions
    {
    }

    public interface IRptCardTransactionsHeader
    {
    }

    public interface IRptToDoListOverdueContacts
    {
    }

    public interface IRptEmployeePayAllocation
    {
    }

    public interface IRptCustomerSaleDetail
    {
    }
}
