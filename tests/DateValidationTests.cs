/*
 * Checks DateValidation.Instance.Validate for each DateRestrictionType against the JuneYearCompany
 * fixture, with a purge date of 31 January 2026. An accepted date gives Information with a null
 * message. Error means invalid. Warning stays valid but carries a message. isFromDate decides
 * which end of a range some restrictions check. The last two tests change the company, one with no
 * purge date and one with no conversion date, to show which restrictions still apply.
 */
using System;
using System.Globalization;
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.UI.API.Base;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    /// <summary>
    /// The report dates of a company whose financial and payroll years run July to June (current: 2027),
    /// converted on 1 July 2025 and purged up to 31 January 2026.
    /// </summary>
    public class DateValidationTests
    {
        /// <summary>
        /// Restarts the fixture on every call, so each check sees the same company. Dates are
        /// parsed as yyyy-MM-dd in the invariant culture.
        /// </summary>
        private static DateValidation.ValidationResult Validate(DateRestrictionType type, string date, bool isFromDate = true)
        {
            CompanyTests.JuneYearCompany(purgeDate: new DateTime(2026, 1, 31));
            return DateValidation.Instance.Validate(type, DateTime.ParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture), isFromDate);
        }

        [Fact]
        public void AReportDateOutsideTheCurrentFinancialYearIsRefused()
        {
            // 30 June 2026 is the last day of the previous year, and 30 June 2027 is the last day
            // of the current year.
            var refused = Validate(DateRestrictionType.CurrentFinancialYear, "2026-06-30");
            var accepted = Validate(DateRestrictionType.CurrentFinancialYear, "2027-06-30");

            Assert.False(refused.IsValid);
            Assert.Equal(Severity.Error, refused.SeverityLevel);
            Assert.Equal("The date must be in the current financial year.", refused.Message);
            Assert.True(accepted.IsValid);
            Assert.Null(accepted.Message);
        }

        /// <summary>
        /// The boundary day itself is accepted: 1 July 2025 for conversion, 31 January 2026 for
        /// purge, and 1 July 2026 for the current year's start. The allowed windows are 2025-07-01
        /// to 2028-06-30, 2025-07-01 to 2027-06-30, and from 2021-07-01 for five previous years.
        /// The Month_To rule checks only to-dates, and it accepts any date in the purge month.
        /// </summary>
        [Theory]
        [InlineData(DateRestrictionType.None, "1990-01-01", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PreConversion, "2025-06-30", true, Severity.Error, "The date is before the conversion date.")]
        [InlineData(DateRestrictionType.PreConversion, "2025-07-01", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PrePurge, "2026-01-30", true, Severity.Error, "The date is before the purge date.")]
        [InlineData(DateRestrictionType.PrePurgeWarning, "2026-01-30", true, Severity.Warning, "The date is before the purge date.")]
        [InlineData(DateRestrictionType.PrePurgeInventory, "2026-01-30", true, Severity.Warning, "The date is before the purge date; inventory amounts may be incomplete.")]
        [InlineData(DateRestrictionType.PrePurge, "2026-01-31", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PreConversionPurge, "2026-01-30", true, Severity.Error, "The date is before the conversion date or the purge date.")]
        [InlineData(DateRestrictionType.PreConversionPurgeMonth_To, "2025-12-31", false, Severity.Error, "The date is before the conversion date or the purge date.")]
        [InlineData(DateRestrictionType.PreConversionPurgeMonth_To, "2026-01-15", false, Severity.Information, null)]
        [InlineData(DateRestrictionType.PreConversionPurgeMonth_To, "2025-12-31", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PreConversionPurgeFinancialYear, "2026-06-30", true, Severity.Error, "The date is before the conversion date, the purge date or the start of the current financial year.")]
        [InlineData(DateRestrictionType.PreConversionPurgeFinancialYear, "2026-07-01", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PreviousCurrentNextFinancialYear, "2025-06-30", true, Severity.Error, "The date must be in the previous, the current or the next financial year.")]
        [InlineData(DateRestrictionType.PreviousCurrentNextFinancialYear, "2028-07-01", true, Severity.Error, "The date must be in the previous, the current or the next financial year.")]
        [InlineData(DateRestrictionType.PreviousCurrentNextFinancialYear, "2028-06-30", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PreviousCurrentFinancialYear, "2027-07-01", true, Severity.Error, "The date must be in the previous or the current financial year.")]
        [InlineData(DateRestrictionType.PreviousCurrentFinancialYear, "2025-07-01", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PreviousFiveYearCurrentNextFinancialYear, "2021-06-30", true, Severity.Error, "The date must be in the previous five, the current or the next financial year.")]
        [InlineData(DateRestrictionType.PreviousFiveYearCurrentNextFinancialYear, "2021-07-01", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.CurrentPayrollYear, "2026-06-30", true, Severity.Error, "The dates must be in the same payroll year.")]
        [InlineData(DateRestrictionType.CurrentPayrollYear, "2027-07-01", true, Severity.Error, "The dates must be in the same payroll year.")]
        [InlineData(DateRestrictionType.CurrentPayrollYear, "2027-06-30", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PreviousCurrentPayrollYear, "2025-06-30", true, Severity.Error, "The date must be in the previous or the current payroll year.")]
        [InlineData(DateRestrictionType.PreviousCurrentPayrollYear, "2025-07-01", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.TYD_PreConversion, "2025-06-30", true, Severity.Warning, "Year to date amounts are not available for the conversion year.")]
        [InlineData(DateRestrictionType.TYD_PreConversion, "2025-07-01", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.TYD_PrePurge, "2026-01-30", true, Severity.Warning, "Year to date amounts are not available for purged periods.")]
        [InlineData(DateRestrictionType.RunningBalancePreConversionPurgeFinancialYear, "2026-06-30", true, Severity.Warning, "Running balances are not available for dates before the conversion date, the purge date or the start of the current financial year.")]
        [InlineData(DateRestrictionType.BalancePreConversionPurgeFinancialYear, "2025-06-30", true, Severity.Warning, "Balances are not available for dates before the conversion date, the purge date or the start of the current financial year.")]
        [InlineData(DateRestrictionType.ReportPreConversionPurgeFinancialYear, "2026-01-30", true, Severity.Warning, "The report is not available for dates before the conversion date, the purge date or the start of the current financial year.")]
        [InlineData(DateRestrictionType.IncompletePreConversionPurgeFinancialYear, "2026-06-30", true, Severity.Warning, "The report is incomplete for dates before the conversion date, the purge date or the start of the current financial year.")]
        [InlineData(DateRestrictionType.BeginEndBalancePreConversionPurgeFinancialYear, "2026-06-30", true, Severity.Warning, "Beginning and ending balances are not available for dates before the conversion date, the purge date or the start of the current financial year.")]
        [InlineData(DateRestrictionType.BeginEndBalancePreConversionPurgeFinancialYear, "2026-07-01", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PurgedPeriodsIncludedEntirety, "2025-12-15", true, Severity.Error, "Purged periods must be included in their entirety.")]
        [InlineData(DateRestrictionType.PurgedPeriodsIncludedEntirety, "2025-12-01", true, Severity.Information, null)]
        [InlineData(DateRestrictionType.PurgedPeriodsIncludedEntirety, "2025-12-31", false, Severity.Information, null)]
        [InlineData(DateRestrictionType.PurgedPeriodsIncludedEntirety, "2025-12-01", false, Severity.Error, "Purged periods must be included in their entirety.")]
        [InlineData(DateRestrictionType.PurgeMustBeLastDayInMonth, "2025-05-15", false, Severity.Error, "Before the purge date the date must be the last day of a month.")]
        [InlineData(DateRestrictionType.PurgeMustBeLastDayInMonth, "2025-05-31", false, Severity.Information, null)]
        public void EachRestrictionRefusesOrWarnsWithItsMessage(DateRestrictionType type, string date, bool isFromDate, Severity severity, string message)
        {
            // For purged periods, a from-date must be the first of its month, and a to-date must
            // be the last of its month. For example, 15 December is refused, 1 December is
            // accepted as a from-date, and 31 December is accepted as a to-date.
            var result = Validate(type, date, isFromDate);

            Assert.Equal(message, result.Message);
            Assert.Equal(severity, result.SeverityLevel);
            // IsValid is false exactly when the severity is Error, so warnings still pass
            // validation.
            Assert.Equal(severity != Severity.Error, result.IsValid);
        }

        [Fact]
        public void WithoutAPurgeOnlyTheConversionDateRestricts()
        {
            // Without a purge, the purge rules accept even dates in 2000. The combined rules still
            // refuse 30 June 2025, one day before conversion, for both from-dates and to-dates.
            CompanyTests.JuneYearCompany();

            Assert.Null(DateValidation.Instance.Validate(DateRestrictionType.PrePurge, new DateTime(2000, 1, 1)).Message);
            Assert.Null(DateValidation.Instance.Validate(DateRestrictionType.PurgedPeriodsIncludedEntirety, new DateTime(2000, 1, 15)).Message);
            Assert.Equal("The date is before the conversion date or the purge date.", DateValidation.Instance.Validate(DateRestrictionType.PreConversionPurge, new DateTime(2025, 6, 30)).Message);
            Assert.Equal("The date is before the conversion date or the purge date.", DateValidation.Instance.Validate(DateRestrictionType.PreConversionPurgeMonth_To, new DateTime(2025, 6, 30), false).Message);
        }

        [Theory]
        [InlineData(true, "The date is before the conversion date or the purge date.")]
        [InlineData(false, null)]
        public void WithoutAConversionDateOnlyThePurgeDateRestrictsTheMonth(bool purged, string message)
        {
            // No ConvertDate is set, so the only restriction left is the optional purge date.
            var company = new SmallCompany();
            company.Host.Context["AccountingProperties"] = InMemoryHost.Row<IUIAccountingProperties>(new { CurrentFiscalYear = 2027, LastFiscalMonth = 6, StartOfFinancialYear = new DateTime(2026, 7, 1) });
            company.Host.Context["CompanySettings"] = InMemoryHost.Row<IUICompanySettings>(new { PurgeDate = purged ? new DateTime(2026, 1, 31) : (DateTime?)null });
            company.Start();

            // LastConvertOrPurgeDate falls back to the purge date, or to null when there is
            // neither.
            Assert.Equal(purged ? new DateTime(2026, 1, 31) : (DateTime?)null, RFDataViewModelFactory.LastConvertOrPurgeDate);
            // With a purge on 31 January 2026, a to-date of 31 December 2025 is refused. With
            // neither date set, nothing restricts it.
            Assert.Equal(message, DateValidation.Instance.Validate(DateRestrictionType.PreConversionPurgeMonth_To, new DateTime(2025, 12, 31), false).Message);
        }
    }
}
