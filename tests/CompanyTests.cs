/*
 * Checks that RFDataViewModelFactory reads company details, financial and payroll year dates,
 * lock, backup and purge dates, and currency formatting from the context rows of a SmallCompany
 * host. When a value is unset, the factory falls back to fixed text. JuneYearCompany builds the
 * shared fixture, which DateValidationTests also uses: it fills the host Context entries and
 * returns the company already started. The factory is reached through static members with no
 * company argument, so each test starts a company before reading. After Clean, reads throw. The
 * currency test swaps the thread culture and restores it in a finally block.
 */
using System;
using System.Globalization;
using System.Threading;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.API.Core.Exceptions;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Services.Presentation.Common.ReportEntityMapping;
using VALNEVIK.Huxley.UI.API.Base;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class CompanyTests
    {
        /// <summary>A company whose financial year ends in June 2027, converted in July 2025 and purged up to June 2026.</summary>
        internal static SmallCompany JuneYearCompany(bool multiCurrency = false, DateTime? purgeDate = null)
        {
            var company = new SmallCompany(multiCurrency: multiCurrency);
            var host = company.Host;
            host.Context["Company"] = InMemoryHost.Row<IUICompanyRecord>(new { CompanyName = "Clearwater Pty Ltd", Address = "12 Wharf St, Hobart TAS 7000", ABN = "53 004 085 616", Email = "office@clearwater.example", PhoneNumber = "03 6200 1000", FaxNumber = "03 6200 1001" });
            // CurrentFiscalYear 2027 with LastFiscalMonth 6 puts the current year at 1 July 2026
            // to 30 June 2027, which StartOfFinancialYear agrees with. NumberPeriods 13 makes
            // Is13Period true.
            host.Context["AccountingProperties"] = InMemoryHost.Row<IUIAccountingProperties>(new { ConvertDate = new DateTime(2025, 7, 1), CurrentFiscalYear = 2027, LastFiscalMonth = 6, NumberPeriods = 13, StartOfFinancialYear = new DateTime(2026, 7, 1) });
            host.Context["CompanySettings"] = InMemoryHost.Row<IUICompanySettings>(new { LastBackupDate = new DateTime(2026, 11, 30), PurgeDate = purgeDate });
            // LockPeriods is true, so the LockDate is reported. When LockPeriods is false, the
            // same date reads "Not Selected".
            host.Context["CompanyPreferences"] = InMemoryHost.Row<IUICompanyPreferences>(new { UseMultiCurrency = multiCurrency, LockPeriods = true, LockDate = new DateTime(2026, 9, 30) });
            host.Context["Connection"] = InMemoryHost.Row<IUIConnection>(new { Database = "Clearwater", IsForInProcMode = true, LibraryPath = "/srv/huxley/Clearwater.myox" });
            // The payroll year is a stored data row rather than a context entry, and it gives
            // CurrentPayrollYear 2027.
            host.Put(InMemoryHost.Row<IPayrollSettings>(new { CurrentYear = 2027 }));
            return company.Start();
        }

        [Fact]
        public void CompanyAndPeriodFactsComeFromTheHostCompany()
        {
            JuneYearCompany(purgeDate: new DateTime(2026, 6, 30));

            Assert.Equal(new[] { "Clearwater Pty Ltd", "12 Wharf St, Hobart TAS 7000", "53 004 085 616", "office@clearwater.example", "03 6200 1000", "03 6200 1001" },
                new[] { RFDataViewModelFactory.CompanyName, RFDataViewModelFactory.CompanyAddress, RFDataViewModelFactory.CompanyABN, RFDataViewModelFactory.CompanyEmail, RFDataViewModelFactory.CompanyPhoneNumber, RFDataViewModelFactory.CompanyFaxNumber });
            Assert.Equal(2027, RFDataViewModelFactory.CurrentFinancialYear);
            Assert.Equal(new DateTime(2026, 7, 1), RFDataViewModelFactory.CurrentFinancialYearStartDate);
            // Only the date part is compared, so any time part on the end date is ignored.
            Assert.Equal(new DateTime(2027, 6, 30), RFDataViewModelFactory.CurrentFinancialYearEndDate.Date);
            // The last year's start here equals the conversion date, 1 July 2025, one year before
            // the current year's start.
            Assert.Equal(new DateTime(2025, 7, 1), RFDataViewModelFactory.LastFinancialYearStartDate);
            Assert.True(RFDataViewModelFactory.Is13Period);
            Assert.Equal(2027, RFDataViewModelFactory.CurrentPayrollYear);
            Assert.Equal(new DateTime(2026, 7, 1), RFDataViewModelFactory.CurrentPayrollYearStartDate);
            Assert.Equal(new DateTime(2027, 6, 30), RFDataViewModelFactory.CurrentPayrollYearEndDate);

            int year, month;
            DateTime start, end;
            // 15 August 2026 falls in year 2027. July is month 1, so August is month 2, and start
            // and end are the bounds of the whole year.
            RFDataViewModelFactory.GetFiscalPeriodData(new DateTime(2026, 8, 15), out year, out month, out start, out end);
            Assert.Equal(new object[] { 2027, 2, new DateTime(2026, 7, 1), new DateTime(2027, 6, 30) }, new object[] { year, month, start, end });
            // 30 June 2026 ends the year that runs up to June 2026, so a year is numbered by the
            // calendar year it ends in.
            Assert.Equal(2026, RFDataViewModelFactory.GetFiscalYear(new DateTime(2026, 6, 30)));

            Assert.Equal(new DateTime(2025, 7, 1), RFDataViewModelFactory.ConversionDate);
            Assert.Equal(new DateTime(2026, 6, 30), RFDataViewModelFactory.PurgeDate);
            // The purge date (30 June 2026) is later than the conversion date (1 July 2025), and
            // LastConvertOrPurgeDate returns the purge date.
            Assert.Equal(new DateTime(2026, 6, 30), RFDataViewModelFactory.LastConvertOrPurgeDate);
            // Lock and backup dates come back as short-date strings in the current culture, not as
            // DateTime values.
            Assert.Equal(new DateTime(2026, 9, 30).ToShortDateString(), RFDataViewModelFactory.LockDate);
            Assert.Equal(new DateTime(2026, 11, 30).ToShortDateString(), RFDataViewModelFactory.LastBackupDate);
            // MonthNames is zero-based, so index 5 is the sixth month, matching LastFiscalMonth 6,
            // followed by the year.
            Assert.Equal(CultureInfo.CurrentUICulture.DateTimeFormat.MonthNames[5] + " 2027", RFDataViewModelFactory.EndOfFinancialYear);
            Assert.Equal("Clearwater", RFDataViewModelFactory.DataBaseName);
            Assert.Equal("/srv/huxley/Clearwater.myox", RFDataViewModelFactory.DataBaseLocation);
            Assert.Equal(ProductCode.AccountRight, RFDataViewModelFactory.ProductProfile.ProductCode);
            Assert.True(RFDataViewModelFactory.HasPayrollModule);
            // With no currency row, the amount is formatted with "c" in the current culture.
            Assert.Equal(1234.5m.ToString("c"), RFDataViewModelFactory.GetForeignCurrencyAmount(null, 1234.5m));
        }

        [Fact]
        public void FactsTheCompanyHasNotSetReadAsTheirFallbacks()
        {
            var company = new SmallCompany();
            // An empty settings row leaves backup, verify and purge dates unset, so each reads as
            // its fallback.
            company.Host.Context["CompanySettings"] = InMemoryHost.Row<IUICompanySettings>();
            // A LockDate is set, but LockPeriods is false, so it still reads "Not Selected".
            company.Host.Context["CompanyPreferences"] = InMemoryHost.Row<IUICompanyPreferences>(new { LockPeriods = false, LockDate = new DateTime(2026, 9, 30) });
            // A connection without a LibraryPath reports its location as "Online".
            company.Host.Context["Connection"] = InMemoryHost.Row<IUIConnection>(new { Database = "Clearwater" });
            company.Start();

            Assert.Equal("Not Selected", RFDataViewModelFactory.LockDate);
            Assert.Equal("Never Backed Up", RFDataViewModelFactory.LastBackupDate);
            Assert.Equal("Never Verified", RFDataViewModelFactory.LastVerifiedDate);
            Assert.Null(RFDataViewModelFactory.PurgeDate);
            Assert.Equal("Online", RFDataViewModelFactory.DataBaseLocation);
        }

        /// <summary>
        /// With multi-currency on, the row's own symbol, space grouping, three decimals and symbol
        /// position apply. With it off, en-AU local formatting applies whatever the row says. The
        /// Cr form drops the minus sign and appends "cr". A null expected skips the plain call and
        /// checks only the Cr form.
        /// </summary>
        [Theory]
        // a currency of its own: its symbol, grouping, decimals and sign
        [InlineData(true, CurrencyPositionOfSymbol.Front, CurrencyNegativeNumberFormat.MinusSign, -1234.5, "-NZ$1 234.500", "NZ$1 234.500cr")]
        [InlineData(true, CurrencyPositionOfSymbol.Back, CurrencyNegativeNumberFormat.MinusSign, 1234.5, "1 234.500NZ$", "1 234.500NZ$")]
        // no multi-currency: the local currency, whatever currency the row names
        [InlineData(false, CurrencyPositionOfSymbol.Front, CurrencyNegativeNumberFormat.MinusSign, 1234.5, "$1,234.50", "$1,234.50")]
        [InlineData(false, CurrencyPositionOfSymbol.Front, CurrencyNegativeNumberFormat.MinusSign, -1234.5, null, "$1,234.50cr")]
        public void AmountsShowInTheirCurrencyOnlyWithMultiCurrency(bool multiCurrency, CurrencyPositionOfSymbol position, CurrencyNegativeNumberFormat negative, double amount, string expected, string expectedCr)
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // Fixing the culture at en-AU makes the local "$1,234.50" text predictable. The
            // finally block restores the previous culture for later tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");
            try
            {
                JuneYearCompany(multiCurrency);
                var currency = InMemoryHost.Row<IRptCurrency>(new { Symbol = "NZ$", CurrencyFormatDigitGroupingSymbol = " ", CurrencyFormatNumberOfDigitsAfterDecimal = 3, CurrencyFormatNumberOfDigitsInGroup = 3, CurrencyFormatPositionOfCurrencySymbol = position, CurrencyFormatNegativeNumberFormat = negative });

                if (expected != null)
                {
                    // The plain call takes its amount through SmallCompany.Amount, while the Cr
                    // call below takes the bare decimal.
                    Assert.Equal(expected, RFDataViewModelFactory.GetForeignCurrencyAmount(currency, SmallCompany.Amount((decimal)amount)));
                }
                Assert.Equal(expectedCr, RFDataViewModelFactory.GetForeignCurrencyAmountCr(currency, (decimal)amount));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ACompanyNoLongerStartedRefusesItsFactsAndReports()
        {
            JuneYearCompany();
            // Clean runs after a successful start. From then on IsValid is false, and both fact
            // reads and report builders throw RFException.
            RFDataViewModelFactory.Clean();

            Assert.False(RFDataViewModelFactory.IsValid);
            Assert.Equal("Company Data context has not been initialised yet!", Assert.Throws<RFException>(() => RFDataViewModelFactory.CompanyName).Message);
            Assert.Throws<RFException>(() => RFDataViewModelFactory.GetAccountSummaryViewModels());
        }
    }
}
