// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking
{
    public interface IRptBankRegister
    {
    }

    public interface IRptElectronicPayments
    {
    }

    public interface IRptStatementOfCashFlow
    {
    }

    public interface IRptMPowerTransactionEnquiry
    {
    }

    public interface IRptBankDepositSlip
    {
    }

    public interface IRptReconciliation
    {
    }

    public interface IRptUndepositedFunds
    {
    }

    public interface IRptUnprocessedElectronicPayments
    {
    }

    public interface IRptMPowerAccountBalances
    {
    }

    public interface IRptMPowerBankStatements
    {
    }

    public interface IRptMPowerBankAccount
    {
    }
}
