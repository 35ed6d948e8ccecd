// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Payroll
{
    public interface IFrmPaymentSummary
    {
    }

    public interface IFrmPaySlipSummary
    {
    }

    public class StpEmploymentBasis
    {
    }

    public interface IFrmPaySlipSummaryMYOBB
    {
    }

    public interface IFrmPaymentSummaryETP
    {
    }
}
