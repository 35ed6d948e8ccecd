// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Entities.PayrollAU
{
    // Wages is 1, the type of the library's own pay cheque preview line. The names of one category in the AR Live
    // and the other version (Tax, PAYG; Deduction, Deductions; SuperannuationBeforeTaxDeduction, Superannuation) name
    // the same value; the AR Live superannuation names stay apart, as one switch of src lists them all.
    public enum PayrollCategoryType
    {
        Unknown,
        Wages,
        BankAccount,
        Component,
        Deduction,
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
        PAYG = Tax,
        Deductions = Deduction,
        Superannuation = SuperannuationBeforeTaxDeduction,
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
