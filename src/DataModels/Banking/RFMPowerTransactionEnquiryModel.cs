/*
 * Wraps one IRptMPowerTransactionEnquiry report row as an RFDataModel, passing it to the base
 * constructor and reading Id and TransactionDate straight from it on every access.
 */
using System;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    public class RFMPowerTransactionEnquiryDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves the wrapped row unset, so Id and TransactionDate can only be read on instances
        /// built with the other constructor.
        /// </summary>
        public RFMPowerTransactionEnquiryDataModel()
        {

        }

        public RFMPowerTransactionEnquiryDataModel(IRptMPowerTransactionEnquiry mPowerTransactionEnquiry)
            : base(mPowerTransactionEnquiry)
        {
            MPowerTransactionEnquiryModel = mPowerTransactionEnquiry;

        }

        private IRptMPowerTransactionEnquiry MPowerTransactionEnquiryModel { get; set; }

        public override int Id
        {
            get { return MPowerTransactionEnquiryModel.Id; }
        }

        public DateTime TransactionDate
        {
            get { return MPowerTransactionEnquiryModel.TransactionDate; }
        }

    }
}
