// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Report.API.FilterProperties.Inventory
{
    public class RfInventoryItemTransactionsFilterProperties
    {
        public RfItemFilterGroup FilterGroup { get; set; }

        public DateTime FromDate { get; set; }

        public Period13Options P13Option { get; set; }

        public int SourceJournal { get; set; }

        public DateTime ToDate { get; set; }
    }
}
