/*
 * Tests that the exceptions report view models, built by RFDataViewModelFactory from rows placed
 * in an in-memory host, carry the host values through and derive their display fields. The first
 * test puts one or two rows of each report kind into a started company and reads every report back
 * once. The theories build single data models straight from a row, with no host, to check the
 * derived rules: sub-total numbering, sign turning, status text, name cutting and the payroll
 * opening line.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.GSTSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.UI.API.Base;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class ExceptionsTests
    {
        /// <summary>
        /// From and To span one fiscal year that ends in June, matching the accounting properties
        /// set by FiscalYearToJune, so every dated row in these tests falls inside or near that
        /// year.
        /// </summary>
        private static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);
        private static readonly Period13Options P13 = default(Period13Options);

        /// <summary>
        /// Stores accounting properties in the host context with a last fiscal month of 6 and a
        /// current fiscal year, so DateOccurredInYear values are worked out against a June year
        /// end.
        /// </summary>
        private static SmallCompany FiscalYearToJune()
        {
            var company = new SmallCompany();
            company.Host.Context["AccountingProperties"] = InMemoryHost.Row<IUIAccountingProperties>(new { LastFiscalMonth = 6, CurrentFiscalYear = 2027 });
            return company;
        }

        [Fact]
        public void EveryExceptionsReportWrapsTheHostRows()
        {
            var company = FiscalYearToJune();
            // The header's numbers agree with each other: 330 outstanding less the 300 linked
            // account balance leaves the 30 out of balance that the detail row must show through
            // its parent.
            var payablesHeader = InMemoryHost.Row<IRptExceptionsPayablesReconciliationParent>(new { Id = 1, TotalAmountOutstanding = 330m, LinkedPayablesAccountBalance = 300m, OutOfBalanceAmount = 30m });
            var receivablesHeader = InMemoryHost.Row<IRptExceptionsReceivablesReconciliationParent>(new { Id = 2, OutOfBalanceAmount = -5m });
            // All rows go in through one Put before Start, and the detail rows reach their headers
            // through parentData or ParentData. Two invoice rows are given, one Open and one
            // Closed, so the status filter used further down has something to drop.
            company.Host.Put(payablesHeader, receivablesHeader,
                InMemoryHost.Row<IRptExceptionsPayablesReconciliation>(new { Id = 11, Identifier = "2-1200", AccountName = "Trade Creditors", AccountType = AccountType.Liability, Level = 2, DateOccurred = new DateTime(2026, 8, 15), Credit = 330m, parentData = payablesHeader }),
                InMemoryHost.Row<IRptExceptionsReceivablesReconciliation>(new { Id = 21, AccountType = AccountType.Asset, DateOccurred = new DateTime(2026, 5, 2), Debit = 110m, ParentData = receivablesHeader }),
                InMemoryHost.Row<IRptExceptionsTaxCodeReconciliation>(new { ID = 31, Identifier = "2-1330", AccountName = "GST Paid", CodeType = TaxCodeType.GoodsAndServicesTax, TaxPaid = 50m, parentData = InMemoryHost.Row<IRptExceptionsTaxCodeReconciliationParent>(new { Id = 3, Difference = 4m }) }),
                InMemoryHost.Row<IRptPayrollLiabilitiesReconciliation>(new { JournalId = 41, JournalDesc = "Pay run", IsAdjustment = true, JournalType = SourceJournalTypes.Sale, AcctBalance = 900m, AccruedPayrollAmt = 1000m, IsCreditAmt = true, TransAmt = 100m }),
                InMemoryHost.Row<IRptExceptionsInventoryValueReconciliation>(new { Id = 51, AccountIdentifier = "1-1300", AccountName = "Inventory", Date = new DateTime(2026, 9, 1), parentData = InMemoryHost.Row<IRptExceptionsInventoryValueReconciliationParent>(new { Id = 5, OutOfBalanceAmount = 12m }) }),
                InMemoryHost.Row<IRptExceptionsInventoryValueReconciliationParent>(new { Id = 52, InventoryValueAmount = 800m }),
                InMemoryHost.Row<IRptExceptionsFutureDatedTransactions>(new { Id = 61, BusinessEventId = 6, WindowId = 2, Amount = 99m, Is13Period = true }),
                InMemoryHost.Row<IRptExceptionsDepositTransactions>(new { Id = 71, Amount = 500m, Deposit = 200m }),
                InMemoryHost.Row<IRptExceptionsPrepaidTransactions>(new { Id = 81, Amount = 300m, Paid = 300m }),
                InMemoryHost.Row<IRptTaxCodeExceptions>(new { Id = 91, Name = "Acme Pty Ltd\r\nAttn: Accounts", WindowId = 3, SalesPersonId = (int?)null }),
                InMemoryHost.Row<IRptTaxCodeExceptionsInvoice>(new { Id = 92, Status = SalePurchaseReportStatus.Open, Amount = 44m, WindowId = 4, CardTaxSummary = InMemoryHost.Row<IRptCardTaxSummary>(new { CardName = "Acme Pty Ltd" }) }),
                InMemoryHost.Row<IRptTaxCodeExceptionsInvoice>(new { Id = 93, Status = SalePurchaseReportStatus.Closed }));
            // In every test here rows are put before Start, and all factory calls come after it.
            company.Start();

            var payable = RFDataViewModelFactory.GetExceptionsPayablesReconciliationViewModels(To, P13).Single();
            // The payable row is dated two months after the June year end, so it is expected in
            // the fiscal year labelled by CurrentFiscalYear. The header's 30 out of balance is
            // read back through the row's parent data model.
            Assert.Equal(new object[] { 11, 330m, 2027, 30m }, new object[] { payable.Id, payable.Credit, payable.DateOccurredInYear, payable.ExceptionsPayablesReconciliationParentDataModel.OutOfBalanceAmount });
            Assert.Equal(300m, RFDataViewModelFactory.GetExceptionsPayablesReconciliationParentViewModel(To, P13).LinkedPayablesAccountBalance);
            var receivable = RFDataViewModelFactory.GetExceptionsReceivablesReconciliationViewModels(To, P13).Single();
            // The receivable row is dated a month before a June year end, so it falls in the year
            // before the one holding the payable, and the header's -5 keeps its sign.
            Assert.Equal(new object[] { 110m, 2026, -5m }, new object[] { receivable.Debit, receivable.DateOccurredInYear, receivable.ExceptionsReceivablesReconciliationParentDataModel.OutOfBalanceAmount });
            Assert.Equal(2, RFDataViewModelFactory.GetExceptionsReceivablesReconciliationParentViewModel(To, P13).Id);

            var taxCode = RFDataViewModelFactory.GetExceptionsTaxCodeReconciliationViewModels(From, To, P13).Single();
            // AccountHeader joins the identifier and the account name with four spaces between
            // them.
            Assert.Equal(new object[] { 31, "2-1330    GST Paid", 50m, 4m }, new object[] { taxCode.Id, taxCode.AccountHeader, taxCode.TaxPaid, taxCode.ExceptionsTaxCodeReconciliationParentDataModel.Difference });

            var payroll = RFDataViewModelFactory.GetExceptionsPayrollLiabilitiesReconciliationDataModel(To, P13).Single();
            // Worked payroll line: the adjustment flag prefixes the description with "*", the
            // journal type is shown by name, and IsCreditAmt puts the 100 in the credit column and
            // leaves debit null. Out of balance is 1000 accrued less the 900 account balance,
            // which is 100.
            Assert.Equal(new object[] { "*Pay run", "Sale", 100m, null, 100m }, new object[] { payroll.JournalDesc, payroll.JournalTypeString, payroll.TransAmtCredit, payroll.TransAmtDebit, payroll.AcctDetails.OutOfBalAmt });

            var inventory = RFDataViewModelFactory.GetExceptionsInventoryValueReconciliationViewModels(To, P13).Single();
            Assert.Equal(new object[] { "1-1300    Inventory", 2027, 12m }, new object[] { inventory.AccountHeader, inventory.DateOccurredInYear, inventory.ExceptionsInventoryValueReconciliationParentDataModel.OutOfBalanceAmount });
            // The inventory parent is fetched by its own id, 52, not through the detail row's
            // parent.
            Assert.Equal(800m, RFDataViewModelFactory.GetExceptionsInventoryValueReconciliationParentViewModel(52, To, P13).InventoryValueAmount);

            var future = RFDataViewModelFactory.GetFutureDatedTransactionsViewModels(To, P13).Single();
            // A 13th period row is marked with "*", and amounts are formatted as currency in the
            // current culture, so the expected strings are built the same way.
            Assert.Equal(new object[] { "*", 99m.ToString("c"), 6 }, new object[] { future.Is13PeriodSign, future.AmountString, future.BusinessEventId });
            Assert.Equal(200m, RFDataViewModelFactory.GetDepositTransactionsViewModels(From, To).Single().Deposit);
            Assert.Equal(300m.ToString("c"), RFDataViewModelFactory.GetPrepaidTransactionsViewModels(From, To, 1).Single().AmountString);

            var cash = RFDataViewModelFactory.GetTaxCodeExceptionsCashViewModels(From, To, 1, P13).Single();
            // The name is cut at its first line break, and a null sales person id comes back as 0.
            Assert.Equal(new object[] { "Acme Pty Ltd", 3, 0 }, new object[] { cash.Name, cash.WindowId, cash.SalesPersonId });
            // Only the Open invoice row is returned, so the Closed row 93 is filtered out. An
            // AccountName that was never set reads as an empty string.
            var invoice = RFDataViewModelFactory.GetTaxCodeExceptionsInvoiceViewModels(From, To, 1, SalePurchaseReportStatus.Open, 0).Single();
            Assert.Equal(new object[] { 92, "Acme Pty Ltd", string.Empty, "Open", 44m.ToString("c") }, new object[] { invoice.Id, invoice.Name, invoice.AccountName, invoice.StatusText, invoice.AmountString });
        }

        [Theory]
        [InlineData(true, 1, 12, 99999999)]
        [InlineData(true, 2, 12, 1200999)]
        [InlineData(false, 3, 121, 121099)]
        [InlineData(false, 4, 12345, 123459)]
        public void ReconciliationSubTotalNumbersTheLineThatClosesItsAccountGroup(bool payables, int level, int groupNumber, int expected)
        {
            RFAccountBaseDataModel total = payables
                ? (RFAccountBaseDataModel)new RFExceptionsPayablesReconciliationSubTotalModel(new RFExceptionsPayablesReconciliationDataModel(InMemoryHost.Row<IRptExceptionsPayablesReconciliation>(new { Id = 1, AccountName = "Trade Creditors", Level = level })), groupNumber)
                : new RFExceptionsReceivablesReconciliationSubTotalModel(new RFExceptionsReceivablesReconciliationDataModel(InMemoryHost.Row<IRptExceptionsReceivablesReconciliation>(new { Id = 1, AccountName = "Trade Creditors", Level = level })), groupNumber);

            Assert.Equal(expected, total.AccountNumber);
            Assert.Equal("Total Trade Creditors:", total.AccountName);
            Assert.Equal(string.Empty, total.PaddedAccountNumber);
        }

        [Theory]
        [InlineData(TaxCodeType.Import, -50, 20)]
        [InlineData(TaxCodeType.Export, -50, 20)]
        [InlineData(TaxCodeType.GoodsAndServicesTax, 50, -20)]
        public void TaxCodeReconciliationShowsImportAndExportTaxWithTheSignTurned(TaxCodeType code, int paid, int collected)
        {
            // Both amounts are given with fixed signs, paid 50 and collected -20. Import and
            // Export lines turn both signs, giving -50 and 20, while a GST line keeps them as
            // given.
            var line = new RFExceptionsTaxCodeReconciliationDataModel(InMemoryHost.Row<IRptExceptionsTaxCodeReconciliation>(new { CodeType = code, TaxPaid = 50m, TaxCollected = -20m }));

            Assert.Equal((decimal)paid, line.TaxPaid);
            Assert.Equal((decimal)collected, line.TaxCollected);
        }

        [Theory]
        [InlineData(SalePurchaseReportStatus.Recorded, 1, "Credit", true)]
        [InlineData(SalePurchaseReportStatus.Recorded, 2, "Debit", true)]
        [InlineData(SalePurchaseReportStatus.Order, 1, "Order", false)]
        [InlineData(SalePurchaseReportStatus.Quote, 1, "Quote", false)]
        [InlineData(SalePurchaseReportStatus.Closed, 1, "Closed", true)]
        public void TaxCodeExceptionOfAnInvoiceNamesItsStatusAndHidesTheSourceOfOrdersAndQuotes(SalePurchaseReportStatus status, int journalType, string text, bool sourceShown)
        {
            // For a Recorded invoice, JournalType 1 reads "Credit" and 2 reads "Debit". Other
            // statuses show their own name, and the source is blanked only for orders and quotes.
            var line = new RFTaxCodeExceptionsInvoiceDataModel(InMemoryHost.Row<IRptTaxCodeExceptionsInvoice>(new { Status = status, JournalType = journalType, Source = "SJ" }));

            Assert.Equal(text, line.StatusText);
            Assert.Equal(sourceShown ? "SJ" : string.Empty, line.Source);
        }

        [Theory]
        [InlineData("Acme\rAttn", "Acme")]
        [InlineData("\rAcme", "\rAcme")]
        [InlineData(null, "")]
        public void TaxCodeExceptionNameEndsAtTheFirstLineBreak(string name, string expected)
        {
            // The name ends at the first carriage return, except that a break at the very start
            // leaves the name whole, and a null name becomes an empty string.
            Assert.Equal(expected, new RFTaxCodeExceptionsDataModel(InMemoryHost.Row<IRptTaxCodeExceptions>(new { Name = name })).Name);
        }

        [Fact]
        public void PayrollLiabilitiesOpeningLineHasNoJournalAndNoOutOfBalanceWithoutBothAmounts()
        {
            // A JournalId of 0 turns the line into an opening balance whatever JournalType says,
            // with no type text and no possible causes. With no accrued amount there is no
            // out-of-balance value, and because IsCreditAmt is false the 7 is shown as a debit.
            var opening = new RFExceptionsPayrollLiabilitiesReconciliationDataModel(InMemoryHost.Row<IRptPayrollLiabilitiesReconciliation>(new { JournalId = 0, JournalType = SourceJournalTypes.Sale, AcctBalance = 10m, IsCreditAmt = false, TransAmt = 7m }));

            Assert.Equal(SourceJournalTypes.OpeningBalance, opening.JournalType);
            Assert.Null(opening.JournalTypeString);
            Assert.Null(opening.AcctDetails.PossibleCausesLabel);
            Assert.Null(opening.AcctDetails.OutOfBalAmt);
            Assert.Equal(7m, opening.TransAmtDebit);
            Assert.Null(opening.TransAmtCredit);
        }
    }
}
