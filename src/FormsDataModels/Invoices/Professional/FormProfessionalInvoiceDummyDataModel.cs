/*
 * Supplies placeholder professional invoice data: the header takes its shared dummy values from
 * the base class and offers three default-constructed dummy lines through the
 * ProfessionalInvoiceLines collection of IFrmProfessionalInvoiceHeader.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Invoices.Professional;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices.Professional
{
    public class FormProfessionalInvoiceDummyDataModel : FormInvoiceBaseDummyDM, IFrmProfessionalInvoiceHeader
    {
        private List<FormProfessionalInvoiceLineDummyDataModel> lstProfessionalLines;
        public IEnumerable<IFrmProfessionalInvoiceLines> ProfessionalInvoiceLines
        {
            get
            {
                // The list is built on the first read only, so every later read returns the same
                // three line instances.
                if (lstProfessionalLines == null)
                {
                    lstProfessionalLines = new List<FormProfessionalInvoiceLineDummyDataModel>
                                               {
                                                   new FormProfessionalInvoiceLineDummyDataModel(),
                                                   new FormProfessionalInvoiceLineDummyDataModel(),
                                                   new FormProfessionalInvoiceLineDummyDataModel()
                                               };
                }
                // Cast hands back the stored items as the interface type, one at a time as the
                // caller enumerates.
                return lstProfessionalLines.Cast<IFrmProfessionalInvoiceLines>();
            }
        }
    }
}
