// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Enums
{
    public class SourceJournalTypes
    {
    }

    public class Period13Options
    {
    }

    public class BusinessEventOfType
    {
    }

    public class DocumentAction
    {
    }

    public interface ISaleEvent
    {
    }

    public class EmployeePaymentTypeEnum
    {
    }

    public interface ICustomReport
    {
    }

    public enum STPCategory
    {
        IncomeTax,
    }
}
