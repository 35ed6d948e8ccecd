/*
 * Wraps one unprocessed electronic payment row (IRptUnprocessedElectronicPayments) for reporting.
 * Properties forward to the row on each read, and the constructor copies the row's 13-period flag
 * into IsP13FlagOn. AmountString formats the amount through RFDataViewModelFactory with the row's
 * Currency. The currency id and the currency used for formatting come from separate row members,
 * ForeignCurrencyId and Currency.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    public class RFUnprocessedElectronicPaymentsDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves the row null; a subclass may assign it through the protected setter before
        /// properties are read.
        /// </summary>
        public RFUnprocessedElectronicPaymentsDataModel()
        {
        }

        public RFUnprocessedElectronicPaymentsDataModel(IRptUnprocessedElectronicPayments unprocessedElectronicPaymentsModel) : base(unprocessedElectronicPaymentsModel)
        {
            UnprocessedElectronicPaymentsModel = unprocessedElectronicPaymentsModel;
            // Must run after the row is stored, since DateOccurredIs13Period reads it.
            IsP13FlagOn = DateOccurredIs13Period;
        }

        protected IRptUnprocessedElectronicPayments UnprocessedElectronicPaymentsModel { get; set; }

        public override int Id
        {
            get { return UnprocessedElectronicPaymentsModel.Id; }
        }

        public int? JournalType
        {
            get { return UnprocessedElectronicPaymentsModel.JournalType; }
        }

        //P13
        public bool DateOccurredIs13Period
        {
            get { return UnprocessedElectronicPaymentsModel.DateOccurredIs13Period; }
        }

        public DateTime? DateOccurred
        {
            get { return UnprocessedElectronicPaymentsModel.DateOccurred; }
        }

        public CardType CardType
        {
            // The stored integer is cast to CardType without validation, so an undefined value
            // passes through as a number.
            get { return ((CardType)UnprocessedElectronicPaymentsModel.CardType); }
        }

        public string ChequeNo
        {
            get { return UnprocessedElectronicPaymentsModel.ChequeNo; }
        }

        public string CardName
        {
            get { return UnprocessedElectronicPaymentsModel.CardName; }
        }

        public string Memo
        {
            get { return UnprocessedElectronicPaymentsModel.Memo; }
        }

        /// <summary>
        /// Marks Text with the newZealand compliance region through ProductRestrictions; the getter
        /// itself does not check the region.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.newZealand)]
        public string Text
        {
            get { return UnprocessedElectronicPaymentsModel.Text; }
        }

        public decimal Amount
        {
            // Unlike the other models' nullable amounts, this requires the row's Amount to have a
            // value. Value on an empty decimal? throws InvalidOperationException, and AmountString
            // inherits that requirement.
            get { return UnprocessedElectronicPaymentsModel.Amount.Value; }
        }

        public string AmountString
        {
            get { return GetCurrencyDisplay(Amount); }
        }

        public string Checked
        {
            get { return UnprocessedElectronicPaymentsModel.Checked; }
        }

        public BusinessEventOfType BusinessEventType
        {
            get { return UnprocessedElectronicPaymentsModel.BusinessEventType; }
        }

        /// <summary>
        /// The session date
        /// </summary>
        public DateTime? SessionDate
        {
            get { return UnprocessedElectronicPaymentsModel.SessionDate; }
        }

        public int? BusinessEventTypeID
        {
            get { return UnprocessedElectronicPaymentsModel.BusinessEventTypeID; }
        }

        public int? CardId
        {
            get { return UnprocessedElectronicPaymentsModel.CardId; }
        }

        public int? JobsID
        {
            get { return UnprocessedElectronicPaymentsModel.JobsID; }
        }

        public int? CategoryID
        {
            get { return UnprocessedElectronicPaymentsModel.CategoryID; }
        }

        #region Foreign Currency

        // ---------- foreign currency start -----

        public int? ForeignCurrencyId
        {
            // Read straight from the row, not from Currency.Id as in the deposit slip and
            // undeposited funds models.
            get { return UnprocessedElectronicPaymentsModel.ForeignCurrencyId; }
        }

        public string GetCurrencyDisplay(decimal amount)
        {
            // Formatting uses the row's Currency object, which GetForeignCurrencyAmount receives
            // as is.
            return RFDataViewModelFactory.GetForeignCurrencyAmount(UnprocessedElectronicPaymentsModel.Currency, amount);
        }

        // ---------- foreign currency end -----

        #endregion
    }
}
