// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices
{
    /// <summary>
    /// A custom form stored in the company file.
    /// </summary>
    public interface ICustomForm
    {
        int Id { get; set; }

        string FormName { get; set; }

        string Description { get; set; }

        int? FormCategory { get; set; }

        int? FormSubCategory { get; set; }

        byte[] FormData { get; set; }

        DateTime CreatedDate { get; set; }
    }

    /// <summary>
    /// Status of the sales that an invoice form prints.
    /// </summary>
    public enum FormInvoiceStatus
    {
        Sale_Invoice,
    }

    public enum FormPurchaseStatus
    {
        PurchaseOrder,
        PurchaseQuote,
    }

    public enum PurchaseOrderFormType
    {
        None,
        PurchaseOrder,
        PurchaseQuote,
    }

    /// <summary>
    /// A form template chosen for printing: its type, its name and its category.
    /// </summary>
    public class FormTemplateDefinition
    {
        public FormTemplateType TemplateType { get; set; }

        public string FormTemplateName { get; set; }

        public FormTemplateInfo TemplateInfo { get; set; }
    }

    /// <summary>
    /// Category and sub-category of a form template.
    /// </summary>
    public class FormTemplateInfo
    {
        public FormCategories Category { get; set; }

        public FormSubCategories SubCategory { get; set; }
    }

    public enum FormCategories
    {
        Invoice_Printing,
    }

    public enum FormSubCategories
    {
        Item_Invoice,
        Service_Invoice,
        Miscellaneous_Invoice,
        D2DInvoice,
    }
}
