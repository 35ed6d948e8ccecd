// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.RemittanceAdvice
{
    public interface IFrmRemittanceAdviceLine
    {
    }

    public interface IFrmRemittanceAdviceSummary
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ForeignCurrencyOnlyColumnAttribute : Attribute
    {
    }
}
