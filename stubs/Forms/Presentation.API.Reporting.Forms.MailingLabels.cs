// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.MailingLabels
{
    public interface IFrmMailingLabelSummary : ILookupKey
    {
        IFrmCardAddress CardAddress1 { get; }
        IFrmCardAddress CardAddress2 { get; }
        IFrmCardAddress CardAddress3 { get; }
        IFrmCardAddress CardAddress4 { get; }
        IFrmCardAddress CardAddress5 { get; }
        string CardCustomField1 { get; }
        string CardCustomField2 { get; }
        string CardCustomField3 { get; }
        string CardCustomList1 { get; }
        string CardCustomList2 { get; }
        string CardCustomList3 { get; }
        string CardID { get; }
        string Name { get; }
        string SortName { get; }
    }
}
