/*
 * Checks that FormDataModelFactory turns rows seeded into an in-memory host into printable models
 * for payment summaries, ETP payment summaries, pay slips and the New Zealand GST return. Each
 * test creates a SmallCompany, puts anonymous-object rows on its Host, calls Start, and only then
 * asks the factory for models by id or by parameter collection. The assertions pin the text the
 * forms show: joined address lines, whole-dollar amounts, one-letter codes, death-benefit wording
 * and day/month/year dates.
 */
using System;
using System.Linq;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Payroll;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.GstSalesTax;
using VALNEVIK.Huxley.RF.API.Core.ViewModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Payroll;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class PayrollFormsTests
    {
        /// <summary>
        /// Builds a pay-slip line row with only its category type and its description set, storing
        /// the type as the enum's integer value. The pay-slip check below uses three of these lines
        /// to pin their order.
        /// </summary>
        private static IFrmPaySlipLines PayLine(PayrollCategoryType type, string description)
        {
            return InMemoryHost.Row<IFrmPaySlipLines>(new { CategoryType = (int)type, PayrollCategoryDescription = description });
        }

        [Fact]
        public void PaymentSummariesAndPaySlipsWrapTheEmployeesPay()
        {
            var company = new SmallCompany();
            // The three rows are of different types and have ids 81, 82 and 83, so each factory
            // call below finds exactly one row by id.
            company.Host.Put(
                InMemoryHost.Row<IFrmPaymentSummary>(new
                {
                    Id = 81, IsIndividual = true, Name1 = "Lee", Name2 = "Ann", Street = "4 Hill St\nUnit 2", City = "Hobart", State = "TAS", PostalCode = "7000",
                    Gross = 52345.99m, LumpSumPaymentsATermination = 1000m, Allowance = new[] { 100m, 250.5m }
                }),
                InMemoryHost.Row<IFrmPaymentSummaryETP>(new { Id = 82, PayerCompanyName = "Clearwater Pty Ltd", PayerTradingName = "Clearwater Coffee", DeathBenefit = 1, PayrollYear = 2026, TaxableComponent = 0m }),
                InMemoryHost.Row<IFrmPaySlipSummary>(new
                {
                    Id = 83, Name = "Ann Lee", Payee = "4 Hill St", PayPeriodStart = new DateTime(2026, 9, 1), PayPeriodEnd = new DateTime(2026, 9, 14),
                    PaySlipLines = new[] { PayLine(PayrollCategoryType.Superannuation, "Super"), PayLine(PayrollCategoryType.Earnings, "Base hourly"), PayLine(PayrollCategoryType.TaxWithHeld, "PAYG") }
                }));
            company.Start();

            var summary = FormDataModelFactory.GetPaymentSummaryDataModel(new[] { 81 }).Single();
            // The expected address block is Name2 then Name1 ("Ann Lee") for an individual. The
            // street is split at its newline into two lines, followed by the city, then state and
            // postcode on one line, then a trailing empty line. All of these are joined with
            // Environment.NewLine.
            var lines = new[] { "Ann Lee", "4 Hill St", "Unit 2", "Hobart", "TAS 7000", "" };
            Assert.Equal(string.Join(Environment.NewLine, lines), summary.NameAndAddress);
            // A gross of 52,345.99 is expected as 52,345, so the cents are dropped rather than
            // rounded up to 52,346.
            Assert.Equal(52345m.ToString("N0"), summary.Gross);
            // A termination lump sum A of 1000 gives code T; the theory at the end covers R and
            // the empty code.
            Assert.Equal("T", summary.LumpSumAType);
            // S is the income type for an employee who is not a working holiday maker.
            Assert.Equal("S", summary.IncomeType);
            // The allowances 100 and 250.5 total 350.5, which is shown as 350, again without the
            // cents.
            Assert.Equal(350m.ToString("N0"), summary.TotalAllowance);

            var etp = FormDataModelFactory.GetPaymentSummaryEtpDataModel(new[] { 82 }).Single();
            // The payer name joins the company name and the trading name with " T/A ".
            Assert.Equal("Clearwater Pty Ltd T/A Clearwater Coffee", etp.PayerName);
            // DeathBenefit 1 gives the wording "Dependent" and sets the Y flag; the other codes
            // are in the theory below.
            Assert.Equal("Dependent", etp.DeathBenefit);
            Assert.Equal("Y", etp.IsDeathBenefit);
            // A taxable component of zero comes back as null rather than 0.
            Assert.Null(etp.TaxableComponent);
            // PayrollYear 2026 becomes the year ending 30 June 2026.
            Assert.Equal("Payment summary for the year ending 30 June 2026", etp.YearEndingTitle);

            var slip = FormDataModelFactory.GetPaySlipSummaryDataModel(new[] { 83 }).Single();
            // Dates are written day/month/year with no leading zeros, so 1 September 2026 becomes
            // 1/9/2026.
            Assert.Equal("1/9/2026", slip.PayPeriodStart);
            Assert.Equal("14/9/2026", slip.PayPeriodEnd);
            // The lines were seeded as Super, Base hourly, PAYG, and the expected order differs:
            // earnings first, then tax withheld, then superannuation.
            Assert.Equal(new[] { "Base hourly", "PAYG", "Super" }, slip.PaySlipLines.Select(l => l.PayrollCategoryDescription));
        }

        [Fact]
        public void NzGstReturnWrapsTheReturnOfTheChosenOptions()
        {
            var company = new SmallCompany();
            // Only the reporting basis, Box5 and the refund flag are seeded; the model must carry
            // these three values through.
            company.Host.Put(InMemoryHost.Row<IRptNZGSTReturnForm>(new { ReportingBasis = NZGSTAccountingBasis.Payments, Box5 = 11500m, IsRefund = true }));
            company.Start();

            // Without an NZ_GST_OPTIONS entry in the parameters, the factory returns null instead
            // of a model.
            Assert.Null(FormDataModelFactory.GetNZGstReturn(new RFDataParameterCollection()));
            // An options row under that key is enough here, even with none of its values set.
            var options = new RFDataParameterCollection { { "NZ_GST_OPTIONS", InMemoryHost.Row<INZGSTReturnOptions>() } };
            var gstReturn = FormDataModelFactory.GetNZGstReturn(options);

            // The Payments basis is shown as the text "Payments (cash)".
            Assert.Equal("Payments (cash)", gstReturn.AccountingBasis);
            Assert.Equal(11500m, gstReturn.Box5);
            Assert.True(gstReturn.IsRefund);
        }

        /// <summary>
        /// Code 0 means there is no death benefit: the flag is N and the wording is empty. Codes 2
        /// and 3 name the other kinds of beneficiary.
        /// </summary>
        [Theory]
        [InlineData(0, "N", "")]
        [InlineData(2, "Y", "Non-dependent")]
        [InlineData(3, "Y", "Trustee of deceased estate")]
        public void EtpDeathBenefitNamesTheBeneficiary(int deathBenefit, string isDeathBenefit, string expected)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IFrmPaymentSummaryETP>(new { Id = 82, DeathBenefit = deathBenefit }));
            company.Start();

            var etp = FormDataModelFactory.GetPaymentSummaryEtpDataModel(new[] { 82 }).Single();

            Assert.Equal(isDeathBenefit, etp.IsDeathBenefit);
            Assert.Equal(expected, etp.DeathBenefit);
        }

        /// <summary>
        /// A redundancy amount of 500 with no termination amount gives R, and with neither amount
        /// set the code is empty. A working holiday maker changes the income type from S to H.
        /// </summary>
        [Theory]
        [InlineData(500, 0, false, "R", "S")]
        [InlineData(0, 0, true, "", "H")]
        public void PaymentSummaryCodesLumpSumAAndTheWorkingHolidayMaker(int redundancy, int termination, bool workingHoliday, string lumpSumType, string incomeType)
        {
            var company = new SmallCompany();
            company.Host.Put(InMemoryHost.Row<IFrmPaymentSummary>(new { Id = 81, LumpSumPaymentsARedundancy = (decimal)redundancy, LumpSumPaymentsATermination = (decimal)termination, IsWorkingHolidayMaker = workingHoliday }));
            company.Start();

            var summary = FormDataModelFactory.GetPaymentSummaryDataModel(new[] { 81 }).Single();

            Assert.Equal(lumpSumType, summary.LumpSumAType);
            Assert.Equal(incomeType, summary.IncomeType);
        }
    }
}
