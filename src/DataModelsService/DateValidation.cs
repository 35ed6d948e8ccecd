/*
 * Checks a single date against one of many restriction rules and returns a ValidationResult marked
 * either as an error (invalid) or as a warning (still valid). The rule inputs are the conversion
 * date, purge date, last fiscal month, and financial and payroll year bounds. They are read from
 * static properties of RFDataViewModelFactory on every call, so results follow whatever those hold
 * at that moment. Most rules reduce to PreDated and PostDated, which order dates by financial
 * year, then period, then raw date. The public static helpers write into a result object the
 * caller passes in. Callers usually reach Validate through the shared Instance.
 */
using VALNEVIK.Huxley.API.Core.Validation;
using VALNEVIK.Huxley.RF.Resources.Languages;
using VALNEVIK.Huxley.Utilities;
using System;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    /// <summary>
    /// Selects the rule Validate applies. None and SameYear have no case in Validate, so they
    /// always yield the default valid result.
    /// </summary>
    public enum DateRestrictionType
    {
        None,
        PreConversion,
        PrePurge,
        PrePurgeInventory,
        PrePurgeWarning,
        PreConversionPurge,
        PreConversionPurgeMonth_To,
        PreConversionPurgeFinancialYear,
        PreviousCurrentNextFinancialYear,
        PreviousCurrentFinancialYear,
        CurrentPayrollYear,
        CurrentFinancialYear,
        TYD_PreConversion,
        TYD_PrePurge,
        RunningBalancePreConversionPurgeFinancialYear,
        BalancePreConversionPurgeFinancialYear,
        IncompletePreConversionPurgeFinancialYear,
        SameYear,
        PurgedPeriodsIncludedEntirety,
        PurgeMustBeLastDayInMonth,
        PreviousFiveYearCurrentNextFinancialYear,
        BeginEndBalancePreConversionPurgeFinancialYear,
        PreviousCurrentPayrollYear,
        ReportPreConversionPurgeFinancialYear
    }

    public class DateValidation
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static DateValidation _Instance;

        /// <summary>
        /// Treats the date as a from-date. This matters only for the month-to and purge-boundary
        /// rules, which look at isFromDate.
        /// </summary>
        public DateValidation.ValidationResult Validate(DateRestrictionType dateLimit, DateTime dateValue)
        {
            return this.Validate(dateLimit, dateValue, true);
        }

        /// <summary>
        /// Builds a fresh result and sets at most one message on it through a single switch case.
        /// When a date the rule needs is missing, that check is skipped and the result stays valid.
        /// isFromDate says whether dateValue begins or ends a range.
        /// </summary>
        public DateValidation.ValidationResult Validate(DateRestrictionType dateLimit, DateTime dateValue, bool isFromDate)
        {
            DateValidation.ValidationResult validationResult = new DateValidation.ValidationResult();
            // These defaults mean "no problem found". A case that cannot run its check because a
            // date is missing leaves them this way.
            bool isInRange = true;
            bool isRestricted = false;
            // Read once per call and passed down to PreDated. PostDated and IsBeforePurgeDate read
            // the fiscal settings from the factory again themselves, and PurgeDate is read inline
            // wherever it is used.
            DateTime? conversionDate = RFDataViewModelFactory.ConversionDate;
            short lastFinancialMonth = (short)RFDataViewModelFactory.LastFiscalMonth;
            short currentFinancialYear = (short)RFDataViewModelFactory.CurrentFinancialYear;
            switch (dateLimit)
            {
                case DateRestrictionType.PreConversion:
                    // Error only when a conversion date exists and the date falls in an earlier
                    // financial year or period, or earlier within the same period. The conversion
                    // date itself passes, because PreDated is strict.
                    if (conversionDate.HasValue && PreDated(dateValue, conversionDate.Value, lastFinancialMonth, currentFinancialYear))
                    {
                        validationResult.SetErrorInfo(RFStrings.ErrMsg_PreConversion);
                        break;
                    }
                    break;
                // Same purge test as PrePurge, but it yields a warning, so the result stays valid.
                case DateRestrictionType.PrePurgeInventory:
                    if (RFDataViewModelFactory.PurgeDate.HasValue)
                    {
                        if (PreDated(dateValue, RFDataViewModelFactory.PurgeDate.Value, lastFinancialMonth, currentFinancialYear))
                        {
                            validationResult.SetWarningInfo(RFStrings.WrgMsg_PrePurge_Inventory);
                            break;
                        }
                        break;
                    }
                    break;
                // Dates before the purge date are a hard error.
                case DateRestrictionType.PrePurge:
                    if (RFDataViewModelFactory.PurgeDate.HasValue)
                    {
                        if (PreDated(dateValue, RFDataViewModelFactory.PurgeDate.Value, lastFinancialMonth, currentFinancialYear))
                        {
                            validationResult.SetErrorInfo(RFStrings.ErrMsg_PrePurge);
                            break;
                        }
                        break;
                    }
                    break;
                // Same purge test as PrePurge, but it only warns.
                case DateRestrictionType.PrePurgeWarning:
                    if (RFDataViewModelFactory.PurgeDate.HasValue)
                    {
                        if (PreDated(dateValue, RFDataViewModelFactory.PurgeDate.Value, lastFinancialMonth, currentFinancialYear))
                        {
                            validationResult.SetWarningInfo(RFStrings.WrgMsg_PrePurge);
                            break;
                        }
                        break;
                    }
                    break;
                // One error if the date precedes either the conversion date or the purge date;
                // each check is skipped when its date is null.
                case DateRestrictionType.PreConversionPurge:
                    PreConversionPurgeValidate(dateValue, conversionDate, RFDataViewModelFactory.PurgeDate, lastFinancialMonth, currentFinancialYear, validationResult);
                    break;
                // Applies only to the to-date of a range; from-dates always pass this rule.
                case DateRestrictionType.PreConversionPurgeMonth_To:
                    if (!isFromDate)
                    {
                        PreConversionPurgeMonthValidate(dateValue, validationResult);
                        break;
                    }
                    break;
                // Error when the date precedes the conversion date, the purge date or the start of
                // the current financial year, in that order of checks.
                case DateRestrictionType.PreConversionPurgeFinancialYear:
                    PreConversionPurgeFinancialYearValidate(dateValue, conversionDate, RFDataViewModelFactory.PurgeDate, RFDataViewModelFactory.CurrentFinancialYearStartDate, lastFinancialMonth, currentFinancialYear, validationResult);
                    break;
                case DateRestrictionType.PreviousCurrentNextFinancialYear:
                    // Both bounds are inclusive because PreDated and PostDated are strict. The
                    // window runs from one year before the current financial year start to one
                    // year after its end, so it spans three financial years: previous, current and
                    // next.
                    isInRange = !DateValidation.PreDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearStartDate.AddYears(-1), lastFinancialMonth, currentFinancialYear) && !DateValidation.PostDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearEndDate.AddYears(1));
                    if (!isInRange)
                    {
                        validationResult.SetErrorInfo(RFStrings.ErrMsg_PreviousCurrentNextFinancialYear);
                        break;
                    }
                    break;
                case DateRestrictionType.PreviousCurrentFinancialYear:
                    // Same lower bound as above, but the upper bound is the current year end,
                    // giving a two-year window.
                    isInRange = !DateValidation.PreDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearStartDate.AddYears(-1), lastFinancialMonth, currentFinancialYear) && !DateValidation.PostDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearEndDate);
                    if (!isInRange)
                    {
                        validationResult.SetErrorInfo(RFStrings.ErrMsg_PreviousCurrentFinancialYear);
                        break;
                    }
                    break;
                case DateRestrictionType.PreviousFiveYearCurrentNextFinancialYear:
                    // Lower bound moved back five years, so the inclusive window spans seven
                    // financial years: five previous, the current one and the next.
                    isInRange = !DateValidation.PreDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearStartDate.AddYears(-5), lastFinancialMonth, currentFinancialYear) && !DateValidation.PostDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearEndDate.AddYears(1));
                    if (!isInRange)
                    {
                        validationResult.SetErrorInfo(RFStrings.ErrMsg_PreviousFiveYearCurrentNextFinancialYear);
                        break;
                    }
                    break;
                case DateRestrictionType.CurrentPayrollYear:
                    // Uses the payroll year bounds, but PreDated and PostDated still split dates
                    // by the financial-year settings.
                    isInRange = !DateValidation.PreDated(dateValue, RFDataViewModelFactory.CurrentPayrollYearStartDate, lastFinancialMonth, currentFinancialYear) && !DateValidation.PostDated(dateValue, RFDataViewModelFactory.CurrentPayrollYearEndDate);
                    if (!isInRange)
                    {
                        validationResult.SetErrorInfo(RFStrings.ErrMsg_SamePayrollYear);
                        break;
                    }
                    break;
                case DateRestrictionType.PreviousCurrentPayrollYear:
                    // Payroll window widened to include the previous payroll year.
                    isInRange = !DateValidation.PreDated(dateValue, RFDataViewModelFactory.CurrentPayrollYearStartDate.AddYears(-1), lastFinancialMonth, currentFinancialYear) && !DateValidation.PostDated(dateValue, RFDataViewModelFactory.CurrentPayrollYearEndDate);
                    if (!isInRange)
                    {
                        validationResult.SetErrorInfo(RFStrings.ErrMsg_PreviousCurrentPayrollYear);
                        break;
                    }
                    break;
                case DateRestrictionType.CurrentFinancialYear:
                    // Only dates inside the current financial year pass; both ends are inclusive.
                    isInRange = !DateValidation.PreDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearStartDate, lastFinancialMonth, currentFinancialYear) && !DateValidation.PostDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearEndDate);
                    if (!isInRange)
                    {
                        validationResult.SetErrorInfo(RFStrings.ErrMsg_CurrentFinancialYear);
                        break;
                    }
                    break;
                case DateRestrictionType.TYD_PreConversion:
                    if (conversionDate.HasValue)
                    {
                        // Takes the fiscal year GetFiscalYear gives for the day before conversion,
                        // builds a date on the first of LastFiscalMonth in that year, and moves it
                        // to the month end via GetMonthEnd. A date strictly before that month end,
                        // compared directly without PreDated, draws a warning. With no conversion
                        // date, isRestricted stays false.
                        DateTime conversionYearEnd = DateUtility.GetMonthEnd(new DateTime(RFDataViewModelFactory.GetFiscalYear(conversionDate.Value.AddDays(-1.0)), RFDataViewModelFactory.LastFiscalMonth, 1), true);
                        isRestricted = dateValue < conversionYearEnd;
                    }
                    if (isRestricted)
                    {
                        validationResult.SetWarningInfo(RFStrings.ErrMsg_YTDConversionYear);
                        break;
                    }
                    break;
                case DateRestrictionType.TYD_PrePurge:
                    if (RFDataViewModelFactory.PurgeDate.HasValue)
                    {
                        // Warning only; the result stays valid.
                        isRestricted = PreDated(dateValue, RFDataViewModelFactory.PurgeDate.Value, lastFinancialMonth, currentFinancialYear);
                    }
                    if (isRestricted)
                    {
                        validationResult.SetWarningInfo(RFStrings.ErrMsg_YTDPurged);
                        break;
                    }
                    break;
                case DateRestrictionType.RunningBalancePreConversionPurgeFinancialYear:
                    // The next three checks stop at the first hit: conversion date, then purge
                    // date, then the current financial year start. The last check always runs, so
                    // any date before the current financial year warns even when there is no
                    // conversion or purge date.
                    if (conversionDate.HasValue)
                    {
                        isRestricted = PreDated(dateValue, conversionDate.Value, lastFinancialMonth, currentFinancialYear);
                    }
                    if (!isRestricted)
                    {
                        if (RFDataViewModelFactory.PurgeDate.HasValue)
                        {
                            isRestricted = PreDated(dateValue, RFDataViewModelFactory.PurgeDate.Value, lastFinancialMonth, currentFinancialYear);
                        }
                    }
                    if (!isRestricted)
                    {
                        isRestricted = PreDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearStartDate, lastFinancialMonth, currentFinancialYear);
                    }
                    if (isRestricted)
                    {
                        validationResult.SetWarningInfo(RFStrings.ErrMsg_RunningBalancePreConversionPurgeFinancialYear);
                        break;
                    }
                    break;
                case DateRestrictionType.BalancePreConversionPurgeFinancialYear:
                    // Same three-step chain as the running-balance rule; only the warning message
                    // differs.
                    if (conversionDate.HasValue)
                    {
                        isRestricted = PreDated(dateValue, conversionDate.Value, lastFinancialMonth, currentFinancialYear);
                    }
                    if (!isRestricted)
                    {
                        if (RFDataViewModelFactory.PurgeDate.HasValue)
                        {
                            isRestricted = PreDated(dateValue, RFDataViewModelFactory.PurgeDate.Value, lastFinancialMonth, currentFinancialYear);
                        }
                    }
                    if (!isRestricted)
                    {
                        isRestricted = DateValidation.PreDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearStartDate, lastFinancialMonth, currentFinancialYear);
                    }
                    if (isRestricted)
                    {
                        validationResult.SetWarningInfo(RFStrings.ErrMsg_BalancePreConversionPurgeFinancialYear);
                        break;
                    }
                    break;
                case DateRestrictionType.ReportPreConversionPurgeFinancialYear:
                    // Same three-step chain; only the warning message differs.
                    if (conversionDate.HasValue)
                    {
                        isRestricted = PreDated(dateValue, conversionDate.Value, lastFinancialMonth, currentFinancialYear);
                    }
                    if (!isRestricted)
                    {
                        if (RFDataViewModelFactory.PurgeDate.HasValue)
                        {
                            isRestricted = PreDated(dateValue, RFDataViewModelFactory.PurgeDate.Value, lastFinancialMonth, currentFinancialYear);
                        }
                    }
                    if (!isRestricted)
                    {
                        isRestricted = PreDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearStartDate, lastFinancialMonth, currentFinancialYear);
                    }
                    if (isRestricted)
                    {
                        validationResult.SetWarningInfo(RFStrings.ErrMsg_ReportPreConversionPurgeFinancialYear);
                        break;
                    }
                    break;
                case DateRestrictionType.IncompletePreConversionPurgeFinancialYear:
                    // Same chain, with the purge check folded into one condition.
                    if (conversionDate.HasValue)
                    {
                        isRestricted = PreDated(dateValue, conversionDate.Value, lastFinancialMonth, currentFinancialYear);
                    }
                    if (!isRestricted && RFDataViewModelFactory.PurgeDate.HasValue)
                    {
                        isRestricted = PreDated(dateValue, RFDataViewModelFactory.PurgeDate.Value, lastFinancialMonth, currentFinancialYear);
                    }
                    if (!isRestricted)
                    {
                        isRestricted = PreDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearStartDate, lastFinancialMonth, currentFinancialYear);
                    }
                    if (isRestricted)
                    {
                        validationResult.SetWarningInfo(RFStrings.ErrMsg_IncompletePreConversionPurgeFinancialYear);
                        break;
                    }
                    break;
                case DateRestrictionType.PurgeMustBeLastDayInMonth:
                    // Checked only when a purge date exists.
                    if (RFDataViewModelFactory.PurgeDate.HasValue)
                    {
                        // The purge-boundary test applies only when there is no conversion date,
                        // or when the date is earlier than one month before the conversion date.
                        // Dates closer to conversion than that skip it and stay in range.
                        if (!conversionDate.HasValue || conversionDate.Value.AddMonths(-1) > dateValue)
                            isInRange = !this.IsBeforePurgeDate(dateValue, isFromDate);
                    }
                    if (!isInRange)
                    {
                        validationResult.SetErrorInfo(RFStrings.ErrMsg_PrePurgeLastDay);
                        break;
                    }
                    break;
                case DateRestrictionType.PurgedPeriodsIncludedEntirety:
                    // With a purge date set, the date passes if it is not before the purge date,
                    // or if it is a from-date on the first day of a month or a to-date on the last
                    // day of a month. Whole months are therefore accepted before the purge date.
                    if (RFDataViewModelFactory.PurgeDate.HasValue)
                        isInRange = !this.IsBeforePurgeDate(dateValue, isFromDate) || isFromDate && DateUtility.IsFirstDayInMonth(dateValue) || !isFromDate && DateUtility.IsLastDayInMonth(dateValue);
                    if (!isInRange)
                    {
                        validationResult.SetErrorInfo(RFStrings.ErrMsg_PurgedPeriodsIncludedEntirety);
                        break;
                    }
                    break;
                case DateRestrictionType.BeginEndBalancePreConversionPurgeFinancialYear:
                    // Same three-step chain again, with its own warning message.
                    if (conversionDate.HasValue)
                    {
                        isRestricted = PreDated(dateValue, conversionDate.Value, lastFinancialMonth, currentFinancialYear);
                    }
                    if (!isRestricted)
                    {
                        if (RFDataViewModelFactory.PurgeDate.HasValue)
                        {
                            isRestricted = PreDated(dateValue, RFDataViewModelFactory.PurgeDate.Value, lastFinancialMonth, currentFinancialYear);
                        }
                    }
                    if (!isRestricted)
                    {
                        isRestricted = PreDated(dateValue, RFDataViewModelFactory.CurrentFinancialYearStartDate, lastFinancialMonth, currentFinancialYear);
                    }
                    if (isRestricted)
                    {
                        validationResult.SetWarningInfo(RFStrings.ErrMsg_BeginEndBalancePreConversionPurgeFinancialYear);
                        break;
                    }
                    break;
            }
            // When no case matched, this is the default: valid, Information severity, no message.
            return validationResult;
        }

        /// <summary>
        /// Sets one error on ret if the date precedes either the conversion date or the purge date.
        /// A null date means that check is skipped.
        /// </summary>
        public static void PreConversionPurgeValidate(DateTime dateValue, DateTime? conversionDate, DateTime? purgeDate, short lastFinancialMonth, short currentFinancialYear, DateValidation.ValidationResult ret)
        {
            // Short-circuits on HasValue, so a null date never reaches PreDated and counts as
            // valid.
            Func<DateTime?, bool> notValid = date => date.HasValue && PreDated(dateValue, date.Value, lastFinancialMonth, currentFinancialYear);
            if (notValid(conversionDate) || notValid(purgeDate))
            {
                ret.SetErrorInfo(RFStrings.ErrMsg_PreConversionPurge);
            }
        }

        /// <summary>
        /// Reads the last conversion-or-purge date itself. It does nothing when that date is null,
        /// and otherwise compares by plain date with no fiscal logic.
        /// </summary>
        public static void PreConversionPurgeMonthValidate(DateTime dateValue, DateValidation.ValidationResult ret)
        {
            DateTime? convertOrPurgeDate = RFDataViewModelFactory.LastConvertOrPurgeDate;
            if (!convertOrPurgeDate.HasValue)
                return;
            // This is the first day of that date's month. For example, if that date is the 15th of
            // a month, a to-date on the last day of the previous month fails, and one on the 1st
            // passes.
            DateTime eomDate = new DateTime(convertOrPurgeDate.Value.Year, convertOrPurgeDate.Value.Month, 1);

            if (dateValue < eomDate)
            {
                ret.SetErrorInfo(RFStrings.ErrMsg_PreConversionPurge);
            }
        }

        /// <summary>
        /// Each check runs only while the date is still valid, so at most one error message is set;
        /// null conversion and purge dates are skipped.
        /// </summary>
        public static void PreConversionPurgeFinancialYearValidate(DateTime dateValue, DateTime? conversionDate, DateTime? purgeDate, DateTime currentFinancialYearStartDate, short lastFinancialMonth, short currentFinancialYear, DateValidation.ValidationResult ret)
        {
            bool isValid = true;
            if (conversionDate.HasValue)
                isValid = !PreDated(dateValue, conversionDate.Value, lastFinancialMonth, currentFinancialYear);
            if (isValid && purgeDate.HasValue)
                isValid = !PreDated(dateValue, purgeDate.Value, lastFinancialMonth, currentFinancialYear);
            if (isValid)
                isValid = !PreDated(dateValue, currentFinancialYearStartDate, lastFinancialMonth, currentFinancialYear);
            if (!isValid)
            {
                ret.SetErrorInfo(RFStrings.ErrMsg_PreConversionPurgeFinancialYear);
            }
        }

        /// <summary>
        /// True when inputDate is strictly earlier than compareDate in fiscal terms. It compares
        /// the financial year first, then the period within it, and falls back to the raw DateTime
        /// comparison only when both are equal. Equal dates return false, which makes every lower
        /// bound built on it inclusive.
        /// </summary>
        public static bool PreDated(
          DateTime inputDate,
          DateTime compareDate,
          short lastFinancialMonth,
          short currentFinancialYear)
        {
            int period1;
            int year1;
            // Both dates are split with the same fiscal settings, so their year and period numbers
            // are comparable.
            DateUtility.GetFinancialYearAndPeriod(new DateTime?(inputDate), false, (int)lastFinancialMonth, (int)currentFinancialYear, out year1, out period1);
            int period2;
            int year2;
            DateUtility.GetFinancialYearAndPeriod(new DateTime?(compareDate), false, (int)lastFinancialMonth, (int)currentFinancialYear, out year2, out period2);
            // For example, input in year 2023 period 5 and compare in year 2023 period 7 gives
            // true at the period step. Input in year 2024 period 1 and compare in year 2023 period
            // 12 gives false, because years are compared first.
            if (year1 < year2)
                return true;
            if (year1 == year2)
            {
                if (period1 < period2)
                    return true;
                if (period1 == period2)
                    return inputDate < compareDate;
            }
            return false;
        }

        /// <summary>
        /// Mirror of PreDated: true when inputDate is strictly later, by financial year, then
        /// period, then raw date, so upper bounds are inclusive. Unlike PreDated, it reads the
        /// fiscal settings from the factory on each call.
        /// </summary>
        private static bool PostDated(DateTime inputDate, DateTime compareDate)
        {
            int period1;
            int year1;
            DateUtility.GetFinancialYearAndPeriod(new DateTime?(inputDate), false, (int)(short)RFDataViewModelFactory.LastFiscalMonth, (int)(short)RFDataViewModelFactory.CurrentFinancialYear, out year1, out period1);
            int period2;
            int year2;
            DateUtility.GetFinancialYearAndPeriod(new DateTime?(compareDate), false, (int)(short)RFDataViewModelFactory.LastFiscalMonth, (int)(short)RFDataViewModelFactory.CurrentFinancialYear, out year2, out period2);
            if (year1 > year2)
                return true;
            if (year1 == year2)
            {
                if (period1 > period2)
                    return true;
                if (period1 == period2)
                    return inputDate > compareDate;
            }
            return false;
        }

        /// <summary>
        /// True only when a purge date exists, the date fiscally precedes it and is earlier than
        /// it, and the date is not on a month boundary. For a from-date that boundary is the first
        /// day of its month; for a to-date it is the last day.
        /// </summary>
        public bool IsBeforePurgeDate(DateTime dateValue, bool isFromDate)
        {
            bool isBefore = false;
            DateTime? purgeDate = RFDataViewModelFactory.PurgeDate;
            if (purgeDate.HasValue)
            {
                purgeDate = RFDataViewModelFactory.PurgeDate;
                if (PreDated(dateValue, purgeDate.Value, (short)RFDataViewModelFactory.LastFiscalMonth, (short)RFDataViewModelFactory.CurrentFinancialYear))
                {
                    // For example, with a purge date mid-month, a from-date on the 1st of an
                    // earlier month returns false and is allowed. A from-date on the 10th of that
                    // month returns true.
                    if (isFromDate)
                        isBefore = !DateUtility.IsFirstDayInMonth(dateValue) && dateValue < RFDataViewModelFactory.PurgeDate.Value;
                    else
                        isBefore = !DateUtility.IsLastDayInMonth(dateValue) && dateValue < RFDataViewModelFactory.PurgeDate.Value;
                }
            }
            return isBefore;
        }

        /// <summary>
        /// Creates the shared instance on first read and returns the same one afterwards. Validate
        /// uses no instance state, so every instance behaves alike.
        /// </summary>
        public static DateValidation Instance
        {
            get
            {
                if (DateValidation._Instance == null)
                    DateValidation._Instance = new DateValidation();
                return DateValidation._Instance;
            }
        }

        /// <summary>
        /// Starts valid with Information severity and a null message. Each setter overwrites all
        /// three fields, so only the last call counts.
        /// </summary>
        public class ValidationResult
        {
            public bool IsValid = true;
            public Severity SeverityLevel = Severity.Information;
            public string Message;

            /// <summary>
            /// Marks the result invalid with Error severity.
            /// </summary>
            public void SetErrorInfo(string message)
            {
                this.SetInvalidInfo(Severity.Error, message);
            }

            /// <summary>
            /// A warning leaves IsValid true, so callers must check IsWarning or SeverityLevel to
            /// notice it.
            /// </summary>
            public void SetWarningInfo(string message)
            {
                this.IsValid = true;
                this.SeverityLevel = Severity.Warning;
                this.Message = message;
            }

            /// <summary>
            /// Marks the result invalid with the given severity.
            /// </summary>
            public void SetInvalidInfo(Severity severityLevel, string message)
            {
                this.IsValid = false;
                this.SeverityLevel = severityLevel;
                this.Message = message;
            }

            /// <summary>
            /// True only at Warning severity. After SetErrorInfo this is false.
            /// </summary>
            public bool IsWarning
            {
                get
                {
                    return this.SeverityLevel == Severity.Warning;
                }
            }
        }
    }
}
