/*
 * Wraps one MPower account-balances report row, reading its Id and TransactionDate from the
 * wrapped record on each access.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Banking;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Banking
{
    /// <summary>
    /// MPower Data Model For Rpt
    /// </summary>
    public class RFMPowerAccountBalancesDataModel : RFDataModel
    {
        /// <summary>
        /// This constructor leaves the wrapped record null, so reading Id or TransactionDate on an
        /// instance built this way throws NullReferenceException.
        /// </summary>
        public RFMPowerAccountBalancesDataModel()
        {
        }

        public RFMPowerAccountBalancesDataModel(IRptMPowerAccountBalances mPowerAccountBalancesModel)
            : base(mPowerAccountBalancesModel)
        {
            MPowerAccountBalancesModel = mPowerAccountBalancesModel;
        }

        private IRptMPowerAccountBalances MPowerAccountBalancesModel { get; set; }

        public override int Id
        {
            get { return MPowerAccountBalancesModel.Id; }
        }

        public DateTime TransactionDate { get { return MPowerAccountBalancesModel.TransactionDate; } }
    }
}
