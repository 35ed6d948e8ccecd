// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling
{
    public enum ActivityType
    {
        Hourly,
        NonHourly,
        ActivitySlip,
    }

    public enum ActivityStatus
    {
        Chargeable,
        NonChargeable,
    }

    public enum SubtotalBy
    {
        Activity,
        Customer,
        Employee,
        Job,
    }

    public enum ItemType
    {
        Sales,
        Purchase,
        Inventory,
        PurchaseAndInventory,
    }

    public enum SlipStatus
    {
    }

    public interface IRptTimeBillingFilters
    {
        DateTime FromDate { get; set; }
        DateTime ToDate { get; set; }
        IEnumerable<int> CardId { get; set; }
        IEnumerable<int> JobId { get; set; }
        IEnumerable<int> ActivityId { get; set; }
        ActivityType ActivityType { get; set; }
        decimal? FromAmount { get; set; }
        decimal? ToAmount { get; set; }
        ActivityStatus ActivityStatus { get; set; }
        string Notes { get; set; }
        string FromId { get; set; }
        string ToId { get; set; }
        SlipStatus ActivitySlipStatus { get; set; }
        SubtotalBy SubTotalType { get; set; }
        string CustomList1 { get; set; }
        string CustomList2 { get; set; }
        string CustomList3 { get; set; }
    }

    public interface IRptTimeBillingSummary
    {
        int Id { get; set; }
        IRptCardDetails CustomerDetails { get; set; }
        IRptCardDetails EmployeeDetails { get; set; }
        IRptJobDetails JobDetails { get; set; }
        int ActivitySlipRecordId { get; set; }
        string Activity { get; set; }
        int? ActivityID { get; set; }
        string ActivityIdentifier { get; set; }
        bool ActivityStatus { get; set; }
        ActivityType ActivityType { get; set; }
        decimal AdjustHours { get; set; }
        decimal AdjustNo { get; set; }
        decimal AdjustAmount { get; set; }
        decimal Amount { get; set; }
        decimal BalanceHours { get; set; }
        decimal BalanceNo { get; set; }
        decimal BalanceAmount { get; set; }
        decimal BillableNo { get; set; }
        decimal BillableAmount { get; set; }
        decimal BilledNo { get; set; }
        decimal BilledHours { get; set; }
        decimal BilledAmount { get; set; }
        DateTime? FinishDate { get; set; }
        decimal Hours { get; set; }
        string Notes { get; set; }
        string PayrollCategory { get; set; }
        string SlipID { get; set; }
        DateTime? StartDate { get; set; }
        DateTime? StartTime { get; set; }
        decimal Units { get; set; }
        decimal Rate { get; set; }
        DateTime Date { get; set; }
        DateTime? Start { get; set; }
        DateTime? Stop { get; set; }
        int? Elapsed { get; set; }
        VALNEVIK.Huxley.API.Entities.AccountType IncomeAccountType { get; set; }
        string IncomeAccountIdentifier { get; set; }
        decimal EstCost { get; set; }
        decimal EstProfit { get; set; }
        DateTime? Paychequedate { get; set; }
        string PaychequeNo { get; set; }
        string UnitOfMeasure { get; set; }
        decimal Charge { get; set; }
        decimal NonCharge { get; set; }
        decimal? ActivityRateBasis { get; set; }
        int ActivityRateToUse { get; set; }
        string Description { get; set; }
        bool Status { get; set; }
        string GSTCode { get; set; }
        int PayrollType { get; set; }
        int BusinessEventId { get; set; }
        int GroupEmpID { get; set; }
        int GroupActivityID { get; set; }
        int? GroupCustomerID { get; set; }
        int? GroupJobID { get; set; }
        SubtotalBy SubtotalbyType { get; set; }
    }

    public interface IRptActivityDetails
    {
    }

    public interface IRptUnProcessedActivity
    {
    }

    public interface IRptActivitySummary
    {
        int RateToUse { get; set; }
        decimal? Rate { get; set; }
        int Id { get; set; }
        string Identifier { get; set; }
        string Name { get; set; }
        bool IsVisible { get; set; }
        string Description { get; set; }
        bool UseDescriptionOnSales { get; set; }
        bool IsChargeable { get; set; }
        int? IncomeAccountId { get; set; }
        int? SoldTaxCodeId { get; set; }
        int? UnitType { get; set; }
        string UnitDescription { get; set; }
    }

    public interface IRptCardDetails
    {
        string Name { get; set; }
        string CardID { get; set; }
        decimal? BillingRate { get; set; }
        string Identifier { get; set; }
        decimal HourlyRate { get; set; }
        decimal HoursInWeeklyPayPeriod { get; set; }
        int? Id { get; set; }
        short CardType { get; set; }
    }

    public interface IRptJobDetails
    {
        int JobRecordId { get; set; }
        bool JobStatus { get; set; }
        bool Reimbursable { get; set; }
        string JobNo { get; set; }
        int? Job { get; set; }
        string JobName { get; set; }
        int? Id { get; set; }
    }
}
