/*
 * Appends a generated appendix PDF to an invoice PDF when the sale event qualifies, and otherwise
 * returns the input bytes.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Composition
{
    using VALNEVIK.Huxley.API.ApplicationServices.FormAppendix;
    using VALNEVIK.Huxley.API.Services.Forms;
    using VALNEVIK.Huxley.RF.API.FormTemplates;
    using System;

    /// <summary>
    /// Composes the standard invoice PDF with optional generated appendices.
    /// </summary>
    public sealed class FormAppendixPdfComposer : IFormAppendixPdfComposer
    {
        public byte[] Compose(byte[] pdfBytes, int saleEventId, string templateName, FormTemplateType appendixTemplateType, IFormAppendixDataService dataService, IFormService formService, VALNEVIK.Huxley.VersionIndependent.Utilities.Forms.IDocumentConverter documentConverter, Guid invoiceUid)
        {
            // This runs before the service arguments are checked, so a null or empty PDF, or a
            // sale event id of zero or below, returns the input as is even when the services are
            // null.
            if (pdfBytes == null || pdfBytes.Length == 0 || saleEventId <= 0)
            {
                return pdfBytes;
            }

            if (dataService == null)
            {
                throw new ArgumentNullException("dataService");
            }

            if (formService == null)
            {
                throw new ArgumentNullException("formService");
            }

            if (documentConverter == null)
            {
                throw new ArgumentNullException("documentConverter");
            }

            var appendixData = dataService.CreateAppendixData(saleEventId, templateName, invoiceUid);
            // The data service decides eligibility; null data or an IsEligible of false leaves the
            // PDF unchanged.
            if (appendixData == null || !appendixData.IsEligible)
            {
                return pdfBytes;
            }

            // The enum is passed as its integer value to select the appendix template.
            var appendixPdf = formService.CreateFormAppendixPdf((int)appendixTemplateType, appendixData);
            return documentConverter.AppendPdf(pdfBytes, appendixPdf);
        }
    }
}
