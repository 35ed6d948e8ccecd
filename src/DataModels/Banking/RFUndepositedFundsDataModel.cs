/*
 * Wraps one undeposited funds row (IRptUndepositedFunds) for reporting, forwarding its fields live
 * and copying the row's 13-period flag into IsP13FlagOn at construction. Null memo fields are
 * turned into empty strings, the amount is formatted through RFDataViewModelFactory with the row's
 * Currency, and ViewDateOccured formats the occurrence date. The row must carry a Currency for
 * AmountString and ForeignCurrencyId, and a Date for ViewDateOccured.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    public class RFUndepositedFundsDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves UndepositedFunds null. A subclass can assign it through the protected setter;
        /// until then every forwarding property throws NullReferenceException.
        /// </summary>
        public RFUndepositedFundsDataModel()
        {
        }

        public RFUndepositedFundsDataModel(IRptUndepositedFunds undepositedFundsModel) : base(undepositedFundsModel)
        {
            UndepositedFunds = undepositedFundsModel;
            // Order matters here: DateOccurredIs13Period reads UndepositedFunds, so the row must
            // be stored on the line above first.
            IsP13FlagOn = DateOccurredIs13Period;
        }

        protected IRptUndepositedFunds UndepositedFunds { get; set; }

        public override int Id
        {
            get { return UndepositedFunds.Id; }
        }

        public int BusinessEventId
        {
            get { return UndepositedFunds.BusinessEventId; }
        }

        public string Identifer
        {
            get { return UndepositedFunds.Identifer; }
        }

        public DateTime? Date
        {
            get { return UndepositedFunds.Date; }
        }

        public string Memo
        {
            // A null memo becomes an empty string, so bindings never receive null. AllocationMemo
            // below applies the same rule.
            get { return (UndepositedFunds.Memo != null) ? UndepositedFunds.Memo : string.Empty; }
        }

        public string AllocationMemo
        {
            get { return (UndepositedFunds.AllocationMemo != null) ? UndepositedFunds.AllocationMemo : string.Empty; }
        }

        public string PaymentMethod
        {
            get { return UndepositedFunds.PaymentMethod; }
        }

        public decimal? Amount
        {
            get { return UndepositedFunds.Amount; }
        }

        public string AmountString
        {
            // A null amount is formatted as zero through GetValueOrDefault.
            get { return GetCurrencyDisplay(Amount.GetValueOrDefault()); }
        }

        public string Deposited
        {
            get { return UndepositedFunds.Deposited; }
        }

        public string PayeeName
        {
            get { return UndepositedFunds.PayeeName; }
        }

        public int PaymentMethodId
        {
            get { return UndepositedFunds.PaymentMethodId; }
        }

        public string PaymentNotes
        {
            get { return UndepositedFunds.PaymentNotes; }
        }

        public string CreditCardNumber
        {
            get { return UndepositedFunds.CreditCardNumber; }
        }

        public string CreditCardName
        {
            get { return UndepositedFunds.CreditCardName; }
        }

        public string AuthorisationCode
        {
            get { return UndepositedFunds.AuthorisationCode; }
        }

        public string ChequeNumber
        {
            get { return UndepositedFunds.ChequeNumber; }
        }

        public int? CardId
        {
            get { return UndepositedFunds.CardId; }
        }

        public int? CategoryId
        {
            get { return UndepositedFunds.CategoryId; }
        }

        public DateTime? SessionDate
        {
            get { return (UndepositedFunds.SessionDate); }
        }

        public int? UserId
        {
            get { return (UndepositedFunds.UserId); }
        }

        public IEnumerable<int> JobIds
        {
            get { return UndepositedFunds.JobIds; }
        }

        public int JournalType
        {
            get { return UndepositedFunds.JournalType; }
        }

        public bool DateOccurredIs13Period
        {
            get { return UndepositedFunds.DateOccurredIs13Period; }
        }

        #region Foreign Currency

        // ---------- foreign currency start -----

        public int? ForeignCurrencyId
        {
            // Reads the Id of the row's Currency object, so Currency must not be null here.
            get { return UndepositedFunds.Currency.Id; }
        }

        public string GetCurrencyDisplay(decimal amount)
        {
            // The factory decides the currency format from the row's Currency. AmountString is the
            // caller in this class.
            return RFDataViewModelFactory.GetForeignCurrencyAmount(UndepositedFunds.Currency, amount);
        }

        // ---------- foreign currency end -----

        #endregion

        public string ViewDateOccured
        {
            get
            {               
                // Date.Value throws InvalidOperationException when the row has no date. Otherwise
                // FormatDate produces the text, with no 13-period marker added here.
                return Date.Value.FormatDate();               
            }
        }
    }
}
