/*
 * Decides which invoice templates may receive the optional appendix, and reads a form model's Uid.
 * The overloads without a flag or a status delegate with true or null, so those checks pass by
 * default.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Composition
{
    using VALNEVIK.Huxley.Presentation.API;
    using VALNEVIK.Huxley.RF.API.FormTemplates;
    using VALNEVIK.Huxley.RF.API.FormTemplates.Parameters.Invoices;

    /// <summary>
    /// Shared source-template eligibility for optional invoice appendices.
    /// Appendix generation depends on the main invoice PDF produced by the normal
    /// printing pipeline, so only sale-invoice source templates are selectable.
    /// </summary>
    public static class FormAppendixTemplatePolicy
    {
        public static bool AllowsAppendix(FormCategories category, FormSubCategories subCategory)
        {
            return AllowsAppendix(category, subCategory, true);
        }

        public static bool AllowsAppendix(FormCategories category, FormSubCategories subCategory, bool includePaymentDetailsAppendix)
        {
            // The flag overrides everything: false returns false whatever the category.
            if (!includePaymentDetailsAppendix)
            {
                return false;
            }

            // Example: Invoice_Printing with Service_Invoice returns true, while Invoice_Printing
            // with any subcategory outside these four, or any other category, returns false.
            return category == FormCategories.Invoice_Printing
                && (subCategory == FormSubCategories.Item_Invoice
                    || subCategory == FormSubCategories.Service_Invoice
                    || subCategory == FormSubCategories.Miscellaneous_Invoice
                    || subCategory == FormSubCategories.D2DInvoice);
        }

        public static bool IsAppendixCandidate(FormTemplateDefinition formDefinition)
        {
            return IsAppendixCandidate(formDefinition, null);
        }

        public static bool IsAppendixCandidate(FormTemplateDefinition formDefinition, FormInvoiceStatus? invoiceStatus)
        {
            // A missing definition or TemplateInfo means the template is not a candidate, rather
            // than an error.
            if (formDefinition == null || formDefinition.TemplateInfo == null)
            {
                return false;
            }

            // A null status skips this check; a given status must be Sale_Invoice.
            if (invoiceStatus.HasValue
                && invoiceStatus.Value != FormInvoiceStatus.Sale_Invoice)
            {
                return false;
            }

            // The email-option template type is excluded even when its category and subcategory
            // qualify.
            return formDefinition.TemplateInfo.Category == FormCategories.Invoice_Printing
                && formDefinition.TemplateType != FormTemplateType.InvPrintEmailOption
                && AllowsAppendix(formDefinition.TemplateInfo.Category, formDefinition.TemplateInfo.SubCategory);
        }

        public static System.Nullable<System.Guid> GetUid(object formModel)
        {
            var identity = formModel as IUidable;
            // Returns null when the model does not implement IUidable or its Uid is Guid.Empty, so
            // callers get either a non-empty Guid or nothing.
            return identity != null && identity.Uid != System.Guid.Empty ? identity.Uid : (System.Nullable<System.Guid>)null;
        }
    }
}
