using System;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Report.API.Entities;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Purchases
{
    /// <summary>
    /// One reconciliation detail row per bill line. Only the constructor taking
    /// IRptPayablesReconciliationDetail sets ReconciliationDetail, which every getter below reads.
    /// </summary>
    public class RFPayablesReconciliationDetailDataModel : RFPayablesReconciliationBaseDataModel
    {
        public RFPayablesReconciliationDetailDataModel()
        {
        }

        public RFPayablesReconciliationDetailDataModel(IRptPayablesReconciliationDetail payablesModel)
            : base(payablesModel)
        {
            ReconciliationDetail = payablesModel;
        }

        protected IRptPayablesReconciliationDetail ReconciliationDetail { get; set; }

        /// <summary>
        /// Overrides the base Id with the bill line's Id.
        /// </summary>
        public override int Id
        {
            get { return ReconciliationDetail.ReconciliationDetailBillLines.Id; }
        }

        public string Bill
        {
            get { return ReconciliationDetail.ReconciliationDetailBillLines.Bill; }
        }

        public DateTime Date
        {
            get { return ReconciliationDetail.ReconciliationDetailBillLines.Date; }
        }
        
        public decimal BalanceDue
        {
            get
            {
                // Here the foreign branch reads the separate BalanceDueForeign field, not
                // BalanceDue.Value. The ForeignCurrency null test matches the base's
                // ForeignCurrencyId == 0 test.
                return IsUsingOriginalCurrency && ForeignCurrency != null
                    ? ReconciliationDetail.ReconciliationDetailBillLines.BalanceDueForeign
                    : ReconciliationDetail.ReconciliationDetailBillLines.BalanceDue.ValueInLocalCurrency;
            }
        }

        public string BalanceDueString
        {
            get { return GetFormattedAmount(BalanceDue); }
        }

        public short OpenStatus
        {
            get
            {
                // Uses BalanceDue.Value whatever the display mode. 0 means positive, 1 negative, 2
                // exactly zero.
                if (ReconciliationDetail.ReconciliationDetailBillLines.BalanceDue.Value > 0)
                {
                    return 0;
                }

                return ReconciliationDetail.ReconciliationDetailBillLines.BalanceDue.Value < 0
                    ? (short)1
                    : (short)2;
            }
        }

        public decimal Period1Detail
        {
            get
            {
                // Period1 to Period4 follow the same rule as BalanceDue: the *Foreign field in
                // original-currency mode with a foreign currency, local value otherwise.
                return IsUsingOriginalCurrency && ForeignCurrency != null
                    ? ReconciliationDetail.ReconciliationDetailBillLines.Period1Foreign
                    : ReconciliationDetail.ReconciliationDetailBillLines.Period1.ValueInLocalCurrency;
            }
        }

        public string Period1DetailString
        {
            get { return GetFormattedAmount(Period1Detail); }
        }
        
        public decimal Period2Detail
        {
            get
            {
                return IsUsingOriginalCurrency && ForeignCurrency != null
                    ? ReconciliationDetail.ReconciliationDetailBillLines.Period2Foreign
                    : ReconciliationDetail.ReconciliationDetailBillLines.Period2.ValueInLocalCurrency;
            }
        }

        public string Period2DetailString
        {
            get { return GetFormattedAmount(Period2Detail); }
        }

        public decimal Period3Detail
        {
            get
            {
                return IsUsingOriginalCurrency && ForeignCurrency != null
                    ? ReconciliationDetail.ReconciliationDetailBillLines.Period3Foreign
                    : ReconciliationDetail.ReconciliationDetailBillLines.Period3.ValueInLocalCurrency;
            }
        }

        public string Period3DetailString
        {
            get { return GetFormattedAmount(Period3Detail); }
        }

        public decimal Period4Detail
        {
            get
            {
                return IsUsingOriginalCurrency && ForeignCurrency != null
                    ? ReconciliationDetail.ReconciliationDetailBillLines.Period4Foreign
                    : ReconciliationDetail.ReconciliationDetailBillLines.Period4.ValueInLocalCurrency;
            }
        }

        public string Period4DetailString
        {
            get { return GetFormattedAmount(Period4Detail); }
        }
        
        public decimal OriginalAmount
        {
            get
            {
                // Net of tax and freight. All three terms use the same accessor so currencies
                // never mix. For example, 220 original minus 20 tax minus 0 freight gives 200.
                return IsUsingOriginalCurrency && ForeignCurrency != null
                           ? ReconciliationDetail.ReconciliationDetailBillLines.OriginalAmount.Value -
                             ReconciliationDetail.ReconciliationDetailBillLines.TaxAmount.Value -
                             ReconciliationDetail.ReconciliationDetailBillLines.FreightAmount.Value
                           : ReconciliationDetail.ReconciliationDetailBillLines.OriginalAmount.ValueInLocalCurrency -
                             ReconciliationDetail.ReconciliationDetailBillLines.TaxAmount.ValueInLocalCurrency -
                             ReconciliationDetail.ReconciliationDetailBillLines.FreightAmount.ValueInLocalCurrency;
            }
        }

        public string OriginalAmountString
        {
            get { return GetFormattedAmount(OriginalAmount); }
        }

        public decimal PaidToDate
        {
            get
            {
                // Unlike the balance and period getters, the foreign branch uses Applied.Value
                // rather than a *Foreign field.
                return IsUsingOriginalCurrency && ForeignCurrency != null
                           ? ReconciliationDetail.ReconciliationDetailBillLines.Applied.Value
                           : ReconciliationDetail.ReconciliationDetailBillLines.Applied.ValueInLocalCurrency;
            }
        }

        public string PaidToDateString
        {
            get { return GetFormattedAmount(PaidToDate); }
        }

        public string ReferenceForCard
        {
            get { return ReconciliationDetail.ReconciliationDetailBillLines.ReferenceForCard; }
        }

        public DateTime DueDate
        {
            get { return ReconciliationDetail.ReconciliationDetailBillLines.DueDate; }
        }
        
        public string FormattedDueDate
        {
            get
            {
                // Keyed on BalanceDue.Value, so the blank-or-date choice does not depend on
                // display mode.
                if (ReconciliationDetail.ReconciliationDetailBillLines.BalanceDue.Value <= 0)
                {
                    return string.Empty;
                }

                // Date-only comparison. A due date strictly before OverdueDate gets " *".
                return ReconciliationDetail.ReconciliationDetailBillLines.DueDate.Date <
                       ReconciliationDetail.OverdueDate.Date
                           ? ReconciliationDetail.ReconciliationDetailBillLines.DueDate.FormatDate() + " *"
                           : ReconciliationDetail.ReconciliationDetailBillLines.DueDate.FormatDate();
            }
        }
       
        public DateTime? PromisedDate
        {
            get { return ReconciliationDetail.ReconciliationDetailBillLines.PromisedDate; }
        }

        public string BillTerms
        {
            get { return ReconciliationDetail.ReconciliationDetailBillLines.BillTerms; }
        }

        public string Category
        {
            get { return ReconciliationDetail.ReconciliationDetailBillLines.Category; }
        }

        public string TaxIdNumber
        {
            get { return ReconciliationDetail.Summary.TaxIdNumber; }
        }

        public RFPayablesReconciliationSummaryDataModel Summary
        {
            // A new wrapper is built on every read.
            get { return new RFPayablesReconciliationSummaryDataModel(ReconciliationDetail.Summary); }
        }

        public string Period1Title
        {
            get { return ReconciliationDetail.Summary.Period1Title; }
        }

        public string Period2Title
        {
            get { return ReconciliationDetail.Summary.Period2Title; }
        }

        public string Period3Title
        {
            get { return ReconciliationDetail.Summary.Period3Title; }
        }

        public string Period4Title
        {
            get { return ReconciliationDetail.Summary.Period4Title; }
        }

        public decimal? HighestBillAmount
        {
            get
            {
                // Null in original-currency mode even for cards without a foreign currency. The
                // String form then formats 0.
                return IsUsingOriginalCurrency 
                    ? (decimal?)null
                    : ReconciliationDetail.Summary.HighestBillAmount.ValueInLocalCurrency;
            }
        }

        public string HighestBillAmountString
        {
            get { return GetFormattedAmount(HighestBillAmount ?? 0); }
        }

        public decimal? HighestPayablesBalance
        {
            get
            {
                // Same rule as HighestBillAmount: null in original-currency mode, local value
                // otherwise.
                return IsUsingOriginalCurrency
                    ? (decimal?)null
                    : ReconciliationDetail.Summary.HighestPayablesBalance.ValueInLocalCurrency;
            }
        }

        public string HighestPayablesBalanceString
        {
            get { return GetFormattedAmount(HighestPayablesBalance ?? 0); }
        }
    }
}
