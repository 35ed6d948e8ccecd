// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Report.API.FilterProperties
{
    public class RfGeneralLedgerDetailFilterProperties
    {
    }

    public class RFSupplierPaymentHistoryFilterProperties
    {
    }
}
