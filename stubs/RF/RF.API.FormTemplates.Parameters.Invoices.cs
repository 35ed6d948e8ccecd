// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices
{
    public interface ICustomForm
    {
    }

    public class FormInvoiceStatus
    {
    }

    public enum FormPurchaseStatus
    {
        PurchaseOrder,
        PurchaseQuote,
    }

    public static class PurchaseOrderFormType
    {
    }

    public class FormTemplateDefinition
    {
    }

    public class FormCategories
    {
    }

    public class FormSubCategories
    {
    }
}
