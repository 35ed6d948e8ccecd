/*
 * Checks that the card report methods of RFDataViewModelFactory build names, statuses, identifiers
 * and amount strings from card rows in an in-memory SmallCompany host. Two summary rows, an
 * individual customer and a supplier company, are reused inside the composite and contact-log
 * rows, so several reports read the same cards. The single test seeds everything, starts the
 * company once, then queries each report in turn.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.PresentationDomain.Reporting.Common;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class CardsTests
    {
        private static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);

        [Fact]
        public void CardReportsNameTheCardsAndFormatTheirAmounts()
        {
            var company = new SmallCompany();
            // An individual card: its display name is "Name, Name2", here "Lee, Ann".
            var lee = InMemoryHost.Row<IRptCardSummary>(new { Id = 1, Name = "Lee", Name2 = "Ann", IsIndividual = true, Type = CardType.Customer, Ctype = 1, CardIdentifier = "CUS001", Status = true, CurrentBalanceValue = SmallCompany.Amount(250m) });
            // A company card, named by CompanyName, with "*None" as its identifier and Status
            // false.
            var bay = InMemoryHost.Row<IRptCardSummary>(new { Id = 2, CompanyName = "Bay Timber", Type = CardType.Supplier, Ctype = 2, CardIdentifier = "*None", Status = false, CurrentBalanceValue = SmallCompany.Amount(-80m) });
            company.Host.Put(lee, bay, InMemoryHost.Row<IRptCardDetail>(new { Id = 1, Name = "Lee", Type = CardType.Customer, CurrentBalanceValue = SmallCompany.Amount(250m), ItemPriceLevel = "" }),
                InMemoryHost.Row<IRptCompositeRecords<IRptCardSummary>>(new { Records = new[] { lee, bay } }),
                InMemoryHost.Row<ICardLookup>(new { Id = 1, Name = "Lee", Name2 = "Ann", IsIndividual = true, Type = CardType.Customer, Identifier = "CUS001" }),
                InMemoryHost.Row<ICardLookup>(new { Id = 2, CompanyName = "Bay Timber", Type = CardType.Supplier, Identifier = "*None" }),
                InMemoryHost.Row<IRptCardAddresses>(new { Id = 1, Name = "Lee", Name2 = "Ann", IsIndividual = true }),
                InMemoryHost.Row<IRptCardIdentifier>(new { Id = 9, CardId = 1, Identifier = "V", Description = "VIP" }),
                InMemoryHost.Row<IRptCardTransactions>(new { Id = 1, Type = CardType.Customer, CardRecId = 1, CardName = "Lee, Ann", Debit = 110m, BalanceValue = 250m, Is13Period = true }),
                InMemoryHost.Row<IRptCardContactLog>(new { Id = 1, CardRecID = 1, ElapseTime = 125, Card = lee }),
                InMemoryHost.Row<IRptCardHistory>(new { Id = 1, Summary = new CardSummary { CardName = "Lee, Ann" }, History = new CardHistory { CYPeriod1 = 75m } }));
            company.Start();

            var cards = RFDataViewModelFactory.GetCardDataModels().ToList();
            Assert.Equal(new[] { "Lee, Ann", "Bay Timber" }, cards.Select(c => c.CardName));
            // Status true shows "Active" and false shows "Inactive".
            Assert.Equal(new[] { "Active", "Inactive" }, cards.Select(c => c.StatusText));
            Assert.Equal(250m.ToString("c"), cards[0].CurrentBalanceString);
            // The IRptCardIdentifier row links to card 1 through CardId, so its description
            // appears as a tag of the first card.
            Assert.Equal(new[] { "VIP" }, cards[0].CardTags.Select(t => t.Description));
            Assert.Contains(2, RFDataViewModelFactory.GetCardDataModels(CardType.Supplier).Select(c => c.Id));
            Assert.Equal("Lee", RFDataViewModelFactory.GetCardDataModel(1).Name);
            Assert.Contains(2, RFDataViewModelFactory.GetReportCardFilters(null, null, null, null, null, CardType.Supplier).Select(c => c.Id));
            Assert.Equal(2, RFDataViewModelFactory.GetCardListSummaryViewModels(new[] { 1, 2 }, null, null, CardType.None).Count());
            // "*None" comes back as an empty CardID here, while the lookups below return null for
            // the same value.
            Assert.Equal(new[] { "CUS001", "" }, RFDataViewModelFactory.GetCardListSummaryViewModels(false, new[] { 1, 2 }, null, null).Select(c => c.CardID));
            Assert.Equal("Bay Timber", RFDataViewModelFactory.GetCardListSummaryViewModel(2).CardName);

            var detail = RFDataViewModelFactory.GetCardListDetailViewModels(null, new[] { 1 }).Single();
            // An empty ItemPriceLevel shows as "Base Selling Price".
            Assert.Equal("Base Selling Price", detail.ItemPriceLevel);
            Assert.Equal(250m.ToString("c"), RFDataViewModelFactory.GetGISCardListViewModels(new[] { 1 }).Single().CurrentBalanceString);
            Assert.Equal("Lee, Ann", RFDataViewModelFactory.GetCardAddressesViewModels().Single().CardName);
            Assert.Equal(new[] { 9 }, RFDataViewModelFactory.GetCardIdentifierRptViewModels().Select(c => c.Id));

            var transaction = RFDataViewModelFactory.GetCardTransactionsViewModels(From, To, null).Single();
            // The debit shows as currency, the unset credit as an empty string, and Is13Period as
            // "*".
            Assert.Equal(new[] { 110m.ToString("c"), "", "*" }, new[] { transaction.DebitString, transaction.CreditString, transaction.Is13PeriodSign });
            Assert.Equal(new object[] { 1, "Lee, Ann" }, new object[] { transaction.CardTransactionsHeaderGroup.Id, transaction.CardTransactionsHeaderGroup.CardName });
            var contact = RFDataViewModelFactory.GetCardContactLogViewModels(From, To).Single();
            // ElapseTime 125 shows as "2:05", since 125 = 2 × 60 + 5.
            Assert.Equal("2:05", contact.Time);
            Assert.Equal("Lee", contact.CustName.Name);
            Assert.Equal(75m.ToString("c"), RFDataViewModelFactory.GetCardHistoryViewModels(CardType.Customer).Single().CardHistoryCYPeriod1);

            var lookups = RFDataViewModelFactory.GetCardLookups(CardType.None, false).ToList();
            Assert.Equal(new[] { "Lee, Ann", "Bay Timber" }, lookups.Select(c => c.CardName));
            Assert.Equal(new[] { "CUS001", null }, lookups.Select(c => c.CardID));
            // With the supplier type and the true flag, only card 2 is returned.
            Assert.Equal(new[] { 2 }, RFDataViewModelFactory.GetCardLookups(CardType.Supplier, true).Select(c => c.Id));
        }
    }
}
