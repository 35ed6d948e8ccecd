// Stand-in for the Huxley host application: declarations with only the members that src/ calls.

namespace VALNEVIK.Huxley.RF.API.Core.Base
{
    /// <summary>
    /// src imports this namespace with a using directive but uses none of its types;
    /// this internal class only makes the namespace exist.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
