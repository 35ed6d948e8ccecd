// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Report.API.FilterProperties.Form
{
    public class FormFilterParameters
    {
        public ICompany CompanyInfo { get; set; }

        public int[] FormIds { get; set; }

        public string FormTemplate { get; set; }

        public FormInvoiceStatus InvoiceFormType { get; set; }
    }
}
