// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Resources.Languages
{
    /// <summary>
    /// Marks a report row that is a subtotal line.
    /// </summary>
    public interface ISubTotal
    {
    }

    /// <summary>
    /// String resources of the reports and forms: each returns the plain English text of its key.
    /// </summary>
    public static class RFStrings
    {
        public static string Activity_Chargeable { get { return "Chargeable"; } }

        public static string Activity_Hourly { get { return "Hourly"; } }

        public static string Activity_NonChargeable { get { return "Non-Chargeable"; } }

        public static string Activity_NonHourly { get { return "Non-Hourly"; } }

        public static string DEFAULT_CARD_ID { get { return "*None"; } }

        public static string ErrMsg_BalancePreConversionPurgeFinancialYear { get { return "Balances are not available for dates before the conversion date, the purge date or the start of the current financial year."; } }

        public static string ErrMsg_BeginEndBalancePreConversionPurgeFinancialYear { get { return "Beginning and ending balances are not available for dates before the conversion date, the purge date or the start of the current financial year."; } }

        public static string ErrMsg_CurrentFinancialYear { get { return "The date must be in the current financial year."; } }

        public static string ErrMsg_IncompletePreConversionPurgeFinancialYear { get { return "The report is incomplete for dates before the conversion date, the purge date or the start of the current financial year."; } }

        public static string ErrMsg_PreConversion { get { return "The date is before the conversion date."; } }

        public static string ErrMsg_PreConversionPurge { get { return "The date is before the conversion date or the purge date."; } }

        public static string ErrMsg_PreConversionPurgeFinancialYear { get { return "The date is before the conversion date, the purge date or the start of the current financial year."; } }

        public static string ErrMsg_PrePurge { get { return "The date is before the purge date."; } }

        public static string ErrMsg_PrePurgeLastDay { get { return "Before the purge date the date must be the last day of a month."; } }

        public static string ErrMsg_PreviousCurrentFinancialYear { get { return "The date must be in the previous or the current financial year."; } }

        public static string ErrMsg_PreviousCurrentNextFinancialYear { get { return "The date must be in the previous, the current or the next financial year."; } }

        public static string ErrMsg_PreviousCurrentPayrollYear { get { return "The date must be in the previous or the current payroll year."; } }

        public static string ErrMsg_PreviousFiveYearCurrentNextFinancialYear { get { return "The date must be in the previous five, the current or the next financial year."; } }

        public static string ErrMsg_PurgedPeriodsIncludedEntirety { get { return "Purged periods must be included in their entirety."; } }

        public static string ErrMsg_ReportPreConversionPurgeFinancialYear { get { return "The report is not available for dates before the conversion date, the purge date or the start of the current financial year."; } }

        public static string ErrMsg_RunningBalancePreConversionPurgeFinancialYear { get { return "Running balances are not available for dates before the conversion date, the purge date or the start of the current financial year."; } }

        public static string ErrMsg_SamePayrollYear { get { return "The dates must be in the same payroll year."; } }

        public static string ErrMsg_YTDConversionYear { get { return "Year to date amounts are not available for the conversion year."; } }

        public static string ErrMsg_YTDPurged { get { return "Year to date amounts are not available for purged periods."; } }

        public static string Msg_DataNoLongerValid { get { return "The data is no longer valid."; } }

        public static string Msg_TimesheetEntry_NotAvailable { get { return "The timesheet entry is not available."; } }

        public static string Raw_Material_Account_Name { get { return "Raw Material"; } }

        public static string Report_Text_SubTotalPrefix { get { return "Total"; } }

        public static string Reports_AccountType_Asset { get { return "Asset"; } }

        public static string Reports_AccountType_CostOfSales { get { return "Cost of Sales"; } }

        public static string Reports_AccountType_Equity { get { return "Equity"; } }

        public static string Reports_AccountType_Expense { get { return "Expense"; } }

        public static string Reports_AccountType_Income { get { return "Income"; } }

        public static string Reports_AccountType_Liabilitity { get { return "Liability"; } }

        public static string Reports_AccountType_OtherExpense { get { return "Other Expense"; } }

        public static string Reports_AccountType_OtherIncome { get { return "Other Income"; } }

        public static string Reports_Active { get { return "Active"; } }

        public static string Reports_Detail { get { return "Detail"; } }

        public static string Reports_Header { get { return "Header"; } }

        public static string Reports_InActive { get { return "Inactive"; } }

        public static string Reports_Na { get { return "N/A"; } }

        public static string Reports_No { get { return "No"; } }

        public static string Reports_RptAccount_Credit { get { return "Credit"; } }

        public static string Reports_RptAccount_Debit { get { return "Debit"; } }

        public static string Reports_Yes { get { return "Yes"; } }

        public static string WrgMsg_PrePurge { get { return "The date is before the purge date."; } }

        public static string WrgMsg_PrePurge_Inventory { get { return "The date is before the purge date; inventory amounts may be incomplete."; } }
    }
}
