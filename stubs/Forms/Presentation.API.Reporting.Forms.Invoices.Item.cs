// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Item
{
    public interface IFrmServiceInvoiceLines
    {
    }

    public interface IFrmServiceInvoiceHeader
    {
    }

    public interface IFrmInvoiceLineBase
    {
    }

    public interface IFrmTaxInvoiceLineBase
    {
    }

    public interface IFrmItemInvoiceLines
    {
    }

    public interface IFrmItemInvoiceHeader
    {
    }
}
