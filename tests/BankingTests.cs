/*
 * Checks the banking report methods of RFDataViewModelFactory against rows put into an in-memory
 * SmallCompany host. Each test seeds rows, calls Start, then reads the static factory. Display
 * strings are compared with the current culture's formatting of the same values, so the
 * expectations follow the machine's culture. The two theories pin down two choices: how
 * reconciliation picks currency or number format and hides zeroes, and which number a deposit slip
 * shows along with its period-13 mark.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.ControlModel;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class BankingTests
    {
        /// <summary>
        /// These dates serve as the report range in every factory call in this class.
        /// </summary>
        static readonly DateTime From = new DateTime(2026, 7, 1), To = new DateTime(2027, 6, 30);

        [Fact]
        public void BankingReportsWrapTheHostRows()
        {
            var company = new SmallCompany();
            var deposited = new DateTime(2026, 8, 14);
            company.Host.Put(
                InMemoryHost.Row<IRptBankRegister>(new { Id = 1, Deposit = 500m, IsP13 = true }),
                InMemoryHost.Row<IRptBankDepositSlip>(new { Id = 2, AccountId = 11, BEvent_CachedAmount = 320m, PDetail_CardNumber = "4111", DepositEvent_DateOccured = deposited, Is13period = true }),
                InMemoryHost.Row<IRptElectronicPayments>(new { Id = 3, Amount = 95.5m, Text1 = "Rent", Text2 = "Aug", Text3 = "Unit 4" }),
                InMemoryHost.Row<IRptUnprocessedElectronicPayments>(new { Id = 4, Amount = 60m }),
                InMemoryHost.Row<IRptReconciliation>(new { Id = 5, AccountID = 11, Withdraw = 0m, Deposit = 42m, OpeningBalance = 10m }),
                InMemoryHost.Row<IRptUndepositedFunds>(new { Id = 6, Amount = 70m, Date = deposited }),
                InMemoryHost.Row<IRptStatementOfCashFlow>(new { Id = 0, AccountName = "Net income", Identifier = "3-9999", Balance = 1500m }),
                InMemoryHost.Row<IRptStatementOfCashFlow>(new { Id = 8, AccountName = "Cheque account", Identifier = "1-1110", Balance = -200m }),
                InMemoryHost.Row<IPaymentMethodList>(new { ID = 1, Description = "Cheque" }),
                InMemoryHost.Row<IRptMPowerBankAccount>(new { Id = 9, AccountName = "M-Power account" }));
            company.Start();

            var register = RFDataViewModelFactory.GetBankRegisterDataModelList(From, To).Single();
            Assert.Equal(500m, register.Deposit);
            // IsP13 true shows as the "*" period-13 mark.
            Assert.Equal("*", register.P13Mark);

            var slip = RFDataViewModelFactory.GetBankDepositSlipViewModels(From, To, default(Period13Options)).Single();
            // Amounts are compared with ToString("c"), so the expected strings come from the test
            // machine's culture.
            Assert.Equal(320m.ToString("c"), slip.BEvent_CachedAmountString);
            // The account grouping's Id is the row's AccountId 11, not the row's own Id 2.
            Assert.Equal(11, slip.BankDepositSlipAccountGroupingDataModel.Id);

            var payment = RFDataViewModelFactory.GetElectronicPayments(From, To).Single();
            Assert.Equal(95.5m.ToString("c"), payment.AmountString);
            // Text1 to Text3 are joined with single spaces.
            Assert.Equal("Rent Aug Unit 4", payment.ParticularDetails);
            Assert.Equal(60m.ToString("c"), RFDataViewModelFactory.GetUnprocessElectronicPayment(To).Single().AmountString);

            var reconciliation = RFDataViewModelFactory.GetReconciliation(new[] { 11 }, To, true).Single();
            // Here true is passed as the last argument, and the deposit of 42 shows in "C" format.
            Assert.Equal(42m.ToString("C"), reconciliation.DepositDisplay);

            var funds = RFDataViewModelFactory.GetUndepositedFundsViewModels(To).Single();
            Assert.Equal(70m.ToString("c"), funds.AmountString);
            // Memo was never set, and it shows as an empty string rather than null.
            Assert.Equal(string.Empty, funds.Memo);
            Assert.Equal(deposited.ToString("d"), funds.ViewDateOccured);

            var cashFlow = RFDataViewModelFactory.GetStatementOfCashFlow(From, To, default(Period13Options)).ToList();
            // The row with Id 0 becomes the net-income line: its account number is empty and
            // NetIncome holds its balance of 1500. The ordinary row has NetIncome null.
            Assert.Equal(new[] { string.Empty, "1-1110" }, cashFlow.Select(c => c.AccountNumber));
            Assert.Equal(1500m, cashFlow[0].NetIncome.Balance);
            Assert.Null(cashFlow[1].NetIncome);

            Assert.Equal("Cheque", RFDataViewModelFactory.GetPaymentMethodViewModels().Single().Description);
            // The M-Power row's AccountName is read back through Description.
            Assert.Equal("M-Power account", RFDataViewModelFactory.GetMPowerBankAccount().Single().Description);
        }

        [Theory]
        [InlineData(null, false, "C")]
        [InlineData(null, true, "C")]
        [InlineData("NZD", true, "N")]
        public void ReconciliationShowsLocalAmountsAsCurrencyForeignAsNumbersAndHidesZeroes(string currencyCode, bool reconciledBefore, string format)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IRptReconciliation>(new { Id = 1, AccountID = 11, CurrencyCode = currencyCode, Withdraw = 1234.5m, Deposit = 0m, OpeningBalance = 10m, LastReconciledDate = reconciledBefore ? new DateTime(2026, 6, 30) : (DateTime?)null }));
            company.Start();

            var line = RFDataViewModelFactory.GetReconciliation(new[] { 11 }, To, false).Single();

            // No currency code gives "C" format, while a code such as "NZD" gives plain "N".
            Assert.Equal(1234.5m.ToString(format), line.WithdrawDisplay);
            // A zero deposit displays as null rather than as a formatted 0.
            Assert.Null(line.DepositDisplay);
            // The opening balance shows only when LastReconciledDate is set; otherwise it is an
            // empty string.
            Assert.Equal(reconciledBefore ? 10m.ToString(format) : string.Empty, line.ReconciliationAccountGroupingDataModel.OpeningBalanceDisplay);
        }

        [Theory]
        [InlineData("062-000 1234", false, "062-000 1234", "")]
        [InlineData(null, true, "4111", "*")]
        public void DepositSlipShowsTheAccountNumberBeforeTheCardAndMarksPeriod13(string accountNumber, bool period13, string number, string mark)
        {
            var company = new SmallCompany();
            var deposited = new DateTime(2026, 8, 14);
            company.Host.Put(InMemoryHost.Row<IRptBankDepositSlip>(new { Id = 1, PDetail_AccountNumber = accountNumber, PDetail_CardNumber = "4111", DepositEvent_DateOccured = deposited, Is13period = period13 }));
            company.Start();

            var slip = RFDataViewModelFactory.GetBankDepositSlipViewModels(From, To, default(Period13Options)).Single();

            // An account number takes precedence over the card number; with no account number, the
            // card "4111" is shown.
            Assert.Equal(number, slip.PDetail_Number);
            // Period 13 prefixes the short date with "*"; otherwise nothing is prefixed.
            Assert.Equal(mark + deposited.ToString("d"), slip.DepositEventGroupingDataModel.FormattedDateOccured);
        }
    }
}
