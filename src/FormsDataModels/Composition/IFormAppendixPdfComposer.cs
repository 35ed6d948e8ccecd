/*
 * Declares one operation that takes PDF bytes with a sale event, template name, appendix template
 * type and invoice id, and returns bytes.
 */
using System;
using VALNEVIK.Huxley.API.ApplicationServices.FormAppendix;
using VALNEVIK.Huxley.API.Services.Forms;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.VersionIndependent.Utilities.Forms;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Composition
{
    public interface IFormAppendixPdfComposer
    {
        /// <summary>
        /// The services and converter arrive as arguments, so each call supplies its own.
        /// </summary>
        byte[] Compose(
            byte[] pdfBytes,
            int saleEventId,
            string templateName,
            FormTemplateType appendixTemplateType,
            IFormAppendixDataService dataService,
            IFormService formService,
            VALNEVIK.Huxley.VersionIndependent.Utilities.Forms.IDocumentConverter documentConverter,
            Guid invoiceUid);
    }
}
