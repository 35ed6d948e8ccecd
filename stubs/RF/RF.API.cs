// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API
{
    /// <summary>
    /// Constants of the reports and forms layer.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Product form types that a form field of src can be tied to; None ties it to no product form type.
        /// </summary>
        public enum FormType
        {
            None,
            AccountRightAEmailPDF,
            AccountRightAPrintPaper,
            AccountRightAServicesAEmailPDF,
            AccountRightAServicesAPrintPaper,
            AccountRightEmailPDF,
            AccountRightEmailPDF2019,
            AccountRightEmailPDFAAS3,
            AccountRightPlusEmailPDF,
            AccountRightPlusEmailPDFAAS3,
            AccountRightPlusPrintPaper,
            AccountRightPlusPrintPaperAAS3,
            AccountRightPlusServicesAEmailPDF,
            AccountRightPlusServicesAPrintPaper,
            AccountRightPrintPaper,
            AccountRightPrintPaper2019,
            AccountRightPrintPaperAAS3,
            AccountRightServicesEmailPDF,
            AccountRightServicesEmailPDF2019,
            AccountRightServicesPrintPaper,
            AccountRightServicesPrintPaper2019,
            AccountantediseverywhereEmailPDF,
            AccountantediseverywherePrintPaper,
            EssentialsEmailPDF,
            EssentialsEmailPDFAAS3,
            EssentialsPrintPaper,
            EssentialsPrintPaperAAS3,
            MoneytizeEmailPDF,
            MoneytizeEmailPDF2019,
            MoneytizePrintPaper,
            MoneytizePrintPaper2019,
            MultiLedgerEmailPDF,
            MultiLedgerEmailPDFAAS3,
            MultiLedgerPrintPaper,
            MultiLedgerPrintPaperAAS3,
            PremiumEmailPDF,
            PremiumPrintPaper,
            SingleLedgerEmailPDF,
            SingleLedgerPrintPaper,
            SmallPrintPaper,
            VALNEVIKEnterpriseEmailPDF,
            VALNEVIKEnterpriseEmailPDFAAS3,
            VALNEVIKEnterprisePrintPaper,
            VALNEVIKServicesEmailPDF,
            VALNEVIKServicesPrintPaper,
        }
    }
}
