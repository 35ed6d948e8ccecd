/*
 * Wraps one bank register report row so report bindings can read its fields, and marks the row
 * with the period-13 flag taken from the row. The constructor keeps the row and copies its IsP13
 * value into the shared IsP13FlagOn, which drives the base class's P13Mark. Every property except
 * Balance simply reads through to the wrapped row on each access, so the values follow the row
 * rather than a snapshot. Balance is the one value this class holds itself and is left for the
 * caller to fill in.
 */
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.API.Configuration;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    /// <summary>
    /// The base is built through its parameterless constructor, so the base's stored model stays
    /// null: ModelType returns null and HasValidEntity is false for these rows even though a row is
    /// wrapped.
    /// </summary>
    public class RFBankRegisterDataModel : RFDataModel
    {
        private readonly IRptBankRegister _rptBankRegister;

        public RFBankRegisterDataModel(IRptBankRegister rptBankRegister)
        {
            _rptBankRegister = rptBankRegister;
            // Copied once at construction, so later changes to the row's IsP13 are not reflected
            // in P13Mark unless IsP13FlagOn is set again.
            IsP13FlagOn = rptBankRegister.IsP13;
        }

        /// <summary>
        /// Equality and hashing in the base use this Id alone, so two wrappers of rows with the
        /// same Id compare equal.
        /// </summary>
        public override int Id
        {
            get { return _rptBankRegister.Id; }
        }

        public string IDNumber
        {
            get { return _rptBankRegister.IDNumber; }
        }

        public int JournalType
        {
            get { return _rptBankRegister.JournalType; }
        }

        public string Source
        {
            get { return _rptBankRegister.Source; }
        }

        public DateTime Date
        {
            get { return _rptBankRegister.Date; }
        }

        public string MemoPayee
        {
            get { return _rptBankRegister.MemoPayee; }
        }

        public bool IsCredit
        {
            get { return _rptBankRegister.IsCredit; }
        }

        public IAmount Amount
        {
            get { return _rptBankRegister.Amount; }
        }

        public decimal? Deposit
        {
            get { return _rptBankRegister.Deposit; }
        }

        public decimal? Withdrawal
        {
            get { return _rptBankRegister.Withdrawal; }
        }

        /// <summary>
        /// Unlike the other properties, this is not read from the row and stays null until a caller
        /// assigns it.
        /// </summary>
        public decimal? Balance { get; set; }

        public DateTime? ReconciledDate
        {
            get { return _rptBankRegister.ReconciledDate; }
        }

        public string PaymentMethod
        {
            get { return _rptBankRegister.PaymentMethod; }
        }

        public string Notes
        {
            get { return _rptBankRegister.Notes; }
        }

        public string CreditCardNumber
        {
            get { return _rptBankRegister.CreditCardNumber; }
        }

        public string NameOnCreditCard
        {
            get { return _rptBankRegister.NameOnCreditCard; }
        }

        public string ExpDate
        {
            get { return _rptBankRegister.ExpDate; }
        }

        public string Memo
        {
            get { return _rptBankRegister.Memo; }
        }

        public string Name
        {
            get { return _rptBankRegister.Name; }
        }

        public string Payee
        {
            get { return _rptBankRegister.Payee; }
        }
        
        public string AuthorisationCode
        {
            get { return _rptBankRegister.AuthorisationCode; }
        }

        public short AcctType
        {
            get { return _rptBankRegister.AcctType; }
        }

        public IRptAccountCustom Account
        {
            get { return _rptBankRegister.Account; }
        }

        public int BusinessEventId
        {
            get { return _rptBankRegister.BusinessEventId; }
        }

        public int BusinessEventTypeId
        {
            get { return _rptBankRegister.BusinessEventTypeId; }
        }

        public BusinessEventOfType BusinessEventType
        {
            get { return _rptBankRegister.BusinessEventType; }
        }

        public int? WindowId
        {
            get { return _rptBankRegister.WindowId; }
        }

        /// <summary>
        /// Cuts a multi-line text at the first Environment.NewLine. For example, "Rent" + NewLine +
        /// "June" gives "Rent". Null gives null, and text with no line break comes back whole.
        /// </summary>
        private String OnlyFirstLine(String text)
        {
            if (text == null)
                return null;

            var i = text.IndexOf(Environment.NewLine);
            // The test is greater than zero, not zero or more, so text that begins with a line
            // break is returned whole rather than as an empty string.
            if (i > 0)
            {
                return text.Substring(0, i);
            }
            return text;
        }

        #region Bsb Number

        /// <summary>
        /// Carries a ProductRestrictions attribute naming the NZ product code.
        /// </summary>
        [ProductRestrictions(ProductCode.NZ)]
        public string AllocationMemo
        {
            get { return _rptBankRegister.AllocationMemo; }
        }
        #endregion
    }
}
