/*
 * Wraps one deposit-transactions exceptions report row so its values can be read as properties.
 * The wrapping constructor hands the row to the RFDataModel base and also keeps it. Every property
 * rereads that row on each access, so nothing is copied or computed here, and later changes to the
 * row show through.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions
{
    public class RFExceptionsDepositTransactionsDataModel : RFDataModel
    {
        /// <summary>
        /// The parameterless constructor leaves DepositTransactions unset, so reading any property,
        /// Id included, throws a NullReferenceException until a derived class assigns a row.
        /// </summary>
        public RFExceptionsDepositTransactionsDataModel()
        {
        }

        public RFExceptionsDepositTransactionsDataModel(IRptExceptionsDepositTransactions depositTransModel)
            : base(depositTransModel)
        {
            DepositTransactions = depositTransModel;
        }

        protected IRptExceptionsDepositTransactions DepositTransactions { get; set; }

        #region Properties

        public override int Id { get { return DepositTransactions.Id; } }

        public int BusinessEventId { get { return DepositTransactions.BusinessEventId; } }

        public DateTime DateOccured { get { return DepositTransactions.DateOccured; } }

        public string OrderNo { get { return DepositTransactions.OrderNo; } }

        public string Source { get { return DepositTransactions.Source; } }

        public decimal Amount { get { return DepositTransactions.Amount; } }

        public decimal Deposit { get { return DepositTransactions.Deposit; } }

        public string CardName { get { return DepositTransactions.CardName; } }

        public string Memo { get { return DepositTransactions.Memo; } }

        public string InvPONo { get { return DepositTransactions.InvPONo; } }

        #endregion
    }
}
