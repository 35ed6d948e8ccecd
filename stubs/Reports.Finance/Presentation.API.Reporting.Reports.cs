// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports
{
    public interface IRptCardHistory
    {
        CardHistory History { get; set; }

        int Id { get; set; }

        CardSummary Summary { get; set; }
    }
}
