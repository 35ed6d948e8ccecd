/*
 * Tests that the GST and tax code report view models made by RFDataViewModelFactory read their
 * rows from an in-memory host and derive tax-exclusive values, signs, rates and display strings.
 * The first test loads one row or more of each kind into a company, starts it and checks one
 * worked value per report. The theories each start a fresh company holding a single kind of row,
 * then vary one input to show a rule. These rules cover tax filled in only when there is a sale,
 * purchases net of tax, which column a sale or purchase falls in, negated rates for some tax code
 * types, consolidated codes and variance filtering.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.Utilities;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class GstTests
    {
        /// <summary>
        /// One fiscal year's range, passed to every dated factory call, with default 13th period
        /// options.
        /// </summary>
        static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);
        static readonly Period13Options P13 = default(Period13Options);

        [Fact]
        public void GstReportsWrapTheHostRows()
        {
            var company = new SmallCompany();
            // The detail row is kept in a variable because the adjustment row points at it as its
            // GSTDetail.
            var detail = InMemoryHost.Row<IRptGSTDetail>(new { Id = 2, TaxId = 1, TaxCode = "GST", SaleValue = 110m, TaxCollected = 10m, IDNumber = "00000042", Is13Period = true });
            company.Host.Put(
                InMemoryHost.Row<IRptGSTSummary>(new { Id = 1, TaxId = 1, TaxCode = "GST", SaleValue = 1100m, TaxCollected = 100m }),
                detail,
                InMemoryHost.Row<IRptGstDetailDebitNotesAndCreditNotes>(new { Id = 3, TaxCode = "IMP", PurchaseValue = 220m, TaxPaid = 20m }),
                InMemoryHost.Row<IRptGSTAdjustment>(new { Id = 4, GSTDetail = detail, GSTCollectedDifference = 0.5m }),
                InMemoryHost.Row<IRptTaxCodeList>(new { Id = 1, Code = "GST", TaxCodeType = (int)TaxCodeType.GoodsAndServicesTax, TaxType = TaxCodeType.GoodsAndServicesTax, Rate = 10.0, CIdentifier = "2-1210" }),
                InMemoryHost.Row<IRptTaxCodeList>(new { Id = 5, Code = "FRE", TaxCodeType = (int)TaxCodeType.GstFree, TaxType = TaxCodeType.GstFree, Rate = 0.0 }),
                InMemoryHost.Row<IRptBusinessEventTaxDetails>(new { Id = 6, TaxCodeId = 1, EventType = BusinessEventType.Invoice, Amount = 200m, TaxAmount = 20m, IsCollected = true, Rate = 10.0 }),
                InMemoryHost.Row<IRptTaxLinkedAccount>(new { Id = 7, Code = "ITS", CodeType = TaxCodeType.InputTaxed, Rate = 5.0 }),
                InMemoryHost.Row<IRptTaxInformationReconciliation>(new { Id = 8, Code = "GST", CodeType = TaxCodeType.GoodsAndServicesTax, TaxCollected = 100m, TaxPaid = 40m }),
                InMemoryHost.Row<IRptTaxInformationReconciliationDetail>(new { Id = 9, Code = "GST", Description = "Goods & Services Tax", Rate = 10.0, TaxCollected = 10m }),
                InMemoryHost.Row<IRptTaxAmountVariance>(new { Id = 10, Code = "GST", PostedTax = 9.99m, CalculatedTax = 10m, Rate = 10.0 }),
                InMemoryHost.Row<IRptTaxAmountVariance>(new { Id = 11, Code = "GST", PostedTax = 10m, CalculatedTax = 10m }),
                InMemoryHost.Row<IRptTransactionTaxCodes>(new { Id = 12, Amount = -30m, IsCredit = true }),
                InMemoryHost.Row<IRptTransactionTaxCodesParent>(new { Id = 13, AcctIdentifier = "1-1110", AcctName = "Cheque account" }),
                InMemoryHost.Row<ITaxCodeLookup>(new { Id = 1, Code = "GST", CodeType = TaxCodeType.GoodsAndServicesTax, Rate = 10.0 }));
            company.Start();

            // Worked summary: a sale value of 1100 less 100 tax collected gives a tax-exclusive
            // sale of 1000, and TaxAmount equals the tax collected.
            var summary = RFDataViewModelFactory.GetGstSummaryAccrualList(From, To, P13, new[] { 1 }).Single(s => s.Id == 1);
            Assert.Equal(100m, summary.TaxAmount);
            Assert.Equal(1000m.ToString("c"), summary.SaleValueExcludeTaxString);
            // With no purchase value on the row, the cash list shows an empty purchase string
            // rather than a zero amount.
            Assert.Equal(string.Empty, RFDataViewModelFactory.GetGstSummaryCashList(From, To, P13, new[] { 1 }).Single().PurchaseValueString);

            // The ID number keeps its leading zeros. The tax-exclusive sale is 110 less 10, which
            // is 100, and a 13th period row is marked with "*".
            var accrual = RFDataViewModelFactory.GetGstDetailAccrualList(From, To, P13, new[] { 1 }).Single(d => d.Id == 2);
            Assert.Equal("00000042", accrual.IDNumber);
            Assert.Equal(100m, accrual.SaleValueExcludeTax);
            Assert.Equal("*", accrual.P13Mark);
            Assert.Equal("GST", RFDataViewModelFactory.GetGstDetailCashList(From, To, P13, new[] { 1 }).Single().TaxCodeGroup.TaxCode);

            // Input value is the purchase value net of tax: 220 less 20 gives 200.
            Assert.Equal(200m, RFDataViewModelFactory.GetGstDetailDebitNotesAndCreditNotesList(From, To, P13).Single().InputValue);

            // The adjustment's tax-exclusive sale, 100, comes from the linked detail row, while
            // its own difference of 0.5 is passed through.
            var adjustment = RFDataViewModelFactory.GetGstAdjustmentList(From, To, P13, true).Single();
            Assert.Equal(100m, adjustment.SaleValueExcludeTax);
            Assert.Equal(0.5m, adjustment.GSTCollectedDifference);

            // The invoice event of 200 with 20 tax collected is counted as a sale, so there is no
            // purchase amount, and the rate of 10 reads back as a fraction, 0.1.
            var cash = RFDataViewModelFactory.GetRFGstSummaryCashDataModels(From, To, new[] { 1 })[1].Single();
            Assert.Equal(200m, cash.SalesAmount);
            Assert.Null(cash.PurchaseAmount);
            Assert.Equal(20m, cash.TaxCollected);
            Assert.Equal(0.1, cash.PercentRate);

            // The linked account's InputTaxed code has its rate of 5 negated to -5.
            Assert.Equal(-5.0, RFDataViewModelFactory.GetTaxLinkedAccountViewModels().Single().Rate);
            Assert.Equal(40m.FormatCurrency(false), RFDataViewModelFactory.GetTaxInformationReconciliationSummaryViewModels(From, To, P13).Single(r => r.Id == 8).ViewTaxPaid);
            // The detail header joins code and description with four spaces. A tax paid amount
            // that was never set shows as an empty string, and the rate is shown as a two-place
            // percent of 0.1.
            var reconciliation = RFDataViewModelFactory.GetTaxInformationReconciliationDetailViewModels(From, To, P13).Single();
            Assert.Equal(string.Empty, reconciliation.ViewTaxPaid);
            Assert.Equal("GST    Goods & Services Tax", reconciliation.TaxCodeHeader);
            Assert.Equal(0.1.ToString("P2"), reconciliation.ViewPercentRate);

            // Of the two variance rows, only Id 10 is listed, because the other posts exactly its
            // calculated tax. The shown variance is 10 less 9.99, which is 0.01.
            var variance = RFDataViewModelFactory.GetTaxAmountVarianceViewModels(From, To, P13).Single();
            Assert.Equal(10, variance.Id);
            Assert.Equal(0.01m.FormatCurrency(false), variance.ViewVariance);

            // A credit line of -30 is shown as an unsigned 30 in the credit column and nothing in
            // the debit column.
            var transaction = RFDataViewModelFactory.GetTransactionTaxCodesViewModels(From, To, P13, null).Single();
            Assert.Equal(30m.ToString("c"), transaction.CreditString);
            Assert.Equal(string.Empty, transaction.DebitString);
            Assert.Equal("Cheque account", RFDataViewModelFactory.GetTransactionTaxCodesParentViewModels(13).AccountName);

            Assert.Equal(0.1.ToString("P4"), RFDataViewModelFactory.GetTaxCodeSummaryDataModels().Single().RateSummary);
            // A code with no collected account gives an empty string, not null, so both ids
            // compare as strings.
            var codes = RFDataViewModelFactory.GetTaxCodeListViewModels().ToList();
            Assert.Equal(new[] { "2-1210", string.Empty }, codes.Select(c => c.CollectedAccountId));
            // Only the GstFree code, Id 5, matches the type.
            Assert.Equal(new[] { 5 }, RFDataViewModelFactory.GetTaxCodeIdsByType(TaxCodeType.GstFree));
            Assert.Equal(0.1, RFDataViewModelFactory.GetTaxCodeListViewModel(1).RatePercent);
        }

        [Theory]
        [InlineData(null, null, null, null)]
        [InlineData(110, null, 0, 110)]
        [InlineData(110, 10, 10, 100)]
        public void GstSummaryCountsMissingTaxAsZeroOnlyWhenThereIsASale(int? sale, int? collected, int? taxCollected, int? saleExcludingTax)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IRptGSTSummary>(new { Id = 1, SaleValue = (decimal?)sale, TaxCollected = (decimal?)collected }));
            company.Start();

            var line = RFDataViewModelFactory.GetGstSummaryAccrualList(From, To, P13, new[] { 1 }).Single();

            Assert.Equal((decimal?)taxCollected, line.TaxCollected);
            Assert.Equal((decimal?)taxCollected, line.TaxAmount);
            Assert.Equal((decimal?)saleExcludingTax, line.SaleValueExcludeTax);
        }

        [Theory]
        [InlineData(TaxCodeType.GoodsAndServicesTax, 200)]
        [InlineData(TaxCodeType.ImportedServicesGSTExempt, 220)]
        public void GstSummaryTakesTheTaxOffPurchasesExceptImportedServices(TaxCodeType type, int purchaseExcludingTax)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IRptGSTSummary>(new { Id = 1, TaxCodeType = (int)type, PurchaseValue = 220m, TaxPaid = 20m }));
            company.Start();

            Assert.Equal(purchaseExcludingTax, RFDataViewModelFactory.GetGstSummaryCashList(From, To, P13, new[] { 1 }).Single().PurchaseValueExcludeTax);
        }

        [Theory]
        [InlineData(BusinessEventType.Invoice, false, 200, null)]
        [InlineData(BusinessEventType.CreditCardCharge, true, 220, null)]
        [InlineData(BusinessEventType.Bill, false, null, 200)]
        [InlineData(BusinessEventType.CashPayment, true, null, 220)]
        public void GstSummaryCashPutsSalesAndPurchasesInTheirColumns(BusinessEventType eventType, bool taxInclusive, int? sales, int? purchases)
        {
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IRptTaxCodeList>(new { Id = 1, TaxCodeType = (int)TaxCodeType.AdjustedGSTFree }),
                InMemoryHost.Row<IRptBusinessEventTaxDetails>(new { Id = 6, TaxCodeId = 1, EventType = eventType, Amount = 200m, TaxAmount = 20m, Rate = 10.0 }));
            company.Start();

            var line = RFDataViewModelFactory.GetRFGstSummaryCashDataModels(From, To, 1).Single();
            // The flags are set after the line is built, and the amounts read afterwards follow
            // them.
            line.IsSalesAmountTaxInclusive = line.IsPurchasesAmountTaxInclusive = taxInclusive;

            Assert.Equal((decimal?)sales, line.SalesAmount);
            Assert.Equal((decimal?)purchases, line.PurchaseAmount);
            Assert.Equal(20m, line.TaxPaid);
            // The tax amount is read as TaxPaid in every case here, and the AdjustedGSTFree code's
            // rate of 10 reads as -10.
            Assert.Equal(-10.0, line.Rate);
        }

        [Theory]
        [InlineData(TaxCodeType.GoodsAndServicesTax, 1)]
        [InlineData(TaxCodeType.GstFree, -1)]
        [InlineData(TaxCodeType.InputTaxed, -1)]
        public void TaxRatesAndAmountsOfGstFreeAndInputTaxedCodesAreNegated(TaxCodeType type, int sign)
        {
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<IRptTaxLinkedAccount>(new { Id = 1, CodeType = type, Rate = 10.0 }),
                InMemoryHost.Row<ITaxCodeLookup>(new { Id = 1, CodeType = type, Rate = 10.0 }),
                InMemoryHost.Row<IRptTaxCodeList>(new { Id = 1, TaxCodeType = (int)type, Rate = 10.0 }),
                InMemoryHost.Row<IRptTaxInformationReconciliation>(new { Id = 1, CodeType = type, Rate = 10.0, TaxCollected = 30m }));
            company.Start();

            Assert.Equal(sign * 10.0, RFDataViewModelFactory.GetTaxLinkedAccountViewModels().Single().Rate);
            Assert.Equal((sign * 0.1).ToString("P4"), RFDataViewModelFactory.GetTaxCodeSummaryDataModels().Single().RateSummary);
            Assert.Equal(sign * 0.1, RFDataViewModelFactory.GetTaxCodeListViewModels().Single().RatePercent);
            var reconciliation = RFDataViewModelFactory.GetTaxInformationReconciliationSummaryViewModels(From, To, P13).Single();
            Assert.Equal(sign * 30m, reconciliation.TaxCollected);
            Assert.Equal(sign * 10.0, reconciliation.Rate);
        }

        [Fact]
        public void ConsolidatedTaxCodesHaveNoRate()
        {
            var company = new SmallCompany();
            company.Host.Put(
                InMemoryHost.Row<ITaxCodeLookup>(new { Id = 1, CodeType = TaxCodeType.Consolidated, Rate = 10.0 }),
                InMemoryHost.Row<IRptTaxCodeList>(new { Id = 1, TaxCodeType = (int)TaxCodeType.Consolidated, Rate = 10.0 }));
            company.Start();

            // A consolidated code shows "Cons" in place of a rate summary, and its RatePercent is
            // NaN even though the row gives a rate of 10.
            Assert.Equal("Cons", RFDataViewModelFactory.GetTaxCodeSummaryDataModels().Single().RateSummary);
            Assert.True(double.IsNaN(RFDataViewModelFactory.GetTaxCodeListViewModel(1).RatePercent));
        }

        [Theory]
        [InlineData(TaxCodeType.GoodsAndServicesTax, 10, null)]
        [InlineData(TaxCodeType.AdjustedGSTFree, -10, null)]
        [InlineData(TaxCodeType.GoodsAndServicesTax, -10, 20)]
        public void TaxAmountVarianceListsOnlyLinesWhosePostedTaxDiffers(TaxCodeType type, int posted, int? variance)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IRptTaxAmountVariance>(new { Id = 1, CodeType = type, PostedTax = (decimal)posted, CalculatedTax = 10m }));
            company.Start();

            Assert.Equal(variance, RFDataViewModelFactory.GetTaxAmountVarianceViewModels(From, To, P13).Select(v => (int?)v.Variance).SingleOrDefault());
        }

        [Theory]
        [InlineData(30, false, 30, 0)]
        [InlineData(-30, false, 30, 0)]
        [InlineData(-30, true, 0, 30)]
        public void TransactionTaxCodesShowTheAmountUnsignedOnItsSide(int amount, bool isCredit, int debit, int credit)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IRptTransactionTaxCodes>(new { Id = 1, Amount = (decimal)amount, IsCredit = isCredit }));
            company.Start();

            var line = RFDataViewModelFactory.GetTransactionTaxCodesViewModels(From, To, P13, null).Single();

            Assert.Equal(new decimal[] { debit, credit }, new[] { line.Debit, line.Credit });
        }
    }
}
