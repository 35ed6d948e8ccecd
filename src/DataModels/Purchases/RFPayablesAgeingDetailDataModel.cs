using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Purchases;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    /// <summary>
    /// One ageing detail row per bill line. Every getter reads through AgeingDetail, which only the
    /// constructor taking IRptPayablesAgeingDetail sets. Bill fields come from
    /// AgeingDetailBillLines, and card-level fields come from Summary.
    /// </summary>
    public class RFPayablesAgeingDetailDataModel : RFPayablesBaseDataModel
    {
        public RFPayablesAgeingDetailDataModel()
        {
        }

        public RFPayablesAgeingDetailDataModel(IRptPayablesAgeingDetail payablesModel)
            : base(payablesModel)
        {
            // The base receives the same object. Keeping it here under the detail interface gives
            // access to AgeingDetailBillLines and Summary.
            AgeingDetail = payablesModel;
        }

        protected IRptPayablesAgeingDetail AgeingDetail { get; set; }

        /// <summary>
        /// Id is the bill line's Id, not the card's, so each row of one card has its own Id.
        /// </summary>
        public override int Id
        {
            get { return AgeingDetail.AgeingDetailBillLines.Id; }
        }

        public string Bill
        {
            get { return AgeingDetail.AgeingDetailBillLines.Bill; }
        }

        public DateTime Date
        {
            get { return AgeingDetail.AgeingDetailBillLines.Date; }
        }

        public decimal BalanceDue
        {
            get { return AgeingDetail.AgeingDetailBillLines.BalanceDue; }
        }

        public string BalanceDueString
        {
            get { return GetFormattedAmount(BalanceDue); }
        }

        /// <summary>
        /// 0 when the balance is positive, 1 when negative, 2 when exactly zero. For example, 50
        /// gives 0, -5 gives 1 and 0 gives 2.
        /// </summary>
        public short OpenStatus
        {
            get
            {
                if (AgeingDetail.AgeingDetailBillLines.BalanceDue > 0)
                {
                    return 0;
                }

                return AgeingDetail.AgeingDetailBillLines.BalanceDue < 0
                    ? (short)1
                    : (short)2;
            }
        }

        public decimal Period1Detail
        {
            get { return AgeingDetail.AgeingDetailBillLines.Period1; }
        }

        public string Period1DetailString
        {
            get { return GetFormattedAmount(Period1Detail); }
        }
        
        public decimal Period2Detail
        {
            get { return AgeingDetail.AgeingDetailBillLines.Period2; }
        }

        public string Period2DetailString
        {
            get { return GetFormattedAmount(Period2Detail); }
        }

        public decimal Period3Detail
        {
            get { return AgeingDetail.AgeingDetailBillLines.Period3; }
        }

        public string Period3DetailString
        {
            get { return GetFormattedAmount(Period3Detail); }
        }

        public decimal Period4Detail
        {
            get { return AgeingDetail.AgeingDetailBillLines.Period4; }
        }

        public string Period4DetailString
        {
            get { return GetFormattedAmount(Period4Detail); }
        }

        /// <summary>
        /// Net of tax and freight, and a null freight counts as 0. For example, 110 original with
        /// 10 tax and no freight gives 100.
        /// </summary>
        public decimal OriginalAmount
        {
            get { return AgeingDetail.AgeingDetailBillLines.OriginalAmount - AgeingDetail.AgeingDetailBillLines.TaxAmount - AgeingDetail.AgeingDetailBillLines.FreightAmount.GetValueOrDefault(); }
        }

        public string OriginalAmountString
        {
            get { return GetFormattedAmount(OriginalAmount); }
        }

        public decimal PaidToDate
        {
            get { return AgeingDetail.AgeingDetailBillLines.Applied; }
        }

        public string PaidToDateString
        {
            get { return GetFormattedAmount(PaidToDate); }
        }

        public string ReferenceForCard
        {
            get { return AgeingDetail.AgeingDetailBillLines.ReferenceForCard; }
        }

        public DateTime DueDate
        {
            get { return AgeingDetail.AgeingDetailBillLines.DueDate; }
        }
        
        public string FormattedDueDate
        {
            get
            {
                // Bills with zero or negative balance show no due date at all.
                if (AgeingDetail.AgeingDetailBillLines.BalanceDue <= 0)
                {
                    return string.Empty;
                }
                // Compares dates only, so time of day is ignored. A due date strictly before
                // OverdueDate gets " *". Due on the overdue date itself gets no mark.
                return AgeingDetail.AgeingDetailBillLines.DueDate.Date <
                       AgeingDetail.OverdueDate.Date
                           ? AgeingDetail.AgeingDetailBillLines.DueDate.FormatDate() + " *"
                           : AgeingDetail.AgeingDetailBillLines.DueDate.FormatDate();
            }
        }

        public DateTime? PromisedDate
        {
            get { return AgeingDetail.AgeingDetailBillLines.PromisedDate; }
        }

        public string BillTerms
        {
            get { return AgeingDetail.AgeingDetailBillLines.BillTerms; }
        }

        public string Category
        {
            get { return AgeingDetail.AgeingDetailBillLines.Category; }
        }

        public string TaxIdNumber
        {
            get { return AgeingDetail.Summary.TaxIdNumber; }
        }

        /// <summary>
        /// A new wrapper is built on every read, so two reads never return the same instance.
        /// </summary>
        public RFPayablesAgeingSummaryDataModel Summary
        {
            get { return new RFPayablesAgeingSummaryDataModel(AgeingDetail.Summary); }
        }

        public string Period1Title
        {
            get { return AgeingDetail.Summary.Period1Title; }
        }

        public string Period2Title
        {
            get { return AgeingDetail.Summary.Period2Title; }
        }

        public string Period3Title
        {
            get { return AgeingDetail.Summary.Period3Title; }
        }

        public string Period4Title
        {
            get { return AgeingDetail.Summary.Period4Title; }
        }

        public decimal HighestBillAmount
        {
            get { return AgeingDetail.Summary.HighestBillAmount; }
        }

        public string HighestBillAmountString
        {
            get { return GetFormattedAmount(HighestBillAmount); }
        }

        public decimal HighestPayablesBalance
        {
            get { return AgeingDetail.Summary.HighestPayablesBalance; }
        }

        public string HighestPayablesBalanceString
        {
            get { return GetFormattedAmount(HighestPayablesBalance); }
        }
    }
}
