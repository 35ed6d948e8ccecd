// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.UI.API.Base;

namespace VALNEVIK.Huxley.Services.Presentation.Helper
{
    /// <summary>
    /// Fiscal periods from the company's accounting properties: a fiscal year is named after the calendar year in which
    /// it ends and ends with the last fiscal month; period (fiscal month) 1 is the month after the last fiscal month.
    /// The start and end dates given with a period are those of its fiscal year.
    /// </summary>
    public class FiscalPeriod
    {
        private readonly int lastFiscalMonth;

        public FiscalPeriod(IUIAccountingProperties accountingProperties)
        {
            var last = accountingProperties == null ? 12 : accountingProperties.LastFiscalMonth;
            lastFiscalMonth = last < 1 || last > 12 ? 12 : last;
        }

        public int GetFiscalYear(DateTime date)
        {
            return date.Month > lastFiscalMonth ? date.Year + 1 : date.Year;
        }

        public DateTime? GetFiscalStartDate(int fiscalYear)
        {
            if (fiscalYear < 2 || fiscalYear > 9999)
            {
                return null;
            }

            return lastFiscalMonth == 12 ? new DateTime(fiscalYear, 1, 1) : new DateTime(fiscalYear - 1, lastFiscalMonth + 1, 1);
        }

        public void GetFiscalPeriodData(DateTime date, out int fiscalYear, out int fiscalMonth)
        {
            fiscalYear = GetFiscalYear(date);
            fiscalMonth = ((date.Month - lastFiscalMonth - 1 + 24) % 12) + 1;
        }

        public void GetFiscalPeriodData(DateTime date, out int fiscalYear, out int fiscalMonth, out DateTime fiscalStartDate, out DateTime fiscalEndDate)
        {
            GetFiscalPeriodData(date, out fiscalYear, out fiscalMonth);
            fiscalStartDate = lastFiscalMonth == 12 ? new DateTime(fiscalYear, 1, 1) : new DateTime(fiscalYear - 1, lastFiscalMonth + 1, 1);
            fiscalEndDate = fiscalStartDate.AddYears(1).AddDays(-1);
        }
    }
}
