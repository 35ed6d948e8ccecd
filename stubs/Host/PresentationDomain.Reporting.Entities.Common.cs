// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Common
{
    public class RptActivity : IRptActivity
    {
        public string Description { get; set; }

        public int Id { get; set; }

        public string Identifier { get; set; }

        public string Name { get; set; }

        public decimal? Rate { get; set; }

        public string UnitDescription { get; set; }
    }
}
