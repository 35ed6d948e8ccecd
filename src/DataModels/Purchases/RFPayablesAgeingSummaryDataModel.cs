/*
 * Extends the payables base model with supplier ageing data: four period buckets and their titles,
 * supplier contact and address fields, payment history and highest balances. Each period comes in
 * three numeric forms and one string form. The local amount, the foreign amount and an
 * "Originating" amount are numbers. The Originating amount picks the foreign figure only when the
 * base ForeignCurrency is set. The string form formats the local amount through the inherited
 * GetFormattedAmount. The same IRptPayablesAgeingSummary object goes to the base and is kept here
 * as AgeingSummary, so shared fields and ageing fields come from one row.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    public class RFPayablesAgeingSummaryDataModel : RFPayablesBaseDataModel
    {
        /// <summary>
        /// Uses the base parameterless constructor and leaves AgeingSummary null, so any property
        /// read on such an instance dereferences null.
        /// </summary>
        public RFPayablesAgeingSummaryDataModel() { }

        /// <summary>
        /// The ageing summary also satisfies IRptPayablesBase, so one object feeds both the base
        /// and this class.
        /// </summary>
        public RFPayablesAgeingSummaryDataModel(IRptPayablesAgeingSummary payablesModel)
            : base(payablesModel)
        {
            AgeingSummary = payablesModel;
        }

        /// <summary>
        /// Protected so subclasses can read ageing fields that are not surfaced here.
        /// </summary>
        protected IRptPayablesAgeingSummary AgeingSummary { get; set; }


        public decimal Period1
        {
            get { return AgeingSummary.Period1; }
        }

        public decimal Period1Foreign
        {
            get { return AgeingSummary.Period1Foreign; }
        }

        /// <summary>
        /// Switches on ForeignCurrency, not on the amounts. For example, with ForeignCurrency set,
        /// Period1 = 100 and Period1Foreign = 65, this returns 65. With ForeignCurrency null it
        /// returns 100.
        /// </summary>
        public decimal Period1Originating
        {
            get { return ForeignCurrency != null ? Period1Foreign : Period1; }
        }

        /// <summary>
        /// Formats Period1, the local amount, and never Period1Foreign. GetFormattedAmount decides
        /// only which currency is passed to the formatter.
        /// </summary>
        public string Period1String
        {
            get { return GetFormattedAmount(Period1); }
        }

		public decimal Period2
		{
			get { return AgeingSummary.Period2; }
		}

        public decimal Period2Foreign
        {
            get { return AgeingSummary.Period2Foreign; }
        }

        public decimal Period2Originating
        {
            get { return ForeignCurrency != null ? Period2Foreign : Period2; }
        }

        public string Period2String
        {
            get { return GetFormattedAmount(Period2); }
        }

        public decimal Period3
        {
            get { return AgeingSummary.Period3; }
        }

        public decimal Period3Foreign
        {
            get { return AgeingSummary.Period3Foreign; }
        }

        public decimal Period3Originating
        {
            get { return ForeignCurrency != null ? Period3Foreign : Period3; }
        }

        public string Period3String
        {
            get { return GetFormattedAmount(Period3); }
        }

        public decimal Period4
        {
            get { return AgeingSummary.Period4; }
        }

        public decimal Period4Foreign
        {
            get { return AgeingSummary.Period4Foreign; }
        }

        public decimal Period4Originating
        {
            get { return ForeignCurrency != null ? Period4Foreign : Period4; }
        }

        public string Period4String
        {
            get { return GetFormattedAmount(Period4); }
        }

        public string CardIdentifier
        {
            get { return AgeingSummary.CardIdentifier; }
        }

        public string CustomField1
        {
            get { return AgeingSummary.CustomField1; }
        }

        public string CustomField2
        {
            get { return AgeingSummary.CustomField2; }
        }

        public string CustomField3
        {
            get { return AgeingSummary.CustomField3; }
        }

        /// <summary>
        /// Only a missing Address1 yields string.Empty. If Address1 exists, its Phone1 is returned
        /// as is and may still be null. The same rule holds for each Address1 and Address2 property
        /// below.
        /// </summary>
        public string Address1Phone1
        {
            get { return AgeingSummary.Address1 == null ? string.Empty : AgeingSummary.Address1.Phone1; }
        }

        public string Address1Address
        {
            get { return AgeingSummary.Address1 == null ? string.Empty : AgeingSummary.Address1.Address; }
        }

        public string Address1Contact
        {
            get { return AgeingSummary.Address1 == null ? string.Empty : AgeingSummary.Address1.ContactName; }
        }

        public string Address1Email
        {
            get { return AgeingSummary.Address1 == null ? string.Empty : AgeingSummary.Address1.Email; }
        }

        public string Address2Phone1
        {
            get { return AgeingSummary.Address2 == null ? string.Empty : AgeingSummary.Address2.Phone1; }
        }

        public string Address2Address
        {
            get { return AgeingSummary.Address2 == null ? string.Empty : AgeingSummary.Address2.Address; }
        }

        public string Address2Contact
        {
            get { return AgeingSummary.Address2 == null ? string.Empty : AgeingSummary.Address2.ContactName; }
        }

        public string Address2Email
        {
            get { return AgeingSummary.Address2 == null ? string.Empty : AgeingSummary.Address2.Email; }
        }

        public DateTime? SupplierSince
        {
            get { return AgeingSummary.SupplierSince; }
        }

        public string SupplierTerms
        {
            get { return AgeingSummary.SupplierTerms; }
        }

        /// <summary>
        /// VolumeDiscount is a double, unlike the decimal money fields, and is returned without
        /// conversion.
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
        /// Exposes the row's LastPurchaseRecordId under a shorter name. LastPaymentId does the same
        /// with LastPaymentRecordId.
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
            get { return AgeingSummary.HighestBillAmount; }
        }

        /// <summary>
        /// Uses the same formatting path as the period strings, based on the local
        /// HighestBillAmount.
        /// </summary>
        public string HighestBillAmountString
        {
            get { return GetFormattedAmount(HighestBillAmount); }
        }

        public decimal HighestPayablesBalance
        {
            get { return AgeingSummary.HighestPayablesBalance; }
        }

        public string HighestPayablesBalanceString
        {
            get { return GetFormattedAmount(HighestPayablesBalance); }
        }

        /// <summary>
        /// The period titles come from the row itself, so column headings follow the data rather
        /// than being fixed in this class.
        /// </summary>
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
