using System;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    /// <summary>
    /// Card-level reconciliation summary. Only the constructor taking
    /// IRptPayablesReconciliationSummary sets AgeingSummary, which every getter reads.
    /// </summary>
    public class RFPayablesReconciliationSummaryDataModel : RFPayablesReconciliationBaseDataModel
    {
        public RFPayablesReconciliationSummaryDataModel()
        {
        }

        public RFPayablesReconciliationSummaryDataModel(IRptPayablesReconciliationSummary payablesModel)
            : base(payablesModel)
        {
            AgeingSummary = payablesModel;
        }

        protected IRptPayablesReconciliationSummary AgeingSummary { get; set; }

        public decimal Period1
        {
            get
            {
                // Local value unless original currency is requested and the card has a non-zero
                // ForeignCurrencyId. For example, in original-currency mode, card with currency id
                // 0 gives ValueInLocalCurrency, and with id 3 gives Value.
                return IsUsingOriginalCurrency 
                    ? ForeignCurrencyId == 0 
                    ? AgeingSummary.Period1.ValueInLocalCurrency
                    : AgeingSummary.Period1.Value
                    : AgeingSummary.Period1.ValueInLocalCurrency;
            }
        }

        public string Period1String
        {
            get { return GetFormattedAmount(Period1); }
        }

        public decimal Period2
        {
            get
            {
                return IsUsingOriginalCurrency
                    ? ForeignCurrencyId == 0 
                    ? AgeingSummary.Period2.ValueInLocalCurrency
                    : AgeingSummary.Period2.Value
                    : AgeingSummary.Period2.ValueInLocalCurrency;
            }
        }   

        public string Period2String
        {
            get { return GetFormattedAmount(Period2); }
        }

        public decimal Period3
        {
           get
            {
                return IsUsingOriginalCurrency
                    ? ForeignCurrencyId == 0
                    ? AgeingSummary.Period3.ValueInLocalCurrency 
                    : AgeingSummary.Period3.Value
                    : AgeingSummary.Period3.ValueInLocalCurrency;
            }
        }

        public string Period3String
        {
            get { return GetFormattedAmount(Period3); }
        }

        public decimal Period4
        {
            get
            {
                return IsUsingOriginalCurrency 
                    ? ForeignCurrencyId == 0 
                    ? AgeingSummary.Period4.ValueInLocalCurrency 
                    : AgeingSummary.Period4.Value
                    : AgeingSummary.Period4.ValueInLocalCurrency;
            }
        }

        public string Period4String
        {
            get { return GetFormattedAmount(Period4); }
        }

        public string CardIdentifier
        {
            // No null coalescing here, unlike the base's Identifiers.
            get { return AgeingSummary.CardSummary.CardIdentifier; }
        }

        public string CustomField1
        {
            get { return AgeingSummary.CardSummary.CustomField1; }
        }

        public string CustomField2
        {
            get { return AgeingSummary.CardSummary.CustomField2; }
        }

        public string CustomField3
        {
            get { return AgeingSummary.CardSummary.CustomField3; }
        }

        public string Address1Phone1
        {
            get
            {
                // A missing address gives empty strings. A present address passes its fields
                // through, including nulls.
                return AgeingSummary.Address1 == null ? string.Empty : AgeingSummary.Address1.Phone1;
            }
        }

        public string Address1Address
        {
            get
            {
                return AgeingSummary.Address1 == null ? string.Empty : AgeingSummary.Address1.Address;
            }
        }

        public string Address1Contact
        {
            get
            {
                return AgeingSummary.Address1 == null ? string.Empty : AgeingSummary.Address1.ContactName;
            }
        }

        public string Address1Email
        {
            get
            {
                return AgeingSummary.Address1 == null ? string.Empty : AgeingSummary.Address1.Email;
            }
        }

        /// <summary>
        /// Address2 getters follow the same null rule as Address1.
        /// </summary>
        public string Address2Phone1
        {
            get
            {
                return AgeingSummary.Address2 == null ? string.Empty : AgeingSummary.Address2.Phone1;
            }
        }

        public string Address2Address
        {
            get
            {
                return AgeingSummary.Address2 == null ? string.Empty : AgeingSummary.Address2.Address;
            }
        }

        public string Address2Contact
        {
            get
            {
                return AgeingSummary.Address2 == null ? string.Empty : AgeingSummary.Address2.ContactName;
            }
        }

        public string Address2Email
        {
            get
            {
                return AgeingSummary.Address2 == null ? string.Empty : AgeingSummary.Address2.Email;
            }
        }

        public DateTime? SupplierSince
        {
            get{ return AgeingSummary.SupplierSince; }
        }

        public string SupplierTerms
        {
            get { return AgeingSummary.SupplierTerms; }
        }

        /// <summary>
        /// Returned as double, not decimal, as the underlying field is.
        /// </summary>
        public double VolumeDiscount
        {
            get { return AgeingSummary.VolumeDiscount; }
        }

        public string TaxIdNumber
        {
            get { return AgeingSummary.TaxIdNumber; }
        }

        public decimal AvgDaysToPay
        {
            get { return AgeingSummary.AvgDaysToPay; }
        }

        public DateTime? LastPurchaseDate
        {
            get { return AgeingSummary.LastPurchaseDate; }
        }

        /// <summary>
        /// Exposed as LastPurchaseId but read from LastPurchaseRecordId. LastPaymentId does the
        /// same below.
        /// </summary>
        public int LastPurchaseId
        {
            get { return AgeingSummary.LastPurchaseRecordId; }
        }

        public string LastPurchaseIdentifier
        {
            get { return AgeingSummary.LastPurchaseIdentifier; }
        }

        public DateTime? LastPaymentDate
        {
            get { return AgeingSummary.LastPaymentDate; }
        }

        public int LastPaymentId
        {
            get { return AgeingSummary.LastPaymentRecordId; }
        }

        public string LastPaymentIdentifier
        {
            get { return AgeingSummary.LastPaymentIdentifier; }
        }

        public decimal HighestBillAmount
        {
            get
            {
                // Unlike the detail model, this never returns null. It follows the same currency
                // rule as the period totals.
                return IsUsingOriginalCurrency 
                    ? ForeignCurrencyId == 0
                    ? AgeingSummary.HighestBillAmount.ValueInLocalCurrency
                    : AgeingSummary.HighestBillAmount.Value
                    : AgeingSummary.HighestBillAmount.ValueInLocalCurrency;
            }
        }

        public string HighestBillAmountString
        {
            get { return GetFormattedAmount(HighestBillAmount); }
        }

        public decimal HighestPayablesBalance
        {
            get
            {
                return IsUsingOriginalCurrency 
                    ? ForeignCurrencyId == 0 
                    ? AgeingSummary.HighestPayablesBalance.ValueInLocalCurrency
                    : AgeingSummary.HighestPayablesBalance.Value
                    : AgeingSummary.HighestPayablesBalance.ValueInLocalCurrency;
            }
        }

        public string HighestPayablesBalanceString
        {
            get { return GetFormattedAmount(HighestPayablesBalance); }
        }

        public string Period1Title
        {
            get { return AgeingSummary.Period1Title; }
        }

        public string Period2Title
        {
            get { return AgeingSummary.Period2Title; }
        }

        public string Period3Title
        {
            get { return AgeingSummary.Period3Title; }
        }

        public string Period4Title
        {
            get { return AgeingSummary.Period4Title; }
        }
    }
}
