// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.API.Services.Forms
{
    public interface IFormAppendixDataService : IServiceBase
    {
        IFormAppendixData CreateAppendixData(int saleEventId, string templateName, Guid invoiceUid);
    }

    public interface IFormService : IServiceBase
    {
        // templateType: the FormTemplateType of the appendix, as int.
        byte[] CreateFormAppendixPdf(int templateType, IFormAppendixData appendixData);
    }
}
