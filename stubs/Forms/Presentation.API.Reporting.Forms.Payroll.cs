// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Payroll
{
    public interface IFrmPaySlipLines
    {
        IAmount Amount { get; set; }
        decimal? CalculatedRate { get; set; }
        int CategoryType { get; set; }
        decimal? DeductionAmount { get; set; }
        decimal? Hours { get; set; }
        string PayrollCategoryDescription { get; set; }
        string PayrollCategoryTypeDescription { get; set; }
        decimal? WagesAmount { get; set; }
        decimal YTD { get; set; }
        int id { get; set; }
    }

    public interface IFrmBankAccount
    {
        string AccountName { get; set; }
        string AccountNumber { get; set; }
        decimal? Amount { get; set; }
        string BSBNumber { get; set; }
    }
}
