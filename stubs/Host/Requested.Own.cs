// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
// Requested by the src helper (own): namespaces of the host that src/ imports with a using directive
// but of which it uses no type yet. Each holds one internal, empty marker so that the namespace exists;
// the owner may move these into its own files.

namespace Huxley.MasterDataAccess.MDAClasses
{
    internal static class NamespaceMarker
    {
    }
}

namespace Huxley.MasterDataAccess.API
{
    internal static class NamespaceMarker
    {
    }
}

namespace Huxley.PresentationDomain
{
    internal static class NamespaceMarker
    {
    }
}

namespace Huxley.Reports.Service.Client
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.PresentationDomain.Domain.Reports.Presentation
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.ApplicationServices.Container.API
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Data.Models
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Data.Models.DataModels.FinalPay
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Documents.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Interfaces.Document
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.MasterDataAccess.API
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.PayRun.Contract.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.PayRun.Contract.DataTableModels.PayRun
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.PayRun.Contract.Enums.PayRun
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Core.Entities
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.HuxleyOLVResults
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.PresentationEntities.Export
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.PresentationEntities.PayrollAU
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.PresentationEntities.PayrollAU.Enums
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Reporting.AccountRight
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Reporting.ContractorPayments
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Purchases
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Reporting.RetailLine.QuoteOrders
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Sales
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Security
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Service.Requests.Payroll.Pays
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Service.Requests.Payroll.Pays.PaySummary
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Presentation.API.Services
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Report.API.Entities.Accounts
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Report.API.Entities.Forms.Invoices.Item
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Report.API.Entities.Inventory
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Report.API.FilterProperties.Payroll
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Report.API.FilterProperties.Projects
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Reports.Common.Enums
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Repository.API.ExoticTaxes
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Resources
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Services.API.Contracts.CombinedService.MasterDataAccess
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Services.Information.API.Information
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Services.Presentation.API.RIAServices
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Services.Presentation.Filtering
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Services.Presentation.Services.Lookups
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.UI.API.Controllers
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.UI.API.Services
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.UI.API.ViewModels.Payroll
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Utilities.Data
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Utilities.Huxley.IAPI.Huxley.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.Utilities.VersionIndependent.Utilities
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.VersionIndependent.Utilities.Caching.Cache
{
    internal static class NamespaceMarker
    {
    }
}

namespace VALNEVIK.Huxley.VersionIndependent.Utilities.FileSystem
{
    // src/Huxley.RF/Huxley.RF.Data.Models.DataModelsService/RFDataViewModelRepository.cs names it in a using alias only.
    public class FileInfo
    {
    }
}
