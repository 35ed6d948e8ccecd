// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace VALNEVIK.Huxley.UI.Utilities
{
    /// <summary>The host's message box; the stand-in writes the message to the trace listeners.</summary>
    public static class MessageBoxAlert
    {
        public static void Show(MessageBoxAlertType alertType, string message)
        {
            Trace.WriteLine(alertType + ": " + message);
        }

        public static void ShowErrorMessage(Exception ex)
        {
            Trace.WriteLine("Error: " + (ex == null ? string.Empty : ex.Message));
        }
    }

    public enum MessageBoxAlertType
    {
        Information,
        Warning,
    }
}
