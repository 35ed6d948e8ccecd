// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Enums
{
    public enum SourceJournalTypes
    {
        Sale,
        OpeningBalance,
    }

    public enum Period13Options
    {
    }

    public enum BusinessEventOfType
    {
    }

    public enum DocumentAction
    {
    }

    public enum EmployeePaymentTypeEnum
    {
    }

    public enum SourceJournalType
    {
        General,
        Sales,
        Purchase,
        CashPayment,
        CashReceipt,
        Inventory,
    }

    public enum NZGSTAccountingBasis
    {
        Invoice,
        Payments,
        Hybrid,
    }

    // src compares WageTypeId with (int)WageType.Hourly; 0 (not set) is not hourly.
    public enum WageType
    {
        Hourly = 1,
    }

    public enum STPCategory
    {
        IncomeTax,
    }
}
