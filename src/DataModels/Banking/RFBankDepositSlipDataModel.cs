/*
 * Turns one bank deposit slip row (IRptBankDepositSlip) into report data models.
 * RFBankDepositSlipDataModel forwards the row's detail fields and, on demand, creates two grouping
 * models over the same row. One is keyed by account and carries the header lines; the other is
 * keyed by deposit event and carries the event date and description. Amount text goes through
 * RFDataViewModelFactory.GetForeignCurrencyAmount with the row's Currency, so the row must carry a
 * Currency object whenever amounts or the currency id are read.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    public class RFBankDepositSlipDataModel : RFDataModel
    {
        /// <summary>
        /// The wrapped row is the only data source, and every property reads it live on each
        /// access.
        /// </summary>
        private IRptBankDepositSlip BankDeposit { get; set; }

        private RFBankDepositSlipAccountGroupingDataModel _bankDepositSlipAccountGroupingDataModel;
        private RFBankDepositSlipEventGroupingDataModel _depositEventGroupingDataModel;

        /// <summary>
        /// Leaves BankDeposit null. Its setter is private and only the other constructor assigns
        /// it, so only that constructor yields a usable instance.
        /// </summary>
        public RFBankDepositSlipDataModel()
        {
        }

        public RFBankDepositSlipDataModel(IRptBankDepositSlip bankDepositModel) : base(bankDepositModel)
        {
            BankDeposit = bankDepositModel;
        }

        public override int Id
        {
            get { return BankDeposit.Id; }
        }

        public int? Acc_AccType
        {
            get { return BankDeposit.Acc_AccType; }
        }

        public DateTime BEvent_DateOccured
        {
            get { return BankDeposit.BEvent_DateOccured; }
        }

        public string BEvent_Description
        {
            get { return BankDeposit.BEvent_Description; }
        }

        public string BEvent_Memo
        {
            get { return BankDeposit.BEvent_Memo; }
        }

        public decimal? BEvent_CachedAmount
        {
            get { return BankDeposit.BEvent_CachedAmount; }
        }

        public string BEvent_CachedAmountString
        {
            // A null cached amount is formatted as zero through GetValueOrDefault rather than
            // shown as blank.
            get { return GetCurrencyDisplay(BEvent_CachedAmount.GetValueOrDefault()); }
        }

        public string PDetail_Notes
        {
            get { return BankDeposit.PDetail_Notes; }
        }

        public string PDetail_BankNumber
        {
            get { return BankDeposit.PDetail_BankNumber; }
        }

        public string PDetail_Number
        {
            get
            {
                // The account number wins; the card number is used only when the account number is
                // null or empty. For example, account "" and card "1234" gives "1234".
                return string.IsNullOrEmpty(PDetail_AccountNumber) ? PDetail_CardNumber : PDetail_AccountNumber;
            }
        }

        public string PDetail_AccountNumber
        {
            get { return BankDeposit.PDetail_AccountNumber; }
        }

        public string PDetail_CardNumber
        {
            get { return BankDeposit.PDetail_CardNumber; }
        }

        public string PDetail_Name
        {
            get { return BankDeposit.PDetail_Name; }
        }

        public string PDatail_CardName
        {
            get { return BankDeposit.PDatail_CardName; }
        }

        public string PDetail_AuthCode
        {
            get { return BankDeposit.PDetail_AuthCode; }
        }

        public string PDetail_ChequeNo
        {
            get { return BankDeposit.PDetail_ChequeNo; }
        }

        public string PMethod_Description
        {
            get { return BankDeposit.PMethod_Description; }
        }

        public int PDetail_PaymentMethodId
        {
            get { return BankDeposit.PDetail_PaymentMethodId; }
        }

        public string CardName
        {
            get
            {
                return BankDeposit.CardName;
            }
        }

        public int AccountID
        {
            // Requires the row's AccountId to have a value, since Value on an empty int? throws
            // InvalidOperationException. PaymentID below has the same requirement.
            get { return BankDeposit.AccountId.Value; }
        }

        public int PaymentID
        {
            get { return BankDeposit.PaymentID.Value; }
        }

        public int JournalType
        {
            get { return (BankDeposit.JournalType); }
        }

        public int CardID
        {
            get { return (BankDeposit.CardID); }
        }

        public int? UserId
        {
            get { return (BankDeposit.UserId); }
        }

        public IEnumerable<int> JobIds
        {
            get { return (BankDeposit.JobIds); }
        }

        public int CategoryID
        {
            get { return (BankDeposit.CategoryID); }
        }

        #region Foreign Currency

        // ---------- foreign currency start -----


        public int? ForeignCurrencyId
        {
            get { return BankDeposit.Currency.Id; }
        }

        public string GetCurrencyDisplay(decimal amount)
        {
            // The factory decides the formatting, including which symbol or code is shown, from
            // the row's Currency. BEvent_CachedAmountString routes through here.
            return RFDataViewModelFactory.GetForeignCurrencyAmount(BankDeposit.Currency, amount);
        }

        // ---------- foreign currency end -----

        #endregion

        public RFBankDepositSlipAccountGroupingDataModel BankDepositSlipAccountGroupingDataModel
        {
            get
            {
                // Created on first read and then reused, so repeated reads return the same
                // instance; it holds the same row reference rather than copies of its fields.
                if (_bankDepositSlipAccountGroupingDataModel == null)
                {
                    _bankDepositSlipAccountGroupingDataModel = new RFBankDepositSlipAccountGroupingDataModel(BankDeposit);
                }
                return _bankDepositSlipAccountGroupingDataModel;
            }
        }

        public RFBankDepositSlipEventGroupingDataModel DepositEventGroupingDataModel
        {
            get
            {
                // Same lazy pattern as the account grouping: one event grouping instance per slip
                // model, built from the same row.
                if (_depositEventGroupingDataModel == null)
                {
                    _depositEventGroupingDataModel = new RFBankDepositSlipEventGroupingDataModel(BankDeposit);
                }
                return _depositEventGroupingDataModel;
            }
        }

        public bool Is13period
        {
            get { return BankDeposit.Is13period; }
        }

        public DateTime? SessionDate
        {
            get { return (BankDeposit.SessionDate); }
        }

    }

    public class RFBankDepositSlipEventGroupingDataModel : RFDataModel
    {
        public RFBankDepositSlipEventGroupingDataModel(IRptBankDepositSlip bankDepositModel)
        {
            BankDeposit = bankDepositModel;
        }

        private IRptBankDepositSlip BankDeposit { get; set; }

        public override int Id
        {
            // Id is the deposit event's id, not the row's, so all rows from one deposit event
            // produce grouping models with equal Ids.
            get { return BankDeposit.DepositEvent_Id; }
        }

        public string FormattedDateOccured
        {
            // In a 13th period the formatted date gets a leading asterisk; otherwise FormatDate's
            // result is returned unchanged.
            get { return BankDeposit.Is13period ? ("*" + BankDeposit.DepositEvent_DateOccured.FormatDate()) : BankDeposit.DepositEvent_DateOccured.FormatDate(); }
        }

        public DateTime DateOccured
        {
            get { return BankDeposit.DepositEvent_DateOccured; }
        }

        public string Description
        {
            get { return BankDeposit.DepositEvent_Description; }
        }
    }

    public class RFBankDepositSlipAccountGroupingDataModel : RFDataModel
    {
        private IRptBankDepositSlip BankDeposit;
        public override int Id
        {
            get
            {
                // The grouping's Id is the account id, so rows of one account share it. AccountId
                // must have a value, or Value throws InvalidOperationException.
                return BankDeposit.AccountId.Value;
            }
        }
        public string AccountName
        {
            get { return BankDeposit.Acc_AccName; }
        }

        public string FormattedAccountNumber
        {
            get { return BankDeposit.Acc_Identifier; }
        }

        public string FirstLine
        {
            // Identifier and account name are joined by two spaces, and a null part concatenates
            // as empty.
            get { return BankDeposit.Acc_Identifier + "  " + BankDeposit.Acc_AccName; }
        }

        public string SecondLine
        {
            get { return BankDeposit.BDetail_Bank_Number; }
        }

        public Visibility SecondLineVisibility
        {
            get {                
                // The bank number line is shown only when the product's compliance region is
                // australia. Collapsed removes it from layout instead of leaving a gap.
                return RFDataViewModelFactory.ProductProfile.ComplianceRegion == ComplianceRegion.australia ? Visibility.Visible : Visibility.Collapsed;                
            }            
        }

        public string ThirdLine
        {
            get { return BankDeposit.BDetail_AccNumber; }
        }

        public string ForthLine
        {
            get { return BankDeposit.BDetail_AccName; }
        }

        public string EmptyLine
        {
            get { return " "; }
        }

        public RFBankDepositSlipAccountGroupingDataModel(IRptBankDepositSlip bankDeposit)
        {
            BankDeposit = bankDeposit;
        }
    }
}
