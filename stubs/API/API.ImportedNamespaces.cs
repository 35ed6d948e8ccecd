// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
// Namespaces of the host that src/ imports with a using directive but of which it uses no type.
// Each holds one internal, empty marker so that the namespace exists for those using directives.

namespace VALNEVIK.Huxley.API.Platform.Security
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Core.Printing.PurchasesReportDefinition.ReportInstance
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Core.Printing.PurchasesReportDefinition.ItemInstance
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Core.Interfaces.Localisation
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.CustomFields
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Query.Builder
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Query.Enum
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Core.Report
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Filtering
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Constants
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Entities.GeneralLedger
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Entities.GeneralLedger.Sales
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.DTO.GeneralLedger.Sales
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Entities.Purchases
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.DTO.PayrollAU
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.DTO.Gl
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Entities.Payroll
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Entities.CommonEntityComponents
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.Metadata
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.API.BusinessClasses
{
    internal static class NamespaceMarker
    {
    }
}
