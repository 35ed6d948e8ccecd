// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Base
{
    // src names this namespace in using lines but calls none of its types; this keeps the namespace in the stand-in.
    internal static class NamespaceAnchor
    {
    }
}
