/*
 * Exercises RFDataViewModelFactory's payroll reports against rows held by an in-memory host. Most
 * tests fill SmallCompany's Host, call Start, then call one factory method and compare its view
 * models with values traced from the inputs. The ARLive test differs: it passes its pay run,
 * lookup dictionaries and payment templates directly. The cases pin the report rules: leave rows
 * placed after wages lines, deductions and tax shown negative, state payroll tax thresholds, which
 * final-pay categories are listed, when hours and amounts appear, blanked repeat cheque numbers,
 * rounding and text flags. The last test checks that each remaining list method wraps one model
 * per seeded row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.DTO;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums.Payroll;
using VALNEVIK.Huxley.API.Projections;
using VALNEVIK.Huxley.Host.InMemory;
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.UI.API.Base;
using VALNEVIK.Huxley.UI.API.Enums;
using Xunit;

namespace VALNEVIK.Huxley.RF.Data.Models.Tests
{
    public class PayrollTests
    {
        /// <summary>
        /// One calendar month, used as both the report range and the pay period. July has 31 days,
        /// which the state payroll tax cases treat as a full month.
        /// </summary>
        private static readonly DateTime July1 = new DateTime(2026, 7, 1), July31 = new DateTime(2026, 7, 31);

        /// <summary>
        /// Shorthand for InMemoryHost.Row. The properties of the anonymous object set the row's
        /// members, and calling it with no values gives an empty row.
        /// </summary>
        private static T Row<T>(object values = null) where T : class
        {
            return InMemoryHost.Row<T>(values);
        }

        [Fact]
        public void PayRunVerificationAddsLeaveRowsAndShowsDeductionsAsNegative()
        {
            var company = new SmallCompany();
            var employee = Row<IRptEmployeePayVerificationLine>(new { EmployeeCardId = 5, Name = "Anna Smith" });
            // Only the wages row carries an entitlement category id and a note. The two extra rows
            // expected below are leave rows that belong to it.
            company.Host.Put(
                Row<IRptPayRunVerification>(new { ReportId = 1, EmployeePayVerificationLine = employee, PayrollCategoryDescription = "Base Hourly", PayrollCategoryType = (int)PayrollCategoryType.Wages, Amount = SmallCompany.Amount(1000m), Hours = 38m, EntitlementPayrollCategoryId = 30, Note = "Annual leave" }),
                Row<IRptPayRunVerification>(new { ReportId = 2, EmployeePayVerificationLine = employee, PayrollCategoryDescription = "Union Fees", PayrollCategoryType = (int)PayrollCategoryType.Deductions, Amount = SmallCompany.Amount(20m), Hours = 0m }));
            company.Start();

            // The dates passed here become the leave start and finish dates shown on the leave
            // rows.
            var rows = RFDataViewModelFactory.GetPayRunVerificationViewModels(9, July1, July31, "Monthly").ToList();

            // The two seeded rows yield four: the wages line, the deduction, then a Leave Started
            // row and a Leave Finished row.
            Assert.Equal(4, rows.Count);
            // The deduction of 20 is shown as -20, and the leave rows have no amount and no hours.
            Assert.Equal(new decimal?[] { 1000m, -20m, null, null }, rows.Select(r => r.AmountValue));
            Assert.Equal(new decimal?[] { 38m, null, null, null }, rows.Select(r => r.Hours));
            Assert.Equal(" Leave Started: " + July1.ToShortDateString(), rows[2].PayrollCategoryDescription);
            Assert.Equal(" Leave Finished: " + July31.ToShortDateString(), rows[3].PayrollCategoryDescription);
            Assert.Equal("Annual leave", rows[2].PayrollCategoryTypeDescription);
            // The leave rows come last in the list, but their display indexes directly follow the
            // wages row, so they print under it.
            Assert.Equal(new[] { rows[0].DisplayIndex + 1, rows[0].DisplayIndex + 2 }, new[] { rows[2].DisplayIndex, rows[3].DisplayIndex });
            Assert.Equal("Anna Smith", rows[1].Name);
        }

        [Fact]
        public void PayRunVerificationARLiveBuildsRowsFromThePaymentTemplates()
        {
            // Start runs on an empty host, because this report is built only from the arguments
            // passed below.
            new SmallCompany().Start();
            var payRun = Row<IPayRun>(new { PayPeriodStart = July1, PayPeriodEnd = July31, PaymentDate = July31 });
            // The template has three lines: hourly wages with leave details, tax of 250, and a
            // deduction of zero.
            var template = Row<IEmployeePaymentTemplate>(new
            {
                EmployeeId = 5,
                Lines = new IEmployeePaymentTemplateLineBase[]
                {
                    Row<IEmployeePaymentTemplateHourlyWagesLine>(new { HourlyWagesPayrollCategoryId = 10, Amount = SmallCompany.Amount(1000m), Hours = 38m, EntitlementPayrollCategoryId = 30, Notes = "Annual leave" }),
                    Row<IEmployeePaymentTemplateTaxLine>(new { TaxPayrollCategoryId = 20, Amount = SmallCompany.Amount(250m) }),
                    Row<IEmployeePaymentTemplateDeductionLine>(new { DeductionPayrollCategoryId = 40, Amount = SmallCompany.Amount(0m) }),
                },
            });

            // These are lookups keyed by id: employee 5's card and payroll detail, classification
            // 3, and categories 10 and 20. Category 40 and the jobs map have no entries.
            var rows = RFDataViewModelFactory.GetPayRunVerificationViewModelsARLive(payRun,
                new Dictionary<int, ICardLookup> { [5] = Row<ICardLookup>(new { Identifier = "EMP001", Name = "Smith", GetFullCardName = "Smith, Anna" }) },
                new Dictionary<int, IEmploymentClassificationLookup> { [3] = Row<IEmploymentClassificationLookup>(new { Description = "Casual" }) },
                new Dictionary<int, IJobLookup>(),
                new Dictionary<int, IPayrollCategoryProjection> { [10] = Row<IPayrollCategoryProjection>(new { Description = "Annual Leave Pay" }), [20] = Row<IPayrollCategoryProjection>(new { Description = "PAYG Withholding" }) },
                new Dictionary<int, IEmployeePayrollDetailProjection> { [5] = Row<IEmployeePayrollDetailProjection>(new { EmployeeId = 5, PayFrequency = 3, EmploymentClassificationId = (int?)3 }) },
                new[] { template }).ToList();

            // Each description comes from the category lookup, using the line's category id (10 or
            // 20).
            Assert.Equal(new[] { "Annual Leave Pay", "PAYG Withholding" }, rows.Take(2).Select(r => r.PayrollCategoryDescription));
            // There are four rows, because the zero deduction yields none. The leave rows reuse Id
            // 1 from the wages line they belong to, while the tax row is 2.
            Assert.Equal(new[] { 1, 2, 1, 1 }, rows.Select(r => r.Id));
            // The note "Annual leave" labels only the Leave Started row; the Leave Finished row
            // has a null type description.
            Assert.Equal(new[] { "Wages", "Taxes", "Annual leave", null }, rows.Select(r => r.PayrollCategoryTypeDescription));
            Assert.Equal(new decimal?[] { 1000m, -250m }, rows.Take(2).Select(r => r.AmountValue));   // tax shown negative, after the wages
            Assert.Equal(new[] { 1, 2 }, rows.Take(2).Select(r => r.DisplayIndex));
            Assert.Equal(" Leave Started: " + July1.ToShortDateString(), rows[2].PayrollCategoryDescription);
            var employee = rows[1].EmployeeDetails;
            // Employee details: the full card name; PayFrequency 3 shown as Monthly;
            // classification 3 looked up as Casual; gross of 1000 from the wages; and net of 750,
            // which is 1000 less 250 tax.
            Assert.Equal(new object[] { "Smith, Anna", "Monthly", "Casual", 1000m, 750m }, new object[] { employee.Name, employee.PayFrequency, employee.EmploymentClassification, employee.GrossPay, employee.NetPay });
        }

        /// <summary>
        /// Every case asks for July and adds 999 of fringe benefits to the wages; each row's own
        /// ReportDateEnd decides whether it covers a full or part month.
        /// </summary>
        [Theory]
        [InlineData(StateAndTerritory.NewSouthWales, 31, 200000, 1200000, 0, 101918)] // threshold for the month's share of the year
        [InlineData(StateAndTerritory.Victoria, 31, 60000, 50000, 100000, 46333)]     // threshold less 1 in every 3 dollars above it (wages with fringe benefits)
        [InlineData(StateAndTerritory.Victoria, 31, 120000, 50000, 100000, 0)]        // above the upper threshold in a full month
        [InlineData((StateAndTerritory)2, 31, 60000, 50000, 100000, 50000)]            // other states: the threshold itself
        [InlineData(StateAndTerritory.NewSouthWales, 15, 200000, 1200000, 0, 0)]      // part month: no deduction, texts N/A
        public void StatePayrollTaxDeductsTheStatesThreshold(StateAndTerritory state, int lastDay, int wages, int lower, int upper, int deduction)
        {
            var company = new SmallCompany();
            company.Host.Put(Row<IRptStatePayrollTax>(new
            {
                State = state, ReportDateStart = July1, ReportDateEnd = new DateTime(2026, 7, lastDay), WagesAmount = (decimal)wages,
                LowerThreshold = (decimal)lower, UpperThreshold = (decimal)upper, DeductionReduceBy = 1m, DeductionReduceByEvery = 3m, PayrollTaxRate = 5m, FringeBenefits = 999m,
            }));
            company.Start();

            var tax = RFDataViewModelFactory.GetStatePayrollTaxViewModels(July1, July31, 0m, 0m, 0m).Single().StatePayrollTaxIntDataModel;

            // For NSW the deduction is 1,200,000 × 31 / 365 ≈ 101,917.8, expected as 101,918. For
            // Victoria, the total of 60,999 exceeds 50,000 by 10,999; a third of that is about
            // 3,666.33, and the deduction is expected as 46,333. A total of 120,999 is above the
            // 100,000 upper threshold, so no deduction is made.
            Assert.Equal(deduction, tax.DeductionAmount);
            // The total wages include the fringe benefits: for example, 200,000 + 999 = 200,999.
            Assert.Equal(wages + 999m, tax.TotalWagesAmount);
            // The tax payable is 5% of total wages less the deduction, with a floor of zero,
            // written as currency with two decimals. A part month shows N/A instead.
            var payable = Math.Max(wages + 999m - deduction, 0m) * 0.05m;
            Assert.Equal(lastDay == 31 ? payable.ToString("C2") : "N/A", tax.TotalTaxPayableText);
        }

        /// <summary>
        /// Both context flags take the same value, so these cases do not separate online files from
        /// STP phase 2. FeatureIsEnabled alone adds the long service leave category. "FP: Unused AL
        /// - A (R)" is seeded but never expected in any case.
        /// </summary>
        [Theory]
        [InlineData(false, false, new[] { "Base Hourly" })]
        [InlineData(true, false, new[] { "Base Hourly", "FP: Unused AL - ULT" })]
        [InlineData(true, true, new[] { "Base Hourly", "FP: Unused AL - ULT", "FP: Unused LSL - ULT" })]
        public void FinalPayCategoriesAreListedOnlyForOnlineStpPhase2Files(bool onlineStp2, bool voluntaryLsl, string[] expected)
        {
            var company = new SmallCompany();
            company.Host.Context["IsOnlineFile"] = onlineStp2;
            company.Host.Context["IsStpPhase2"] = onlineStp2;
            company.Host.Context["FeatureIsEnabled"] = voluntaryLsl;
            // The ids run from 1 to 4 in the order of the names.
            company.Host.Put(new[] { "Base Hourly", "FP: Unused AL - ULT", "FP: Unused AL - A (R)", "FP: Unused LSL - ULT" }
                .Select((name, i) => (object)Row<IPayrollCategoriesLookup>(new { Id = i + 1, Description = name })).ToArray());
            company.Start();

            Assert.Equal(expected, RFDataViewModelFactory.GetPayrollCategoryLookupListDataModels().Select(c => c.CategoryDescription));
        }

        /// <summary>
        /// A Period1Amount of 500 is expected for Wage categories, but null for WageTime. The hours
        /// group appears for WageTime and for TimeBilling wages, and is empty for a wage with no
        /// wage type.
        /// </summary>
        [Theory]
        [InlineData(PayrollCategoryType.WageTime, null, null, "Hours:")]          // hours only
        [InlineData(PayrollCategoryType.Wage, (int)WagePayrollCategoryType.TimeBilling, 500, "Hours:")]
        [InlineData(PayrollCategoryType.Wage, null, 500, null)]
        public void EmployeeRegisterDetailShowsHoursOnlyForTimeCategories(PayrollCategoryType type, int? wageType, int? amount, string hoursText)
        {
            var company = new SmallCompany();
            company.Host.Put(Row<IRptRegisterDetail>(new { Id = 1, Period1Amount = (decimal?)500m, Period1Hours = (decimal?)38m, PayrollCategory = Row<IRptPayrollCategory>(new { Id = 3, CategoryTypeId = (int)type, WageTypeId = wageType }) }));
            company.Start();

            var line = RFDataViewModelFactory.GetEmployeeRegisterDetailModels(July1, July31, default(ReportingPeriod)).Single();

            Assert.Equal((decimal?)amount, line.Period1Amount);
            Assert.Equal(hoursText, line.HoursGroup.HoursText);
            Assert.Equal(hoursText == null ? null : (decimal?)38m, line.HoursGroup.Period1Hours);
            // The summary group carries the payroll category's Id.
            Assert.Equal(3, line.CategoryGroupSummary.CategoryId);
        }

        /// <summary>
        /// A flat (basis 0) deduction of 25 shows as negative currency, and a basis 1 deduction
        /// shows Calculated. Wages of 1000 show as currency with 38 hours, while an entitlement
        /// with a zero amount shows empty text and Calculated hours.
        /// </summary>
        [Theory]
        [InlineData(PayrollCategoryType.Deductions, 0, 25, null, -25, "")]              // flat deduction: shown negative
        [InlineData(PayrollCategoryType.Deductions, 1, 25, null, null, "")]             // other deductions are calculated
        [InlineData(PayrollCategoryType.Wages, 0, 1000, 38, 1000, "38.000")]
        [InlineData(PayrollCategoryType.Entitlements, 0, 0, 4, 0, "Calculated")]
        public void StandardPayShowsFixedAmountsOrCalculated(PayrollCategoryType type, int basis, int amount, int? hours, int? shown, string hoursText)
        {
            var company = new SmallCompany();
            company.Host.Put(Row<IRptStandardPayDetails>(new { Amount = (decimal?)amount, Hours = (decimal?)hours, PayrollCategory = Row<IRptPayrollCategory>(new { CategoryTypeId = (int)type, CalculationBasis = basis }) }));
            company.Start();

            var line = RFDataViewModelFactory.GetStandardPayDetailsViewModels().Single();

            // A null expected amount means the text "Calculated", zero means empty text, and
            // anything else means the currency format of the signed value.
            Assert.Equal(shown == null ? "Calculated" : shown == 0 ? "" : ((decimal)shown).ToString("C"), line.Amount);
            // Hours are compared against n3 formatting, so the decimal separator follows the
            // current culture.
            Assert.Equal(hoursText == "38.000" ? 38m.ToString("n3") : hoursText, line.Hours);
        }

        [Fact]
        public void PayrollJournalShowsTheChequeNumberOncePerTransaction()
        {
            var company = new SmallCompany();
            company.Host.Put(
                Row<IRptPayrollJournal>(new { LineId = 1, TransId = 7, ChequeNo = "1001", Amount = (decimal?)800m, IsCreditPosting = true, EmployeeFirstName = "Anna", EmployeeSurame = "Smith" }),
                Row<IRptPayrollJournal>(new { LineId = 2, TransId = 7, ChequeNo = "1001", Amount = (decimal?)800m, EmployeeSurame = "Smith" }),
                Row<IRptPayrollJournal>(new { LineId = 3, TransId = 8, ChequeNo = "1002", Amount = (decimal?)90m, EmployeeSurame = "Jones" }));
            company.Start();

            var lines = RFDataViewModelFactory.GetPayrollJournalDataModels(July1, July31).ToList();

            Assert.Equal(new[] { "1001", "", "1002" }, lines.Select(l => l.ChequeNo));
            // IsCreditPosting puts 800 in Credit; without the flag, the same amount goes to Debit.
            Assert.Equal(new decimal?[] { 800m, null }, new[] { lines[0].Credit, lines[0].Debit });
            Assert.Equal(new decimal?[] { null, 800m }, new[] { lines[1].Credit, lines[1].Debit });
            // The card name joins the first name and surname, or is the surname alone when no
            // first name is set.
            Assert.Equal(new[] { "Anna Smith", "Smith", "Jones" }, lines.Select(l => l.JournalSummary.CardName));
        }

        [Fact]
        public void EntitlementBalanceDetailShowsRoundedHoursOnlyOnPayEvents()
        {
            var company = new SmallCompany();
            // Row 1 has no parent pay event (0), while row 2 belongs to event 4.
            company.Host.Put(
                Row<IRptEntitlementBalanceDetail>(new { Id = 1, ParentEventId = 0, OpeningHours = (decimal?)10m, Note = "carried" }),
                Row<IRptEntitlementBalanceDetail>(new { Id = 2, ParentEventId = 4, OpeningHours = (decimal?)10m, HoursAccrued = (decimal?)2.925m, HoursTaken = (decimal?)7.6m, Note = "pay 4" }));
            company.Start();

            var lines = RFDataViewModelFactory.GetEntitlementBalanceDetailDataModels(July1, July31).ToList();

            // Accrued hours appear only on the pay-event row. 2.925 becomes 2.93, so a midpoint is
            // not rounded to even, which would give 2.92.
            Assert.Equal(new decimal?[] { null, 2.93m }, lines.Select(l => l.HoursAccrued));
            // The note on the row with no pay event is blanked.
            Assert.Equal(new[] { "", "pay 4" }, lines.Select(l => l.Note));
            Assert.Equal(new[] { 1, 2 }, lines.Select(l => l.DisplayIndex));
            Assert.Null(lines[0].EmployeeDetails);
        }

        [Fact]
        public void PaymentSummaryVerificationMarksAmountsTheUserChanged()
        {
            var company = new SmallCompany();
            // Field 1 is unchanged, with 100 both generated and stored. Field 2 was generated as
            // 120 and stored as 150.
            company.Host.Put(
                Row<IRptEmployeePaymentSummary>(new { ReportablePaymentSummaryFieldId = 1, EmployeeId = 5, Name = "CDEP Salary or Wages", Amount = 100m, GeneratedAmount = 100m, EmploymentBasis = 1 }),
                Row<IRptEmployeePaymentSummary>(new { ReportablePaymentSummaryFieldId = 2, EmployeeId = 5, Name = "Gross Payments", Amount = 150m, GeneratedAmount = 120m, EmploymentBasis = 2 }));
            company.Start();

            var lines = RFDataViewModelFactory.GetPaymentSummariesVerificationDataModels(2027, 3, new[] { 5 }).Select(l => l.EmployeePaymentSummary).ToList();

            // An asterisk marks an amount that differs from its generated amount.
            Assert.Equal(new[] { "", "*" }, lines.Select(l => l.HasUserChangedAmount));
            // "Salary or Wages" in the field name is shortened to "Salary/Wages".
            Assert.Equal("CDEP Salary/Wages", lines[0].Name);
            // Employment basis 1 reads Labour Hire, and 2 reads Other.
            Assert.Equal(new[] { "Labour Hire", "Other" }, lines.Select(l => l.EmployeeBasisText));
        }

        [Fact]
        public void TimesheetsTotalTheWeeksHoursAndShowWhetherSelected()
        {
            var company = new SmallCompany();
            company.Host.Put(
                Row<IRptPayrollTimesheet>(new { EntryIdentifier = 1, MonHours = (decimal?)7.5m, WedHours = (decimal?)8m, SunHours = (decimal?)2.25m, EmpName = "Anna Smith" }),
                Row<IRptPayrollTimesheetUnprocessed>(new { Id = 2, Selected = true, UnpaidHours = 4m, EmpHourlyRate = (decimal?)32.5m }));
            company.Start();

            var timesheet = RFDataViewModelFactory.GetPayrollTimesheetsDataModels(July31).Single();
            var unprocessed = RFDataViewModelFactory.GetPayrollTimesheetsUnprocessedDataModels(July1, July31).Single();

            // 7.5 on Monday + 8 on Wednesday + 2.25 on Sunday = 17.75; days left unset add
            // nothing.
            Assert.Equal(17.75m, timesheet.TotalHours);
            Assert.Equal("Anna Smith", timesheet.EmpDtls.EmpName);
            // Selected true shows as YES, and the unprocessed row's EmpHourlyRate becomes the
            // employee's HourlyRate.
            Assert.Equal("YES", unprocessed.IsSelectedString);
            Assert.Equal(32.5m, unprocessed.Employee.HourlyRate);
        }

        [Fact]
        public void EveryPayrollListWrapsTheHostsRows()
        {
            var company = new SmallCompany();
            // One row of each type that the list methods below read. The single superannuation
            // accrual by fund row, with its nested fund details, must give one model to both the
            // detail method and the summary method.
            company.Host.Put(Row<IRptPayrollCategoryTransactions>(), Row<IRptRegisterSummary>(), Row<IRptRegisterDetail>(), Row<IRptDeductionPayrollCategory>(), Row<IRptCardSummary>(new { Id = 5, Type = 3 /* employee */ }),
                Row<IPayrollCategoriesLookup>(new { Type = PayrollCategoryType.Superannuation }), Row<IRptEmployeeSuperannuationAdviceSummary>(), Row<IRptEmployeesActivitySummary>(),
                Row<IRptEmployeesActivityDetail>(), Row<IRptSuperannuationEmployeeAdviceDetail>(), Row<ISuperannuationFundSummary>(), Row<IRptSuperannuationPaymentsByFund>(),
                Row<IRptEmployeesPayrollAdvice>(), Row<IRptEmploymentDetails>(), Row<IRptPayrollSummary>(), Row<IRptEntitlementBalance>(),
                Row<IRptSuperannuationAccrualByFund>(new { FundDetails = Row<IRptSuperannuationFundDetails>() }), Row<IRptSuperannuationAccrualByCategory>(),
                Row<IRptLiabilitiesPaymentRegisterDetail>(), Row<IRptPayrollAmountByCategory>(), Row<IRptPayrollLiabilityByCategory>());
            company.Start();

            var lists = new Func<IEnumerable<object>>[]
            {
                () => RFDataViewModelFactory.GetPayrollCategoryTransactionDataModels(July1, July31),
                () => RFDataViewModelFactory.GetEmployeeRegisterSummaryModels(July1, July31),
                () => RFDataViewModelFactory.GetPayrollCategorySummaryModels(July1, July31, default(ReportingPeriod)),
                () => RFDataViewModelFactory.GetPayrollDeductionCategoryViewModels(),
                () => RFDataViewModelFactory.GetSuperannuationPayrollCategoryListDataModels(),
                () => RFDataViewModelFactory.GetEmployeesSuperannuationAdviceSummaryViewModels(July1, July31),
                () => RFDataViewModelFactory.GetEmployeesActivitySummaryViewModels(July1, July31),
                () => RFDataViewModelFactory.GetEmployeesActivityDetailViewModels(July1, July31),
                () => RFDataViewModelFactory.GetSuperannuationEmployeeAdviceDetailViewModels(July1, July31),
                () => RFDataViewModelFactory.GetSuperannuationFundsViewModels(),
                () => RFDataViewModelFactory.GetRFSuperannuationPaymentsByFundViewModels(July1, July31, default(SuperannuationPaymentsType)),
                () => RFDataViewModelFactory.GetEmployeesPayrollAdviceViewModels(July1, July31),
                () => RFDataViewModelFactory.GetEmploymentDetailsDataModel(),
                () => RFDataViewModelFactory.GetPayrollSummaryViewModels(July1, July31),
                () => RFDataViewModelFactory.GetSuperannuationAccrualByFundDetailViewModels(July1, July31),
                () => RFDataViewModelFactory.GetSuperannuationAccrualByFundSummaryViewModels(July1, July31),
                () => RFDataViewModelFactory.GetSuperannuationAccrualByCategoryViewModels(July1, July31),
                () => RFDataViewModelFactory.GetEntitlementBalanceDataModels(July1, July31),
                () => RFDataViewModelFactory.GetRFPayLiabilitiesPayRegisterDetail(July1, July31),
                () => RFDataViewModelFactory.GetPayrollAmountByCategoryDataModels(July1, July31),
                () => RFDataViewModelFactory.GetPayrollLiablityByCategoryDataModels(July1, July31),
            };

            // Each method must return exactly one model; returning none or several fails
            // Assert.Single.
            Assert.All(lists, list => Assert.Single(list()));
            // The boolean argument comes back as SearchCustomersById on the single model built
            // from the card summary row.
            Assert.True(RFDataViewModelFactory.GetEmployeesSummaryViewModels(true).Single().SearchCustomersById);
        }
    }
}
