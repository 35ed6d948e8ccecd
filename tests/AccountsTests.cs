/*
 * Tests that RFDataViewModelFactory turns rows seeded into an in-memory host into account, ledger,
 * journal, session and audit view models with the expected display values. Every test builds its
 * own SmallCompany and seeds it with rows made from anonymous objects through InMemoryHost.Row<T>.
 * It then calls Start, and only after that queries the static factory. The asserts fix formatting
 * rules: padded account numbers, blank text on the unused debit or credit side, a null credit for
 * a zero trial-balance credit, an asterisk on period-13 journal codes, and a built-in raw material
 * account that needs no host row.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TransactionJournals;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Utilities;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class AccountsTests
    {
        /// <summary>
        /// The shared report range, passed to every factory method that takes dates;
        /// Period13Options is left at its default in all calls.
        /// </summary>
        private static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);

        [Fact]
        public void AccountReportsWrapTheHostRows()
        {
            // Rows are seeded before Start and read afterwards, and the Single() calls below rely
            // on each seeded type giving exactly one matching row.
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IRptAccountSummary>(new { Id = 11, Identifier = "1-1100", AccountName = "Cheque Account", AccountType = AccountType.Asset, Level = 3, CurrentBalance = 5200m, IsVisible = true }),
                InMemoryHost.Row<IRptGeneralLedgerSummary>(new { Id = 41, Identifier = "4-1000", AccountName = "Sales", BeginningBalance = 100m, TotalDebit = 20m, TotalCredit = 320m, NetActivity = 300m, EndingBalance = 400m }),
                InMemoryHost.Row<IRptGeneralLedgerDetail>(new { Id = 7, IdNumber = "00000412", Memo = "Sale; Harbour Cafe", Credit = 320m }),
                InMemoryHost.Row<IAccountLookup>(new { Id = 11, Identifier = "1-1100", AccountName = "Cheque Account", IsVisible = true }),
                InMemoryHost.Row<IAccount>(new { Id = 11, Identifier = "1-1100", AccountName = "Cheque Account" }),
                InMemoryHost.Row<IAccount>(new { Id = 41, Identifier = "4-1000", AccountName = "Sales" }),
                InMemoryHost.Row<IRptAccountTransactionsAccrual>(new { Id = 8, AccountId = 41, Credit = 320m }),
                InMemoryHost.Row<IRptAccountTransactionCash>(new { Id = 9, AccountId = 41, Debit = 88m }),
                InMemoryHost.Row<IRptTrialBalance>(new { Id = 11, Identifier = "1-1100", AccountName = "Cheque Account", Debit = 5200m, Credit = 0m }),
                InMemoryHost.Row<IRptAccountHistory>(new { Id = 11, AccountId = 11, Identifier = "1-1100", OpeningBalance = 4000m }),
                InMemoryHost.Row<IRptTransactionJournal>(new { JournalLineId = 3, JournalType = 1, Identifier = "1-1100", Debit = 320m, Credit = 0m }),
                InMemoryHost.Row<IRptJournals>(new { Id = 5, JournalType = SourceJournalType.Sales, Description = "Sale;\nHarbour Cafe" }),
                InMemoryHost.Row<IRptJournals>(new { Id = 5, JournalType = SourceJournalType.Purchase, Description = "Purchase" }),
                InMemoryHost.Row<IRptSession>(new { Id = 77, JournalLineId = 4, Identifier = "1-1100", Debit = 320m }),
                InMemoryHost.Row<IUserAuditSummary>(new { Id = 6, UserName = "Administrator", SessionId = new Guid("0b1d2c3e-0000-4000-8000-000000000001") }));
            company.Start();

            var account = RFDataViewModelFactory.GetAccountSummaryViewModels().Single(a => a.Id == 11);
            // "1-1100" has 6 characters and is expected with 6 leading spaces, so the padded field
            // is 12 characters wide. A row with IsVisible = true and no header flag reads Active
            // and Detail.
            Assert.Equal(new object[] { "      1-1100", 5200m, "Detail", "Active", "Asset" }, new object[] { account.PaddedAccountNumber, account.CurrentBalance, account.IsHeaderText, account.StatusText, account.AccountTypeFooterText });
            Assert.Equal(5200m, RFDataViewModelFactory.GetAccountDetailViewModels(To, default(Period13Options)).Single(a => a.Id == 11).CurrentBalance);
            Assert.Equal("1-1100", RFDataViewModelFactory.GetAccountFlterViewModels().Single().FormattedAccountNumber);
            Assert.Equal("4-1000", RFDataViewModelFactory.GetSimpleAccount(41).FormattedAccountNumber);
            // The two rows passed in carry no values, yet the test expects Ids 1 and 2 in input
            // order.
            Assert.Equal(new[] { 1, 2 }, RFDataViewModelFactory.GetNewCompanyAccountListViewModels(new[] { InMemoryHost.Row<IAccount>(), InMemoryHost.Row<IAccount>() }).Select(a => a.Id));

            var ledger = RFDataViewModelFactory.GetGeneralLedgerSummaryViewModels(From, To, default(Period13Options)).Single();
            Assert.Equal(new[] { 100m, 20m, 320m, 300m, 400m }, new[] { ledger.BeginningBalance, ledger.TotalDebit, ledger.TotalCredit, ledger.NetActivity, ledger.EndingBalance });
            Assert.Equal(320m, RFDataViewModelFactory.GetGeneralLedgerDetailViewModels(From, To, default(Period13Options), null).Single().Credit);
            // Amounts come back as strings in the current culture's currency format, so the
            // expected text is built with ToString("c") rather than written as a literal.
            Assert.Equal(320m.ToString("c"), RFDataViewModelFactory.GetAccountTransactionsAccrualViewModels(From, To, default(Period13Options), null).Single().CreditString);
            Assert.Equal("Sales", RFDataViewModelFactory.GetAccountTransactionsCash(From, To, default(Period13Options)).Single().Account.AccountName);
            var trial = RFDataViewModelFactory.GetTrialBalanceViewModels(To, default(Period13Options)).Single();
            // Credit was seeded as 0m but is expected as null, so a zero side of a trial-balance
            // line stays blank instead of showing zero.
            Assert.Equal(new decimal?[] { 5200m, null }, new[] { trial.Debit, trial.Credit });
            Assert.Equal(4000m, RFDataViewModelFactory.GetAccountHistoryViewModels().Single().OpeningBalance);
            Assert.Equal(320m.ToString("c"), RFDataViewModelFactory.GetTransactionJournalViewModels(From, To, 1, default(Period13Options), null).Single().DebitString);
            // The filtered transaction-journal view takes its Id from JournalLineId, which is 3
            // here.
            Assert.Equal(3, RFDataViewModelFactory.GetTransactionJournalFilteredViewModels().Single().Id);
            // Two journal rows share Id 5, so this also checks that the journal type picks the
            // Sales row. Its description's newline is expected back as a single space.
            var journal = RFDataViewModelFactory.GetJournalsViewModels(5, (int)SourceJournalType.Sales);
            Assert.Equal(new[] { "SJ", "Sale; Harbour Cafe" }, new[] { journal.SourceJournal, journal.Description });
            // The session row has Id 77, but the returned view model's Id is expected to be its
            // JournalLineId, 4.
            Assert.Equal(4, RFDataViewModelFactory.GetSessionViewModels(77).Single().Id);
            var audit = RFDataViewModelFactory.GetUserAuditSummaryViewModels(From, To).Single();
            // SessionID is expected as the Guid's hyphenated string form.
            Assert.Equal(new[] { "Administrator", "0b1d2c3e-0000-4000-8000-000000000001" }, new[] { audit.UserName, audit.SessionID });
        }

        /// <summary>
        /// Expected codes are GJ for General, PJ for Purchase, CD for CashPayment, CR for
        /// CashReceipt and IJ for Inventory. A row flagged Is13Period gets an asterisk in front, so
        /// Purchase in period 13 reads *PJ.
        /// </summary>
        [Theory]
        [InlineData(SourceJournalType.General, false, "GJ")]
        [InlineData(SourceJournalType.Purchase, true, "*PJ")]
        [InlineData(SourceJournalType.CashPayment, false, "CD")]
        [InlineData(SourceJournalType.CashReceipt, true, "*CR")]
        [InlineData(SourceJournalType.Inventory, false, "IJ")]
        public void AJournalIsNamedByItsSourceAndMarkedInPeriod13(SourceJournalType type, bool period13, string expected)
        {
            var company = new SmallCompany();
            // Each case seeds one journal with Id 5 and asks for it back by the same Id and type.
            company.Host.Put(InMemoryHost.Row<IRptJournals>(new { Id = 5, JournalType = type, Is13Period = period13 }));
            company.Start();

            Assert.Equal(expected, RFDataViewModelFactory.GetJournalsViewModels(5, (int)type).SourceJournal);
        }

        [Fact]
        public void ATransactionJournalLineShowsOnlyItsOwnSideAndJobFieldsOnlyWithAJob()
        {
            var company = new SmallCompany();
            // The first line is a credit on job J100. The second is a debit with no Job, though it
            // still carries PercentCompleted and Reimbursable values.
            company.Host.Put(
                InMemoryHost.Row<IRptTransactionJournal>(new { JournalLineId = 1, IsCredit = true, Debit = 0m, Credit = 45m, Job = "J100", PercentCompleted = 40, Reimbursable = true, JobStatus = true }),
                InMemoryHost.Row<IRptTransactionJournal>(new { JournalLineId = 2, IsCredit = false, Debit = 45m, Credit = 0m, PercentCompleted = 40, Reimbursable = true }));
            company.Start();

            var lines = RFDataViewModelFactory.GetTransactionJournalFilteredViewModels().ToList();

            // The credit line gives an empty debit string. Because it has a job, 40 becomes "40%",
            // Reimbursable true becomes "Yes" and JobStatus true becomes "Active".
            Assert.Equal(new[] { "", 45m.ToString("c"), "40%", "Yes", "Active" }, new[] { lines[0].DebitString, lines[0].CreditString, lines[0].PercentCompleted, lines[0].Reimbursable, lines[0].JobStatus });
            // Without a Job, every job column is blank even though PercentCompleted and
            // Reimbursable were seeded, so showing those fields depends on Job and not on their
            // own values.
            Assert.Equal(new[] { 45m.ToString("c"), "", "", "", "" }, new[] { lines[1].DebitString, lines[1].CreditString, lines[1].PercentCompleted, lines[1].Reimbursable, lines[1].JobStatus });
            // CategoryId and WindowId were never seeded and are expected as null rather than 0.
            Assert.Equal(new int?[] { null, null }, new[] { lines[1].CategoryId, lines[1].WindowId });
        }

        [Fact]
        public void ACashTransactionOfTheRawMaterialAccountNeedsNoAccountFromTheHost()
        {
            var company = new SmallCompany();
            // Only the cash row is seeded, and no IAccount row has Id -99999.
            company.Host.Put(InMemoryHost.Row<IRptAccountTransactionCash>(new { Id = 1, AccountId = -99999, Debit = 12m }));
            company.Start();

            var line = RFDataViewModelFactory.GetAccountTransactionsCash(From, To, default(Period13Options)).Single();

            // The factory is expected to recognise AccountId -99999 by itself and supply a Raw
            // Material account numbered 9-99999, with no account row from the host.
            Assert.True(line.IsRawMaterialAccount);
            Assert.Equal("Raw Material", line.Account.AccountName);
            Assert.Equal("9-99999", line.Account.FormattedAccountNumber);
        }
    }
}
