// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Entities.PayrollAU
{
    public enum PayrollCategoryType
    {
        Unknown,
        BankAccount,
        Component,
        Deduction,
        Deductions,
        Deductions2,
        DirectEntitlement,
        Earnings,
        EmployeeSuperannuation,
        EmployerExpense,
        Entitlement,
        Entitlements,
        Expense,
        Expenses,
        Group,
        KiwiSaverRemittanceLine,
        NonTaxable,
        OrdinaryEarningsOrTaxableAllowance,
        OtherDeduction,
        OtherTax,
        PAYG,
        PAYGWithholding,
        PayCondition,
        PensionIncome,
        Reportable,
        ReporttableEmployerSuperannuationContributions,
        SGC,
        SalarySacrifice,
        SuperABT,
        SuperContribution,
        SuperContributionAsDeduction,
        SuperContributionAsExpense,
        SuperDeductionCompulsory,
        SuperDeductionSalarySacrifice,
        SuperExpense,
        SuperReimbursementExpense,
        Superannuation,
        SuperannuationAfterTaxDeduction,
        SuperannuationBeforeTaxDeduction,
        SuperannuationDeductionAfterTax,
        SuperannuationDeductionBeforeTax,
        SuperannuationExpense,
        Tax,
        TaxOffset,
        TaxWithHeld,
        Taxes,
        TimeSheet,
        Total,
        UI,
        Wage,
        WageTime,
        Wages,
    }

    public interface IPayrollCategoriesLookup
    {
        int Id { get; set; }

        string Description { get; set; }

        PayrollCategoryType Type { get; set; }

        int ContributionBasis { get; set; }
    }

    public interface IPayrollSettings
    {
        int CurrentYear { get; set; }
    }
}
