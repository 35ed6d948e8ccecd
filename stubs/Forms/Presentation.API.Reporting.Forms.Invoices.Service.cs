// Stand-in for the Huxley host application: declarations with only the members that src/ calls.

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Service
{
    // src names this namespace in a using directive but uses none of its types; this internal marker
    // only makes the namespace exist in the stand-in assembly.
    internal static class NamespaceMarker
    {
    }
}
