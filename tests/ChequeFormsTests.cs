/*
 * Checks that the form data model factory turns in-memory cheque and remittance rows into form
 * models. Each lookup by id returns one model that wraps the stored payment and its line rows. The
 * tests also pin down the amount text that a cheque shows in words and in figures. The
 * database-backed tests put their rows into the SmallCompany host and then call Start before they
 * query the factory. The preview tests need only a started company. The last two tests build
 * models straight from rows, with no company at all.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.RemittanceAdvice;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class ChequeFormsTests
    {
        [Fact]
        public void ChequesOfEachKindWrapTheirPaymentAndLines()
        {
            var company = new SmallCompany();
            // One row of each cheque kind, with distinct ids from 31 to 35, so each kind's lookup
            // below finds exactly one payment.
            company.Host.Put(
                InMemoryHost.Row<IFrmLaserChequePayable>(new { Id = 31, Payee = "Bean Co", ChequeAmount = 1234.56m, LaserChequePayableLines = new[] { InMemoryHost.Row<IFrmLaserChequePayableLine>(new { Id = 1 }) } }),
                InMemoryHost.Row<IFrmLaserChequePayCheque>(new { Id = 32, EmployeeName = "Ann Lee", Payee = "4 Hill St", Frequency = (int)VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll.PayFrequency.Fortnightly, PaymentMethod = 1, LaserChequePayChequeLines = new[] { InMemoryHost.Row<IFrmLaserChequePayChequeLine>(new { Id = 1 }) } }),
                InMemoryHost.Row<IFrmLaserChequeRegular>(new { Id = 33, ChequeAmount = 50m, LaserChequeRegularLines = new[] { InMemoryHost.Row<IFrmLaserChequeRegularLine>(new { Id = 1 }) } }),
                InMemoryHost.Row<IFrmLaserChequeRefund>(new { Id = 34, ChequeAmount = 12m, LaserChequeRefundLines = new[] { InMemoryHost.Row<IFrmLaserChequeRefundLine>(new { Id = 1 }) } }),
                InMemoryHost.Row<IFrmLaserCheque>(new { Id = 35, Payee = "Cash", ChequeAmount = 0.05m }));
            company.Start();

            var payable = FormDataModelFactory.GetChequePayableDetails(new[] { 31 }).Single();
            Assert.Equal("Bean Co", payable.Payee);
            // The whole dollars are spelled out in words, while the cents stay as a fraction of
            // 100.
            Assert.Equal("One thousand two hundred thirty-four and 56/100", payable.AmountInEnglish);
            Assert.Single(payable.LaserChequePayableLines);

            var payCheque = FormDataModelFactory.GetChequePayChequeDetails(new[] { 32 }).Single();
            // The pay cheque payee is the employee name and the row's Payee text, joined by
            // Environment.NewLine.
            Assert.Equal("Ann Lee" + Environment.NewLine + "4 Hill St", payCheque.Payee);
            // Frequency is stored as the int of a PayFrequency member and comes back as that
            // member's name. PaymentMethod 1 reads as "Cheque".
            Assert.Equal("Fortnightly", payCheque.Frequency);
            Assert.Equal("Cheque", payCheque.PaymentMethod);
            Assert.Single(payCheque.LaserChequePayChequeLines);

            Assert.Single(FormDataModelFactory.GetChequeRegularDetails(new[] { 33 }).Single().LaserChequeRegularLines);
            Assert.Single(FormDataModelFactory.GetChequeRefundDetails(new[] { 34 }).Single().LaserChequeRefundLines);
            // An amount of 0.05 has no whole dollars, so the figures text reads "None", with the
            // cents as 5/100.
            Assert.Equal("None and 5/100 Dollars", FormDataModelFactory.GetChequeDetails(new[] { 35 }).Single().AmountInNumeric);
        }

        [Fact]
        public void RemittanceAdviceOfPayBillsSpendMoneyAndCreditRefundsWrapTheirLines()
        {
            var company = new SmallCompany();
            // A single summary row with two line rows. The anonymous member name
            // remittanceAdviceLine matches the model property the assertions read.
            company.Host.Put(InMemoryHost.Row<IFrmRemittanceAdviceSummary>(new
            {
                Id = 41, Payee = "Bean Co", ChequeAmount = 300m,
                remittanceAdviceLine = new[] { InMemoryHost.Row<IFrmRemittanceAdviceLine>(new { Id = 1 }), InMemoryHost.Row<IFrmRemittanceAdviceLine>(new { Id = 2 }) }
            }));
            company.Start();

            // The same row, id 41, is read through all three remittance kinds, and each kind must
            // give the same amount and lines.
            foreach (var advice in new[]
            {
                FormDataModelFactory.GetRemittanceAdvicePayBillsDataModel(new[] { 41 }).Single(),
                FormDataModelFactory.GetRemittanceAdviceSpendMoneyDataModel(new[] { 41 }).Single(),
                FormDataModelFactory.GetRemittanceAdviceCreditRefundsDataModel(new[] { 41 }).Single()
            })
            {
                // The model holds the amount as text formatted with "C2" in the current culture.
                // The expected value is built the same way so the test passes in any culture.
                Assert.Equal(300m.ToString("C2"), advice.ChequeAmount);
                Assert.Equal(2, advice.remittanceAdviceLine.Count());
                // The row names no currency, and the advice is not treated as foreign.
                Assert.False(advice.IsForeignCurrency);
            }
        }

        [Fact]
        public void ChequeAndRemittancePreviewsShowTheDummyPayment()
        {
            // The dummy previews are built without any stored rows, so a started company is
            // enough.
            new SmallCompany().Start();

            Assert.Equal(2, FormDataModelFactory.GetChequePayableDummy().LaserChequePayableLines.Count());
            Assert.Equal("None and 20/100 Dollars", FormDataModelFactory.GetChequeDummy().AmountInNumeric);
            Assert.NotEmpty(FormDataModelFactory.GetChequeRegularDummy().LaserChequeRegularLines);
            Assert.NotEmpty(FormDataModelFactory.GetChequeRefundDummy().LaserChequeRefundLines);
            var payCheque = FormDataModelFactory.GetChequePayChequeDummy();
            Assert.Equal("Wages", payCheque.LaserChequePayChequeLines.First().Type);
            // Uses reflection to check that every property whose name starts with "Account" is
            // null on the dummy pay cheque.
            Assert.All(typeof(FormChequePayChequeDataModel).GetProperties().Where(p => p.Name.StartsWith("Account")), p => Assert.Null(p.GetValue(payCheque))); // the sample has no bank accounts
            Assert.Equal(4, FormDataModelFactory.GetRemittanceAdvicePayBillsDummyDataModel().remittanceAdviceLine.Count());
            Assert.Equal(4, FormDataModelFactory.GetRemittanceAdviceSpendMoneyDummyDataModel().remittanceAdviceLine.Count());
            Assert.Equal(4, FormDataModelFactory.GetRemittanceAdviceCreditRefundsDummyDataModel().remittanceAdviceLine.Count());
        }

        /// <summary>
        /// Payable and plain cheques must give the same figures text. For 1234.56 the dollars are
        /// grouped as "1,234" and the cents read 56/100. A whole amount gives "No/100", and an
        /// amount under one dollar gives "None" for the dollars.
        /// </summary>
        [Theory]
        [InlineData(1234.56, "1,234 and 56/100 Dollars")]
        [InlineData(1234, "1,234 and No/100 Dollars")]
        [InlineData(0.2, "None and 20/100 Dollars")]
        public void ChequeAmountInFiguresSplitsDollarsAndCents(double amount, string expected)
        {
            // The amounts arrive as double because a decimal cannot be an attribute argument, so
            // they are cast to decimal here.
            var payable = new FormChequePayableDataModel(InMemoryHost.Row<IFrmLaserChequePayable>(new { ChequeAmount = (decimal)amount }));
            var cheque = new FormChequeDataModel(InMemoryHost.Row<IFrmLaserCheque>(new { ChequeAmount = (decimal)amount }));

            // The current culture's currency symbol is stripped from the model text, so the
            // expected strings hold in any culture.
            var symbol = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            Assert.Equal(expected, payable.AmountInNumeric.Replace(symbol, ""));
            Assert.Equal(expected, cheque.AmountInNumeric.Replace(symbol, ""));
        }

        [Fact]
        public void ChequeWithoutAmountHasNoWordsNorFigures()
        {
            // A row with only an Id has no ChequeAmount. The words then come back null, while the
            // figures come back as an empty string.
            var cheque = new FormChequeDataModel(InMemoryHost.Row<IFrmLaserCheque>(new { Id = 1 }));

            Assert.Null(cheque.AmountInEnglish);
            Assert.Equal(string.Empty, cheque.AmountInNumeric);
        }
    }
}
