/*
 * Checks how FormAppendixPdfComposer.Compose treats an invoice PDF. When the in-memory host holds
 * eligible appendix data, the host's canned appendix bytes are appended to the invoice; otherwise
 * the very same array comes back. Services builds the data and form services from a fresh
 * SmallCompany host, optionally seeding one IFormAppendixData row. Compose wraps the composer call
 * with a fixed title, template type and uid. Concatenator turns the merged result into a plain
 * byte sequence that can be compared directly.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.ApplicationServices.FormAppendix;
using VALNEVIK.Huxley.API.Services.Forms;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Composition;
using VALNEVIK.Huxley.VersionIndependent.Utilities.Forms;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class AppendixTests
    {
        /// <summary>
        /// Tests compare against this array with Assert.Same, so they expect the composer to return
        /// this exact reference when nothing is appended.
        /// </summary>
        private static readonly byte[] Invoice = { 1, 2, 3 };
        /// <summary>
        /// Created anew on each run and only passed through to the composer; no assertion reads it.
        /// </summary>
        private static readonly Guid InvoiceUid = Guid.NewGuid();

        /// <summary>Joins two PDFs as the host's converter does, here by putting the bytes one after the other.</summary>
        private class Concatenator : IDocumentConverter
        {
            public byte[] AppendPdf(byte[] pdfBytes, byte[] appendixPdf)
            {
                // Joining {1,2,3} with {8,9} gives {1,2,3,8,9}, which is the value the
                // eligible-invoice test expects.
                return pdfBytes.Concat(appendixPdf).ToArray();
            }
        }

        /// <summary>The host's appendix data and form services, from the context the library was started with.</summary>
        private static Tuple<IFormAppendixDataService, IFormService> Services(bool? eligible)
        {
            var host = new SmallCompany().Host;
            // A null eligible leaves the host without any appendix data row; that is the second
            // case of the no-appendix theory.
            if (eligible.HasValue)
            {
                host.Put(InMemoryHost.Row<IFormAppendixData>(new { IsEligible = eligible.Value, InvoiceNumber = "00000007" }));
            }
            // These bytes answer the CreateFormAppendixPdf call, so they are what an eligible
            // invoice gets appended.
            host.Answers["CreateFormAppendixPdf"] = new byte[] { 8, 9 };
            var context = new RFCompanyDataContext(host.ViewPresenter);
            return Tuple.Create(context.CreateService<IFormAppendixDataService>(), context.CreateService<IFormService>());
        }

        private static byte[] Compose(byte[] pdf, int saleEventId, Tuple<IFormAppendixDataService, IFormService> services, IDocumentConverter converter = null)
        {
            // When the tuple is null, services?.Item1 and services?.Item2 pass null for both
            // services. A missing converter falls back to Concatenator.
            return new FormAppendixPdfComposer().Compose(pdf, saleEventId, "Item invoice", FormTemplateType.ItemPreprinted_Invoice,
                services?.Item1, services?.Item2, converter ?? new Concatenator(), InvoiceUid);
        }

        [Fact]
        public void EligibleInvoiceGetsTheGeneratedAppendixAppended()
        {
            Assert.Equal(new byte[] { 1, 2, 3, 8, 9 }, Compose(Invoice, 7, Services(true)));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(null)]
        public void InvoiceWithoutEligibleAppendixDataStaysAsItIs(bool? eligible)
        {
            Assert.Same(Invoice, Compose(Invoice, 7, Services(eligible)));
        }

        [Theory]
        [InlineData(null, 7)]
        [InlineData(new byte[0], 7)]
        [InlineData(new byte[] { 1 }, 0)]
        public void NoInvoiceOrNoSaleReturnsThePdfWithoutAskingTheServices(byte[] pdf, int saleEventId)
        {
            // The services are null here, yet no ArgumentNullException is expected. So a null or
            // empty PDF, or a zero sale id, must end Compose before the service arguments are
            // checked.
            Assert.Same(pdf, Compose(pdf, saleEventId, null));
        }

        [Theory]
        [InlineData("dataService")]
        [InlineData("formService")]
        [InlineData("documentConverter")]
        public void MissingServiceOrConverterIsRefused(string missing)
        {
            var services = Services(true);
            var composer = new FormAppendixPdfComposer();

            var error = Assert.Throws<ArgumentNullException>(() => composer.Compose(Invoice, 7, "Item invoice", FormTemplateType.ItemPreprinted_Invoice,
                missing == "dataService" ? null : services.Item1,
                missing == "formService" ? null : services.Item2,
                missing == "documentConverter" ? null : new Concatenator(), InvoiceUid));

            // ParamName must equal the literal parameter name, so renaming a Compose parameter
            // breaks this test.
            Assert.Equal(missing, error.ParamName);
        }
    }
}
