/*
 * Presents a superannuation payments by fund row at the employee card level, exposing the card,
 * category, member number, pay period, paid date, amount, method and fund id. The row sits behind
 * a property that creates and keeps an empty RptSuperannuationPaymentsByFund on first read when
 * none was given, so a parameterless instance returns defaults.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationPaymentsByFundEmployeeGroup : RFDataModel
    {
        private IRptSuperannuationPaymentsByFund _rptEntity;

        public RFSuperannuationPaymentsByFundEmployeeGroup()
        {
        }

        public RFSuperannuationPaymentsByFundEmployeeGroup(IRptSuperannuationPaymentsByFund rawEntity)
            : base(rawEntity)
        {
            RptEntity = rawEntity;
        }

        private IRptSuperannuationPaymentsByFund RptEntity
        {
            get { return _rptEntity ?? (_rptEntity = new RptSuperannuationPaymentsByFund()); }
            set { _rptEntity = value; }
        }

        public override int Id
        {
            // Keyed by card id, so all payments for one card share an Id; CardId below returns the
            // same value.
            get { return RptEntity.CardId; }
        }

        public string CardName
        {
            get { return RptEntity.CardName; }
        }

        public string SuperAnnuationCategory
        {
            get { return RptEntity.SuperAnnuationCategory; }
        }

        public int CardId
        {
            get { return RptEntity.CardId; }
        }

        public string EmployeeMemberNumber
        {
            get { return RptEntity.EmployeeMemberNumber; }
        }

        public DateTime? PayPeriodStart
        {
            get { return RptEntity.PayPeriodStart; }
        }

        public DateTime? PayPeriodEnd
        {
            get { return RptEntity.PayPeriodEnd; }
        }

        public DateTime PaidDate
        {
            get { return RptEntity.PaidDate; }
        }

        public decimal? Amount
        {
            get { return RptEntity.Amount; }
        }

        public string Method
        {
            get { return RptEntity.Method; }
        }

        /// <summary>
        /// Same value the fund details model uses as its Id, so an employee row can be matched to
        /// its fund's group.
        /// </summary>
        public int FundId
        {
            get
            {
                return RptEntity.SuperannuationFundId;
            }
        }
    }
}
