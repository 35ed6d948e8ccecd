/*
 * Wraps one MPower bank-statement report row and passes its date, deposit, withdrawal, details,
 * balance and grouping key straight through from the wrapped record.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    /// <summary>
    /// MPower Data Model For Rpt
    /// </summary>
    public class RFMPowerBankStatementsDataModel : RFDataModel
    {
        /// <summary>
        /// This constructor leaves the wrapped record null, so reading any property of an instance
        /// built this way throws NullReferenceException.
        /// </summary>
        public RFMPowerBankStatementsDataModel()
        {
        }

        public RFMPowerBankStatementsDataModel(IRptMPowerBankStatements mPowerBankStatements)
            : base(mPowerBankStatements)
        {
            MPowerBankStatementsModel = mPowerBankStatements;
        }

        private IRptMPowerBankStatements MPowerBankStatementsModel { get; set; }

        public override int Id
        {
            get { return MPowerBankStatementsModel.Id; }
        }

        public DateTime TransactionDate { get { return MPowerBankStatementsModel.TransactionDate; } }
        public decimal Deposit { get { return MPowerBankStatementsModel.Deposit; } }
        public decimal Withdrawal { get { return MPowerBankStatementsModel.Withdrawal; } }
        public string TransactionDetails { get { return MPowerBankStatementsModel.TransactionDetails; } }
        public decimal Balance { get { return MPowerBankStatementsModel.Balance; } }
        /// <summary>
        /// The key is returned as stored; this model does no grouping of its own.
        /// </summary>
        public int BankStatementGroupingKey { get { return MPowerBankStatementsModel.BankStatementGroupingKey; } }
    }
}
