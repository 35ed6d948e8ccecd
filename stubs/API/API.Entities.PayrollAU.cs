// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Entities.PayrollAU
{
    public enum PayrollCategoryType
    {
        BankAccount,
        Deduction,
        Deductions,
        Earnings,
        EmployerExpense,
        Entitlement,
        Entitlements,
        Expense,
        Expenses,
        Group,
        OtherDeduction,
        OtherTax,
        PayCondition,
        PensionIncome,
        ReporttableEmployerSuperannuationContributions,
        SGC,
        SalarySacrifice,
        Superannuation,
        SuperannuationAfterTaxDeduction,
        SuperannuationBeforeTaxDeduction,
        SuperannuationDeductionAfterTax,
        SuperannuationDeductionBeforeTax,
        SuperannuationExpense,
        Tax,
        TaxWithHeld,
        UI,
        Unknown,
        Wage,
        Wages,
    }

    public interface IPayrollCategoriesLookup
    {
    }
}
