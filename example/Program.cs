// The host's part, and no more: a small company put into the in-memory host, the library started the way the
// Huxley host starts it, one report and one form asked for, and what the data models computed printed.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.UI.API.Base;

namespace Example
{
    /// <summary>
    /// Builds an in-memory host holding one company's context entries, two customer sale rows and
    /// one item invoice, then hands its view presenter to a data context. The report and form
    /// factories are both initialised with that same context. The report factory is then asked for
    /// a filtered sale summary and the form factory for a single invoice, and the formatted strings
    /// and amounts they return are printed. The thread culture is set first, so every later
    /// formatted value uses it.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Fills Value and ValueInLocalCurrency with the same number, which matches the
        /// single-currency preference set on the host below.
        /// </summary>
        private static IAmount Amount(decimal value)
        {
            return InMemoryHost.Row<IAmount>(new { Value = value, ValueInLocalCurrency = value });
        }

        private static void Main()
        {
            // The host shows amounts in the company's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");

            var host = new InMemoryHost();
            // Context entries are keyed by plain strings and are kept separate from the rows
            // stored with Put.
            host.Context["Company"] = InMemoryHost.Row<IUICompanyRecord>(new { CompanyName = "Clearwater Pty Ltd", Address = "12 Wharf St, Hobart TAS 7000", ABN = "53 004 085 616" });
            host.Context["ProductProfile"] = InMemoryHost.Row<IUIProductProfile>(new { ProductCode = ProductCode.AccountRight, ComplianceRegion = ComplianceRegion.Australia });
            host.Context["CompanyPreferences"] = InMemoryHost.Row<IUICompanyPreferences>(new { UseMultiCurrency = false });
            host.Put(InMemoryHost.Row<ICompany>(new { Id = 1 }));
            // Each row's amounts agree: 1200 + 120 gives 1320, and 1320 less 320 applied leaves
            // 1000 due. The second row has nothing applied, so its balance equals its 495.55
            // total.
            host.Put(
                InMemoryHost.Row<IRptCustomerSaleSummary>(new { Id = 1, CardId = 10, DateOccurred = new DateTime(2026, 7, 3), SaleAmount = Amount(1200m), TaxAmount = Amount(120m), TotalAmount = Amount(1320m), AppliedAmount = Amount(320m), BalanceDue = Amount(1000m) }),
                InMemoryHost.Row<IRptCustomerSaleSummary>(new { Id = 2, CardId = 11, DateOccurred = new DateTime(2026, 8, 14), SaleAmount = Amount(450.5m), TaxAmount = Amount(45.05m), TotalAmount = Amount(495.55m), AppliedAmount = Amount(0m), BalanceDue = Amount(495.55m) }));
            // The header total of 240.9 equals the two inc amounts, 143 + 97.9, while the ex
            // amounts sum to 219.
            host.Put(InMemoryHost.Row<IFrmItemInvoiceHeader>(new
            {
                Id = 7,
                InvoiceNo = "00000007",
                CardName = "Harbour Cafe",
                Total = 240.9m,
                ItemInvoiceLines = new[]
                {
                    InMemoryHost.Row<IFrmItemInvoiceLines>(new { Id = 1, MyItemNo = "BEAN1", Description = "Coffee beans 1kg", Qty_Units = 4m, ExAmount = 130m, IncAmount = 143m }),
                    InMemoryHost.Row<IFrmItemInvoiceLines>(new { Id = 2, MyItemNo = "FROTH", Description = "Milk frother", Qty_Units = 1m, ExAmount = 89m, IncAmount = 97.9m })
                }
            }));

            var context = new RFCompanyDataContext(host.ViewPresenter);
            // Both factories get the same context object and are initialised before any query;
            // IsValid is printed next to show whether each one started.
            RFDataViewModelFactory.Initilaise(context);
            FormDataModelFactory.Initilaise(context);
            Console.WriteLine("Reports started: {0}, forms started: {1}", RFDataViewModelFactory.IsValid, FormDataModelFactory.IsValid);
            Console.WriteLine("Company: {0}, {1}", RFDataViewModelFactory.CompanyName, RFDataViewModelFactory.CompanyAddress);

            // Both stored sale rows have dates inside this range and a non-zero balance due; which
            // of them the Open status keeps is decided by the factory.
            var sales = RFDataViewModelFactory.GetCustomerSaleSummaryViewModels(new DateTime(2026, 7, 1), new DateTime(2027, 6, 30), SaleReportStatus.Open).ToList();
            Console.WriteLine("Customer sales summary:");
            foreach (var sale in sales)
            {
                Console.WriteLine("  sale {0} of {1:d}: amount {2}, tax {3}, total {4}, balance due {5}", sale.Id, sale.DateOccurred, sale.SaleAmountString, sale.TaxAmountString, sale.TotalAmountString, sale.BalanceDueString);
            }

            // Single throws unless exactly one model comes back for invoice id 7.
            var invoice = FormDataModelFactory.GetItemInvoiceDataModel(FormInvoiceStatus.Sale_Invoice, new[] { 7 }).Single();
            Console.WriteLine("Item invoice total {0}:", invoice.Total);
            // The lines are read through PrePrintedItemLines, not through the ItemInvoiceLines
            // array stored on the header row.
            foreach (var line in invoice.PrePrintedItemLines)
            {
                Console.WriteLine("  {0}: ex {1}, inc {2}", line.Description, line.ExAmount, line.IncAmount);
            }
        }
    }
}
