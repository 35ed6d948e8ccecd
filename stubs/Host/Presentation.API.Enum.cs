// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Enum
{
    public interface IAccountsSummary
    {
        AccountType AcctType { get; set; }

        string AccountName { get; set; }

        string Identifier { get; set; }

        DateTime? LastReconcileDate { get; set; }

        SubAccountType SubType { get; set; }
    }
}
