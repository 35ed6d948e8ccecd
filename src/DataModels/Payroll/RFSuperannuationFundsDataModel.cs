/*
 * Wraps a superannuation fund summary and exposes its id, description and employer membership
 * number, reading each through to the summary on access.
 */
using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationFundsDataModel : RFDataModel
    {
        private ISuperannuationFundSummary SuperannuationFunds { get; set; }

        /// <summary>
        /// Leaves the summary unset, so the getters need an instance built with the summary
        /// constructor.
        /// </summary>
        public RFSuperannuationFundsDataModel()
        {            
        }

        public RFSuperannuationFundsDataModel(ISuperannuationFundSummary superannuationFundsSummary)
            : base(superannuationFundsSummary)
        {
            SuperannuationFunds = superannuationFundsSummary;
        }

        public override int Id
        {
            get { return SuperannuationFunds.Id; }
        }

        public string Description
        {
            get { return SuperannuationFunds.Description; }
        }

        public string EmployerMembershipNumber
        {
            get { return SuperannuationFunds.EmployerMembershipNumber; }
        }      
    }
}
