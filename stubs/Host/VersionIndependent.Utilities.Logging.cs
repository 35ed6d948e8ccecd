// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace VALNEVIK.Huxley.VersionIndependent.Utilities.Logging
{
    public interface ILogger
    {
        void WarningException(string message, Exception exception);
    }

    public static class LogManager
    {
        public static ILogger GetCurrentClassLogger()
        {
            return new TraceLogger();
        }

        private sealed class TraceLogger : ILogger
        {
            public void WarningException(string message, Exception exception)
            {
                Trace.WriteLine("Warning: " + message + (exception == null ? string.Empty : " (" + exception.Message + ")"));
            }
        }
    }
}
