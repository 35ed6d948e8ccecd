/*
 * Presents one future-dated transactions exceptions report row as read-only properties that read
 * through to the row kept by the wrapping constructor. That constructor also copies the row's
 * Is13Period value into IsP13FlagOn. Two display strings are derived: AmountString formats the
 * amount for the row's currency through RFDataViewModelFactory, and Is13PeriodSign turns the
 * period flag into a star marker.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions
{
    public class RFExceptionsFutureDatedTransactionsDataModel : RFDataModel
    {
        public RFExceptionsFutureDatedTransactionsDataModel()
        {
        }

        public RFExceptionsFutureDatedTransactionsDataModel(IRptExceptionsFutureDatedTransactions futureTransModel)
            : base(futureTransModel)
        {
            FutureTransactions = futureTransModel;
            // IsP13FlagOn takes the flag's value at construction, while Is13PeriodSign rereads the
            // row on every access.
            IsP13FlagOn = futureTransModel.Is13Period;
        }

        protected IRptExceptionsFutureDatedTransactions FutureTransactions { get; set; }

        #region Properties

        public override int Id { get { return FutureTransactions.Id; } }

        public int? BusinessEventId { get { return FutureTransactions.BusinessEventId; } }

        public int? WindowId { get { return FutureTransactions.WindowId; } }

        public int BusinessEventType { get { return FutureTransactions.BusinessEventType; } }

        public DateTime DateOccured { get { return FutureTransactions.DateOccured; } }

        public string IdNo { get { return FutureTransactions.EventId; } }

        public int JournalType { get { return FutureTransactions.JournalType; } }

        public string Source { get { return FutureTransactions.Source; } }

        /// <summary>
        /// The row's Amount is nullable, and .Value throws InvalidOperationException when it is
        /// null; AmountString reads this property, so it fails the same way.
        /// </summary>
        public decimal Amount { get { return FutureTransactions.Amount.Value; } }

        public string AmountString { get { return RFDataViewModelFactory.GetForeignCurrencyAmount(FutureTransactions.Currency, Amount); } }

        public string CardName { get { return FutureTransactions.CardName; } }

        public string Memo { get { return FutureTransactions.Memo; } }

        [ProductRestrictions(true)]
        public string Currency { get { return FutureTransactions.CurrencyCode; } }

        /// <summary>
        /// Yields "*" when the row's Is13Period is true and an empty string otherwise, never null,
        /// so a bound column always gets text.
        /// </summary>
        public string Is13PeriodSign
        {
            get { return FutureTransactions.Is13Period ? "*" : string.Empty; }
        }

        #endregion
    }
}
