using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.UI.API.Base;
using Xunit;

// The factories are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    /// <summary>
    /// A small company in the in-memory host, and the library started on it the way the host starts it.
    /// </summary>
    internal class SmallCompany
    {
        /// <summary>
        /// By default the company uses the default product, Australia and a single currency.
        /// Foreign-amount tests pass multiCurrency: true.
        /// </summary>
        public SmallCompany(ProductCode product = ProductCode.AccountRight, ComplianceRegion region = ComplianceRegion.Australia, bool multiCurrency = false)
        {
            Host = new InMemoryHost();
            Host.Context["Company"] = InMemoryHost.Row<IUICompanyRecord>(new { CompanyName = "Clearwater Pty Ltd", Address = "12 Wharf St, Hobart TAS 7000", ABN = "53 004 085 616" });
            // Product and region are set on both the profile and its BusinessObject, so either one
            // reads the same.
            Host.Context["ProductProfile"] = InMemoryHost.Row<IUIProductProfile>(new { ProductCode = product, ComplianceRegion = region, BusinessObject = InMemoryHost.Row<IProductProfile>(new { ProductCode = product, ComplianceRegion = region }) });
            Host.Context["CompanyPreferences"] = InMemoryHost.Row<IUICompanyPreferences>(new { UseMultiCurrency = multiCurrency });
            // Exactly one company row; statement tests fetch it with Single() to set a payee
            // number.
            Host.Put(InMemoryHost.Row<ICompany>(new { Id = 1 }));
        }

        public InMemoryHost Host { get; private set; }

        /// <summary>
        /// A local amount: the value and its local equivalent are equal, and there is no currency
        /// id.
        /// </summary>
        public static IAmount Amount(decimal value)
        {
            return InMemoryHost.Row<IAmount>(new { Value = value, ValueInLocalCurrency = value });
        }

        /// <summary>Starts the library on this company: reports and forms.</summary>
        public SmallCompany Start()
        {
            // One data context serves both factories, as the start tests check.
            var context = new RFCompanyDataContext(Host.ViewPresenter);
            // The factories keep static state, so the latest Start wins; the assembly attribute
            // keeps tests from running at the same time.
            RFDataViewModelFactory.Initilaise(context);
            FormDataModelFactory.Initilaise(context);
            return this;
        }
    }
}
