// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Client.Resources
{
    public interface IDefaultAccountSummary
    {
        int DefaultSorting { get; set; }

        int Id { get; set; }

        bool IsNeeded { get; set; }

        IAccountSummary LinkedAccount { get; set; }

        int? LinkedAccountId { get; set; }

        DefaultAccountSettingType SetttingType { get; set; }

        DefaultAccountSetttingTypeGroup SetttingTypeGroup { get; set; }
    }

    public interface IAccountSummary
    {
        string Identifier { get; set; }

        bool IsCredit { get; set; }

        SubAccountType SubType { get; set; }
    }
}
