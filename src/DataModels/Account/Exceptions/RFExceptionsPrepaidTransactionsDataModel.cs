/*
 * Exposes one prepaid-transactions exceptions report row as read-only properties that reread the
 * row on every access. The wrapping constructor gives the row to the RFDataModel base and keeps
 * it. AmountString is the one derived value: the row amount formatted by RFDataViewModelFactory
 * for the row's currency.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions
{
    public class RFExceptionsPrepaidTransactionsDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves PrepaidTransactions null, so any property read throws until a derived class
        /// assigns a row.
        /// </summary>
        public RFExceptionsPrepaidTransactionsDataModel()
        {
        }

        public RFExceptionsPrepaidTransactionsDataModel(IRptExceptionsPrepaidTransactions prepaidTransModel)
            : base(prepaidTransModel)
        {
            PrepaidTransactions = prepaidTransModel;
        }

        protected IRptExceptionsPrepaidTransactions PrepaidTransactions { get; set; }

        #region Properties

        public override int Id { get { return PrepaidTransactions.Id; } }

        public DateTime DateOccured { get { return PrepaidTransactions.DateOccured; } }

        public string InvPONo { get { return PrepaidTransactions.InvPONo; } }

        public string Source { get { return PrepaidTransactions.Source; } }

        /// <summary>
        /// The row's Amount is nullable, and .Value throws InvalidOperationException when it is
        /// null; AmountString reads this property and fails the same way.
        /// </summary>
        public decimal Amount { get { return PrepaidTransactions.Amount.Value; } }

        public string AmountString { get { return RFDataViewModelFactory.GetForeignCurrencyAmount(PrepaidTransactions.Currency, Amount); } }

        public decimal Paid { get { return PrepaidTransactions.Paid; } }

        public string CardName { get { return PrepaidTransactions.CardName; } }

        public string Memo { get { return PrepaidTransactions.Memo; } }

        public string TheirInvPONo { get { return PrepaidTransactions.TheirInvPONo; } }

        public int WindowId { get { return PrepaidTransactions.WindowId; } }

        #endregion
    }
}
