// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;

namespace VALNEVIK.Huxley.RF.API.Core.Exceptions
{
    /// <summary>
    /// Error of the reports and forms layer, e.g. a factory used before its company data context was set.
    /// </summary>
    public class RFException : Exception
    {
        public RFException(string message)
            : base(message)
        {
        }
    }
}
