// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms
{
    /// <summary>Category names of form fields; constants because src uses them as attribute arguments.</summary>
    public static class ReportCategoryResources
    {
        public const string Category_ChequeAmount = "Cheque Amount";
    }

    /// <summary>Options of the NZ GST return form: src only passes them from its parameters to the host's service.</summary>
    public interface INZGSTReturnOptions
    {
    }
}
