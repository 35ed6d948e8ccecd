/*
 * Checks the list, lookup and settings reports of RFDataViewModelFactory: to-do sections,
 * recurring schedules, custom lists and fields, currencies, referral sources and shipping methods.
 * It also covers tax codes, users, the company data auditor and the security audit journal, plus
 * saving and removing custom reports. Tests fill the host's context entries and rows, start the
 * company, then read back through the factory. The custom report test also calls Put after Start
 * and sees that row in later reads. Dates are judged against a fixed 30 September 2026, so overdue
 * flags depend on due dates either side of it.
 */
using System;
using System.IO;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Inventory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Sales;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TransactionJournals;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.RF.API.Core.Models;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.API.Reports.DataModels;
using VALNEVIK.Huxley.RF.API.Reports.DataModels.Views;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Common;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.Utilities;
using VALNEVIK.Huxley.Presentation.API.Enum;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class ListsTests
    {
        /// <summary>
        /// Reference date for the to-do lists; a due date before it counts as overdue.
        /// </summary>
        private static readonly DateTime AsOf = new DateTime(2026, 9, 30);

        /// <summary>
        /// A minimal card summary with a name and a fixed identifier, enough for the to-do rows
        /// that embed a card.
        /// </summary>
        private static IRptCardSummary Card(string name)
        {
            return InMemoryHost.Row<IRptCardSummary>(new { CardName = name, CardIdentifier = "C1" });
        }

        [Fact]
        public void ToDoListShowsWhatIsDueAndTheRecurringSchedules()
        {
            var company = new SmallCompany();
            var address = InMemoryHost.Row<IRptAddresses>(new { Phone1 = "03 6200 1000", ContactName = "Ann" });
            // The receivable falls due on 1 September, before AsOf, and the payable on 15 October,
            // after it. The expiring discount and the order share an address carrying a phone and
            // a contact name.
            company.Host.Put(
                InMemoryHost.Row<IRptToDoListReceivables>(new { Id = 1, Card = Card("Harbour Cafe"), DueDate = new DateTime(2026, 9, 1), OverdueDate = AsOf, BalanceDue = SmallCompany.Amount(330m) }),
                InMemoryHost.Row<IRptToDoListPayables>(new { Id = 2, Card = Card("Bay Timber"), DueDate = new DateTime(2026, 10, 15), OverdueDate = AsOf, BalanceDue = 90m }),
                InMemoryHost.Row<IRptToDoListExpiringDiscounts>(new { Id = 3, Card = Card("Bay Timber"), Address = address, OriginalAmountValue = SmallCompany.Amount(200m) }),
                InMemoryHost.Row<IRptToDoListOrders>(new { Id = 4, Card = Card("Harbour Cafe"), Address = address, EventType = (short)7 }),
                InMemoryHost.Row<IRptToDoListOverdueContacts>(new { Id = 5, CardName = "Harbour Cafe", Type = CardType.Customer, Notes = "Call back" }),
                InMemoryHost.Row<IRptCompositeRecords<IRptToDoListStockAlert>>(new { Records = new[] { InMemoryHost.Row<IRptToDoListStockAlert>(new { Id = 6, ItemSummary = InMemoryHost.Row<IRptItemSummary>(new { ItemNumber = "TMB-1", Name = "Pine" }) }) } }),
                new RptRecurringTransaction { Id = 7, TemplateType = TemplateType.SalesOrders, AlertType = 2, StatusType = 0 });
            company.Start();

            var receivable = RFDataViewModelFactory.GetToDoListReceivablesDataModels(AsOf).Single();
            // The balance set through SmallCompany.Amount reads back as 330, and the past due date
            // sets Overdue.
            Assert.Equal(new object[] { 1, "Harbour Cafe", 330m, true }, new object[] { receivable.Id, receivable.Name, receivable.BalanceDue, receivable.Overdue });
            // An overdue date is formatted with a trailing " *", while the payable below shows the
            // plain FormatDate text.
            Assert.EndsWith(" *", receivable.FormattedDueDate);
            var payable = RFDataViewModelFactory.GetToDoListPayablesDataModels(AsOf).Single();
            Assert.False(payable.Overdue);
            Assert.Equal(new DateTime(2026, 10, 15).FormatDate(), payable.FormattedDueDate);
            var discount = RFDataViewModelFactory.GetToDoListExpiringDiscountsDataModels(AsOf).Single();
            // AmountPaid was never set and comes out as 0, and the contact name comes from the
            // shared address.
            Assert.Equal(new object[] { 200m, 0m, "Ann" }, new object[] { discount.OriginalAmount, discount.AmountPaid, discount.Contact });
            // Event type 7 is passed as the business event, and the orders header is expected to
            // read "Orders to be Received".
            var order = RFDataViewModelFactory.GetToDoListOrdersDataModels(AsOf, (BusinessEventOfType)7).Single();
            Assert.Equal(new object[] { 4, "Orders to be Received" }, new object[] { order.Id, order.OrdersHeader });
            var contact = RFDataViewModelFactory.GetToDoListOverdueContactsDataModels(AsOf).Single();
            // The overdue contact has no address row, so its combined address-and-phone column is
            // an empty string; the card type reads as its enum name.
            Assert.Equal(new[] { "Customer", string.Empty, "Call back" }, new[] { contact.CardType, contact.Address1Phone1, contact.NotesFooter.Notes });
            Assert.Equal("Pine", RFDataViewModelFactory.GetToDoListStockAlertDataModels().Single().Name);

            // The recurring schedule is a concrete RptRecurringTransaction rather than a host Row.
            // Template type SalesOrders reads as "Sales Order" and alert type 2 as "Automatic".
            var recurring = RFDataViewModelFactory.GetToDoListRecurringTransactionsDataModels(0, AsOf).Single();
            Assert.Equal(new[] { "Sales Order", "Automatic" }, new[] { recurring.TemplateTypeText, recurring.AlertType });
            Assert.Equal(7, RFDataViewModelFactory.GetRecurringTransactionsDataModels(0, 0).Single().Id);
            Assert.Equal(7, RFDataViewModelFactory.GetRecurringSalesPurchasesDataModels(0, 0).Single().Id);
            // Existence is checked by id: 7 is stored and 8 is not.
            Assert.True(RFDataViewModelFactory.RecurringScheduleExists(7));
            Assert.False(RFDataViewModelFactory.RecurringScheduleExists(8));
        }

        [Fact]
        public void ToDoListShowsNoContactForACardWithoutAnAddress()
        {
            var company = new SmallCompany();
            // With no Address on either row, address, phone and contact all come back null; new
            // string[6] gives the six nulls to compare against.
            company.Host.Put(
                InMemoryHost.Row<IRptToDoListExpiringDiscounts>(new { Id = 3, Card = Card("Bay Timber") }),
                InMemoryHost.Row<IRptToDoListOrders>(new { Id = 4, Card = Card("Harbour Cafe"), EventType = (short)7 }));
            company.Start();

            var discount = RFDataViewModelFactory.GetToDoListExpiringDiscountsDataModels(AsOf).Single();
            var order = RFDataViewModelFactory.GetToDoListOrdersDataModels(AsOf, (BusinessEventOfType)7).Single();
            Assert.Equal(new string[6], new[] { discount.Address, discount.Phone, discount.Contact, order.Address, order.Phone, order.Contact });
        }

        [Fact]
        public void ListsAndSettingsComeFromTheCompany()
        {
            // Built with multiCurrency on for the currency list. Every context entry, including
            // the user preferences set after the rows, is in place before Start.
            var company = new SmallCompany(multiCurrency: true);
            company.Host.Context["CompanySettings"] = InMemoryHost.Row<IUICompanySettings>(new { LocalCurrencyFormat = InMemoryHost.Row<ICurrencyFormat>(new { CurrencyCode = "AUD", CurrencyName = "Australian Dollar", CurrencySymbol = "$" }) });
            company.Host.Context["Connection"] = InMemoryHost.Row<IUIConnection>(new { Database = "Clearwater.myox", IsForInProcMode = true, LibraryPath = @"C:\Library" });
            // The auditor later reads this version back as its second result, prefixed with the
            // country.
            company.Host.Context["Version"] = "2026.11";
            company.Host.Context["AccountingProperties"] = InMemoryHost.Row<IUIAccountingProperties>(new { CurrentFiscalYear = 2027, LastFiscalMonth = 6 });
            // Custom list values go in as South then North. The two list lookups share index 1 but
            // differ in list type, 2 and 5. The AUD currency matches the local currency code set
            // above.
            company.Host.Put(
                InMemoryHost.Row<IRptCustomValues>(new { CustomLists = new[] { InMemoryHost.Row<IRptCustomList>(new { ListType = (CustomListType)2, ListIndex = 1, Label = "Region" }) }, CustomListValues = new[] { InMemoryHost.Row<IRptCustomListValue>(new { ListType = (CustomListType)2, ListIndex = 1, Value = "South" }), InMemoryHost.Row<IRptCustomListValue>(new { ListType = (CustomListType)2, ListIndex = 1, Value = "North" }) } }),
                InMemoryHost.Row<ICustomListLookup>(new { ListType = 2, ListIndex = 1 }),
                InMemoryHost.Row<ICustomListLookup>(new { ListType = 5, ListIndex = 1 }),
                InMemoryHost.Row<ICustomListValueLookup>(new { CustomListID = 3 }),
                InMemoryHost.Row<ICustomFieldLookup>(new { FieldType = 3, FieldIndex = 2, FieldName = "Licence" }),
                InMemoryHost.Row<IRptCurrency>(new { Id = 1, Code = "NZD", ExchangeRate = 1.1m }),
                InMemoryHost.Row<IRptCurrency>(new { Id = 2, Code = "AUD", ExchangeRate = 0.5m }),
                InMemoryHost.Row<IRptReferralSource>(new { Id = 1, Description = "Newspaper" }),
                InMemoryHost.Row<IRptShippingMethod>(new { Id = 1, Description = "Courier" }),
                InMemoryHost.Row<IRptTaxCodeList>(new { Id = 1, Code = "GST", Rate = 10d, TaxCodeType = (int)TaxCodeType.GoodsAndServicesTax, TaxType = TaxCodeType.GoodsAndServicesTax }),
                InMemoryHost.Row<IRptTaxCodeList>(new { Id = 2, Code = "ITS", Rate = 5d, TaxCodeType = (int)TaxCodeType.InputTaxed, TaxType = TaxCodeType.InputTaxed }),
                InMemoryHost.Row<IRptUser>(new { Id = 1, UserName = "Administrator", IsActive = true }),
                InMemoryHost.Row<IAccountsSummary>(new { Identifier = "1-1110", AccountName = "Cheque Account", SubType = SubAccountType.Bank }),
                InMemoryHost.Row<IRptTransactionJournalSecurityAudit>(new { JournalLineId = 1, Debit = 40m, WindowId = 3 }));
            var preferences = InMemoryHost.Row<IUIUserPreferences>();
            company.Host.Context["UserPreferences"] = preferences;
            company.Start();

            // Same asserts that the very instance stored in context is returned, not a copy.
            Assert.Same(preferences, RFDataViewModelFactory.GetCurrentUserPreferences());
            var values = RFDataViewModelFactory.GetCustomValues((CustomListType)2);
            Assert.Equal("Region", values.CustomListDataModel.GetLabel((CustomListType)2, 1));
            // The values for list type 2, index 1 come back sorted, North before South.
            Assert.Equal(new[] { "North", "South" }, values.CustomListDataModel.GetValues((CustomListType)2, 1));
            // For a supplier card the custom label lookup is expected to be the list type 5 row.
            Assert.Equal(5, RFDataViewModelFactory.GetCustomLabel(CardType.Supplier, 1).ListType);
            // The wrapper selects lookups by index and list type, so index 1 with type 2 leaves
            // only the first lookup.
            Assert.Equal(2, new RFDataViewModelFactoryWrapper().GetCustomLists(new[] { 1 }, 2).Single().ListType);
            Assert.Single(new RFDataViewModelFactoryWrapper().GetCustomListValue(new[] { 3 }));
            // The field row has type 3 and index 2. An employee card reaches it, while a customer
            // card with the same index gets null.
            Assert.Equal("Licence", RFDataViewModelFactory.GetCustomFieldLabel(CardType.Employee, 2));
            Assert.Null(RFDataViewModelFactory.GetCustomFieldLabel(CardType.Customer, 2));

            var currencies = RFDataViewModelFactory.GetCurrencyList().ToList();
            Assert.Equal(new[] { "NZD", "AUD" }, currencies.Select(c => c.Code));   // the local currency replaces its host row, at rate 1
            Assert.Equal(1m, currencies[1].ExchangeRate);
            Assert.Equal("Newspaper", RFDataViewModelFactory.GetReferralSourceList().Single().Description);
            Assert.Equal("Courier", RFDataViewModelFactory.GetShippingMethodList().Single().Description);
            // GST keeps its 10, while the input-taxed code's 5 becomes -5.
            Assert.Equal(new[] { 10d, -5d }, RFDataViewModelFactory.GetTaxCodeListViewModels().Select(t => t.Rate));
            Assert.Equal("ITS", RFDataViewModelFactory.GetTaxCodeListViewModel(2).Code);
            // Only codes of the given type are returned by id, here just code 2.
            Assert.Equal(new[] { 2 }, RFDataViewModelFactory.GetTaxCodeIdsByType(TaxCodeType.InputTaxed));
            var user = RFDataViewModelFactory.GetUserViewModels().Single();
            Assert.Equal(new object[] { "Administrator", true }, new object[] { user.UserName, user.IsActiveState });

            // The auditor takes a nested parameter collection under COMPANY_DATA_AUDITOR, holding
            // counts of uncoded sale payments and purchase bills.
            var audit = RFDataViewModelFactory.GetCompanyDataAuditorSummaryViewModels(AsOf, AsOf, new RFDataParameterCollection { { "COMPANY_DATA_AUDITOR", new RFDataParameterCollection { { "UncodedSalePayment", 3 }, { "UncodedPurchaseBill", 2 } } } }).ToList();
            // Results at positions 0 to 3 and 5 come from context and fixed texts: database name,
            // country with version, library path, "Never Backed Up" and "Not Selected". Position 4
            // is not compared.
            Assert.Equal(new[] { "Clearwater.myox", "Australia 2026.11", @"C:\Library", "Never Backed Up", "Not Selected" }, audit.Where((a, i) => new[] { 0, 1, 2, 3, 5 }.Contains(i)).Select(a => a.Result));
            // The bank account from the accounts summary is listed by number and name in group 2,
            // with no reconciliation yet.
            Assert.Contains(audit, a => a.Process == "1-1110 Cheque Account" && a.Result == "Never reconciled" && a.GroupHeaderId == 2);
            // The last two rows belong to groups 3 and 4, and the next line requires record ids to
            // run from 1 to Count with no gaps.
            Assert.Equal(new[] { 3, 4 }, audit.Skip(audit.Count - 2).Select(a => a.GroupHeaderId));
            Assert.Equal(Enumerable.Range(1, audit.Count), audit.Select(a => a.RecordId));
            var journal = RFDataViewModelFactory.GetTransactionJournalSecurityAuditViewModels(null, null, null, null, null, default(SecurityAuditJournalTransactionOperationType)).Single();
            // The debit uses the currency format followed by two spaces, and an unset credit is an
            // empty string rather than null.
            Assert.Equal(new[] { 40m.ToString("c") + "  ", "" }, new[] { journal.DebitString, journal.CreditString });
        }

        [Fact]
        public void CustomReportsAreSavedListedAndRemovedByName()
        {
            // Start returns the company, so its host stays reachable for the direct Put and for
            // the Saved and Removed logs.
            var company = new SmallCompany().Start();

            // Saving a new name inserts. Saving "Aged debtors" again updates, even with a host row
            // added in between.
            RFDataViewModelFactory.SaveCustomReport("Aged debtors", "by region", 1, new MemoryStream(new byte[] { 1, 2, 3 }));
            company.Host.Put(InMemoryHost.Row<ICustomReport>(new { Id = 8, ReportName = "Banking" }));
            RFDataViewModelFactory.SaveCustomReport("Aged debtors", "by state", 1, new MemoryStream(new byte[] { 4 }));

            // Saved records the member called for each write, in order.
            Assert.Equal(new[] { "InsertItem", "UpdateItem" }, company.Host.Saved.Select(s => s.Member));
            var report = RFDataViewModelFactory.GetCustomReportByName("Aged debtors");
            // The later save wins: description "by state" and data {4} replace what the first save
            // stored.
            Assert.Equal(new object[] { "by state", 1, new byte[] { 4 } }, new object[] { report.Description, report.ReportType, report.ReportData });
            // Details list both the saved report and the one put straight into the host.
            Assert.Equal(new[] { "Aged debtors", "Banking" }, RFDataViewModelFactory.GetCustomReportsDetails().Select(r => r.ReportName));

            // Removing by name resolves the report's id, and Removed shows 8 as the first
            // argument.
            RFDataViewModelFactory.RemoveCustomReport("Banking");
            Assert.Equal(8, company.Host.Removed.Single().Arguments[0]);
            Assert.Null(RFDataViewModelFactory.GetCustomReportByName("Banking"));

            // A second name can be saved and the first removed, which leaves only the new report.
            RFDataViewModelFactory.SaveCustomReport("Aged creditors", "by state", 1, new MemoryStream(new byte[] { 5 }));
            RFDataViewModelFactory.RemoveCustomReport("Aged debtors");
            Assert.Equal(new[] { "Aged creditors" }, RFDataViewModelFactory.GetCustomReportsDetails().Select(r => r.ReportName));
        }

        /// <summary>
        /// The stored rate is 10 in every case. Input-taxed and GST-free codes come back negated,
        /// and the percent is the rate over 100. A consolidated code keeps 10 but has NaN as its
        /// percent.
        /// </summary>
        [Theory]
        [InlineData(TaxCodeType.GoodsAndServicesTax, 10d, 0.1d)]
        [InlineData(TaxCodeType.InputTaxed, -10d, -0.1d)]
        [InlineData(TaxCodeType.GstFree, -10d, -0.1d)]
        [InlineData(TaxCodeType.Consolidated, 10d, double.NaN)]
        public void TaxCodeRatesOfExemptCodesAreNegativeAndConsolidatedHaveNoPercent(TaxCodeType type, double rate, double percent)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IRptTaxCodeList>(new { Id = 1, Rate = 10d, TaxCodeType = (int)type }));
            company.Start();

            var code = RFDataViewModelFactory.GetTaxCodeListViewModel(1);

            // Assert.Equal compares the doubles through Equals, under which NaN equals NaN, so the
            // consolidated case can pass.
            Assert.Equal(new[] { rate, percent }, new[] { code.Rate, code.RatePercent });
        }
    }
}
