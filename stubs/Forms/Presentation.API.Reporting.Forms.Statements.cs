// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Statements
{
    public interface IFrmStatementInvoiceSummary
    {
    }

    public interface IFrmStatementActivityLines
    {
    }

    public interface IFrmStmtsInvoiceLines
    {
    }

    public interface IFrmInvoicePaymentLines
    {
    }
}
