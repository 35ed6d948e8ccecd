/*
 * Presents electronic payment report rows to report bindings, with three small companion models
 * that regroup the same row under its parent record, its account and its grand parent. The main
 * model wraps one IRptElectronicPayments row, passes it to the base so ModelType reflects it, and
 * sets the period-13 flag from the row. Each grouping model wraps the same row and takes its Id
 * from a different key. The base class bases equality on Id alone, so grouping models built from
 * different rows that share a key compare equal. Amount text and the NZ-or-not visibility are
 * resolved through the shared RFDataViewModelFactory and its product profile.
 */
using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.API.Configuration;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    public class RFElectronicPaymentsDataModel : RFDataModel
    {
        /// <summary>
        /// Created on first access by the matching property and then reused, so each payment row
        /// holds at most one header grouping model.
        /// </summary>
        private RFEletronicPaymentHeaderGroupingDataModel _eletronicPaymentHeaderGroupingDataModel;
        private RFEletronicAccountHeaderGroupingDataModel _eletronicAccountHeaderGroupingDataModel;

        /// <summary>
        /// Leaves the wrapped row unset. Every data property below reads through it, so this
        /// instance has no row data to return.
        /// </summary>
        public RFElectronicPaymentsDataModel()
        {
        }

        public RFElectronicPaymentsDataModel(IRptElectronicPayments electronicPaymentsModel)
            : base(electronicPaymentsModel)
        {
            ElectronicPaymentsModel = electronicPaymentsModel;
            // Reads the row's own DateOccurredIs13Period, so a row dated in period 13 gets "*" as
            // its P13Mark.
            IsP13FlagOn = DateOccurredIs13Period; 
        }

        private IRptElectronicPayments ElectronicPaymentsModel { get; set; }

        public override int Id
        {
            get { return ElectronicPaymentsModel.Id; }
        }

        public int? RecordID { get { return ElectronicPaymentsModel.RecordID; } }
        public int? AccountID { get { return ElectronicPaymentsModel.AccountID; } }
        public int? ParentRecordID { get { return ElectronicPaymentsModel.ParentRecordID; } }
        public decimal? Amount { get { return ElectronicPaymentsModel.Amount; } }
        /// <summary>
        /// A null Amount is formatted as zero. The text uses the row's own Currency through
        /// GetCurrencyDisplay and does not consult the base's IsUsingOriginalCurrency switch.
        /// </summary>
        public string AmountString { get { return GetCurrencyDisplay(Amount.GetValueOrDefault()); } }
        public string PayeeName { get { return ElectronicPaymentsModel.PayeeName; } }
        /// <summary>
        /// The row's raw card value is cast straight to CardType, so a number with no matching
        /// member still yields that number as a CardType.
        /// </summary>
        public CardType CardType { get { return (CardType)ElectronicPaymentsModel.CardType; } }
        public string HeaderDescription { get { return ElectronicPaymentsModel.HeaderDescription; } }
        public DateTime HeaderDateOccured { get { return ElectronicPaymentsModel.HeaderDateOccured; } }
        public string DetailsDescription { get { return ElectronicPaymentsModel.DetailsDescription; } }
        public DateTime DetailsDateOccured { get { return ElectronicPaymentsModel.DetailsDateOccured; } }
        public short AccHeaderAccountNumberPrefix { get { return ElectronicPaymentsModel.AccHeaderAccountNumberPrefix; } }
        public string AccAccountNumber { get { return ElectronicPaymentsModel.AccAccountNumber; } }
        public string AccBankNumber { get { return ElectronicPaymentsModel.AccBankNumber; } }
        public string AccAccountName { get { return ElectronicPaymentsModel.AccAccountName; } }
        public string AccHeaderAcountName { get { return ElectronicPaymentsModel.AccHeaderAcountName; } }
        public string AccountNumber { get { return ElectronicPaymentsModel.AccountNumber; } }

        #region BSB Number

        /// <summary>
        /// Carries a ProductRestrictions attribute naming the NZ compliance region.
        /// </summary>
        [ProductRestrictions(ComplianceRegion.NZ)]
        public string BankNumber { get { return ElectronicPaymentsModel.BankNumber; } }

        #endregion

        public string AccountName { get { return ElectronicPaymentsModel.AccountName; } }
        /// <summary>
        /// The value comes from the row's AccHeaderIdentifier, not from
        /// AccHeaderAccountNumberPrefix.
        /// </summary>
        public string DisplayAccHeaderAccountNumber { get { return ElectronicPaymentsModel.AccHeaderIdentifier; } }
        public DateTime? TransactionDate { get { return ElectronicPaymentsModel.TransactionDate; } }
        public int? JournalType { get { return ElectronicPaymentsModel.JournalType; } }
        public bool DateOccurredIs13Period { get { return ElectronicPaymentsModel.DateOccurredIs13Period; } }
        public DateTime? SessionDate { get { return ElectronicPaymentsModel.SessionDate; } }
        public int? BusinessEventTypeID { get { return ElectronicPaymentsModel.BusinessEventTypeID; } }
        public int? CardId { get { return ElectronicPaymentsModel.CardId; } }
        public int? JobsID { get { return ElectronicPaymentsModel.JobsID; } }
        public int? CategoryID { get { return ElectronicPaymentsModel.CategoryID; } }
        public string Memo { get { return ElectronicPaymentsModel.Memo; } }
        
        #region Statement Details

        [ProductRestrictions(ComplianceRegion.NZ)]
        public string Text { get { return ElectronicPaymentsModel.Text; } }

        #endregion

        #region Particular Details

        [ProductRestrictions(ComplianceRegion.AU)]
        public string ParticularDetails
        {
            get
            {
                // The three text parts are joined with one space between each. Null parts become
                // empty, so three nulls give two spaces and "A", null, "C" gives "A  C".
                return ElectronicPaymentsModel.Text1 + " " + ElectronicPaymentsModel.Text2 + " " + ElectronicPaymentsModel.Text3;
            }
        }

        #endregion

        public Visibility IsVisible
        {
            get
            {
                // Only the NZ compliance region hides the element. Every other region, including
                // AU, gets Visible.
                if (DataModelsService.RFDataViewModelFactory.ProductProfile.ComplianceRegion != ComplianceRegion.NZ)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        public int? ForeignCurrencyId
        {
            get { return ElectronicPaymentsModel.ForeignCurrency; }
        }

        public string GetCurrencyDisplay(decimal amount)
        {
            // Hands the row's currency and the amount to the factory, which produces the display
            // text.
            return DataModelsService.RFDataViewModelFactory.GetForeignCurrencyAmount(ElectronicPaymentsModel.Currency, amount);
        }

        public RFEletronicPaymentHeaderGroupingDataModel EletronicPaymentHeaderGroupingDataModel
        {
            get
            {
                // Built from the same row the first time it is read. Because it is cached in the
                // field, repeated binding reads return the same instance.
                return _eletronicPaymentHeaderGroupingDataModel ??
                       (_eletronicPaymentHeaderGroupingDataModel = new RFEletronicPaymentHeaderGroupingDataModel(ElectronicPaymentsModel));
            }
        }

        public RFEletronicAccountHeaderGroupingDataModel EletronicAccountHeaderGroupingDataModel
        {
            get
            {
                return _eletronicAccountHeaderGroupingDataModel ??
                       (_eletronicAccountHeaderGroupingDataModel = new RFEletronicAccountHeaderGroupingDataModel(ElectronicPaymentsModel));
            }
        }

        public int PaymentAllocationIndex
        {
            get { return ElectronicPaymentsModel.PaymentAllocationIndex; }
        }
    }

    /// <summary>
    /// Groups payment rows under their parent record. Two instances built from rows with the same
    /// ParentRecordID are equal under the base's Id equality, which lets rows collapse into one
    /// header.
    /// </summary>
    public class RFEletronicPaymentHeaderGroupingDataModel : RFDataModel
    {
        public RFEletronicPaymentHeaderGroupingDataModel(IRptElectronicPayments electronicPaymentsModel)
        {
            ElectronicPaymentsModel = electronicPaymentsModel;
        }

        private IRptElectronicPayments ElectronicPaymentsModel { get; set; }

        public override int Id
        {
            // The cast from int? throws InvalidOperationException when the row has no
            // ParentRecordID.
            get { return (int)ElectronicPaymentsModel.ParentRecordID; }
        }

        public string HeaderDescription { get { return ElectronicPaymentsModel.HeaderDescription; } }
        public DateTime HeaderDateOccured { get { return ElectronicPaymentsModel.HeaderDateOccured; } }
        public DateTime? TransactionDate { get { return ElectronicPaymentsModel.TransactionDate; } }
    }

    /// <summary>
    /// Groups payment rows by AccountID and repeats the account-level fields for the group header.
    /// </summary>
    public class RFEletronicAccountHeaderGroupingDataModel : RFDataModel
    {
        public RFEletronicAccountHeaderGroupingDataModel(IRptElectronicPayments electronicPaymentsModel)
        {
            ElectronicPaymentsModel = electronicPaymentsModel;
        }

        private IRptElectronicPayments ElectronicPaymentsModel { get; set; }

        public override int Id
        {
            // The cast from int? throws InvalidOperationException when the row has no AccountID.
            get { return (int)ElectronicPaymentsModel.AccountID; }
        }

        public string AccAccountNumber { get { return ElectronicPaymentsModel.AccAccountNumber; } }
        
        public Visibility IsVisible
        {
            get
            {
                // Same rule as the payment model: hidden only for the NZ compliance region.
                if (DataModelsService.RFDataViewModelFactory.ProductProfile.ComplianceRegion != ComplianceRegion.NZ)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
        public string AccBankNumber { get { return ElectronicPaymentsModel.AccBankNumber; } }
        public string AccAccountName { get { return ElectronicPaymentsModel.AccAccountName; } }
        public short AccHeaderAccountNumberPrefix { get { return ElectronicPaymentsModel.AccHeaderAccountNumberPrefix; } }
        public string DisplayAccHeaderAccountNumber { get { return ElectronicPaymentsModel.AccHeaderIdentifier; } }
        public string AccHeaderAcountName { get { return ElectronicPaymentsModel.AccHeaderAcountName; } }
    }

    /// <summary>
    /// Groups rows by GrandParentID and exposes only that Id.
    /// </summary>
    public class RFEletronicGrandGroupingDataModel : RFDataModel
    {
        public RFEletronicGrandGroupingDataModel(IRptElectronicPayments electronicPaymentsModel)
        {
            ElectronicPaymentsModel = electronicPaymentsModel;
        }

        private IRptElectronicPayments ElectronicPaymentsModel { get; set; }

        public override int Id
        {
            // The cast from int? throws InvalidOperationException when the row has no
            // GrandParentID.
            get { return (int)ElectronicPaymentsModel.GrandParentID; }
        }
    }
}
