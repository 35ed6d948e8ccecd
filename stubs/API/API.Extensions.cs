// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.Huxley.API.Extensions
{
    public static class EmployeePaymentTemplateExtensions
    {
        // Gross pay: the wages lines (fixed and hourly) of the payment.
        public static decimal GrossPay(this IEmployeePaymentTemplate template)
        {
            return Sum(template, line => line is IEmployeePaymentTemplateLine || line is IEmployeePaymentTemplateHourlyWagesLine);
        }

        // Net pay: gross pay less deductions, tax and the employee's superannuation deductions.
        // Expense lines (employer costs) leave the net pay unchanged.
        public static decimal CalculatedNetAmount(this IEmployeePaymentTemplate template)
        {
            return template.GrossPay()
                   - Sum(template, line => line is IEmployeePaymentTemplateDeductionLine
                                           || line is IEmployeePaymentTemplateTaxLine
                                           || line is IEmployeePaymentTemplateSuperannuationDeductionBeforeTaxLine
                                           || line is IEmployeePaymentTemplateSuperannuationDeductionAfterTaxLine);
        }

        private static decimal Sum(IEmployeePaymentTemplate template, Func<IEmployeePaymentTemplateFinancialLine, bool> predicate)
        {
            if (template == null || template.Lines == null)
            {
                return 0m;
            }

            return template.Lines
                           .OfType<IEmployeePaymentTemplateFinancialLine>()
                           .Where(predicate)
                           .Sum(line => line.Amount == null ? 0m : line.Amount.Value);
        }
    }
}
