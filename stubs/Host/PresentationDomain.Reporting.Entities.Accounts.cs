// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.PresentationDomain.Reporting.Entities.Accounts
{
    public class RptRawMaterialAccount : IRptAccountCustom
    {
        public string AccountName { get; set; }

        public AccountType AccountType { get; set; }

        public string FormattedAccountNumber { get { return Identifier; } set { Identifier = value; } }

        public int Id { get; set; }

        public string Identifier { get; set; }

        public bool IsHeader { get; set; }

        public int Level { get; set; }

        public SubAccountType SubType { get; set; }
    }

    /// <summary>An account of the company as a report shows it: its name and its identifier (e.g. "1-1100").</summary>
    public class RptAccountCustom : IRptAccountCustom
    {
        public RptAccountCustom(IAccount account)
        {
            if (account != null)
            {
                AccountName = account.AccountName;
                FormattedAccountNumber = account.Identifier;
            }
        }

        public string AccountName { get; set; }

        public string FormattedAccountNumber { get; set; }
    }
}
