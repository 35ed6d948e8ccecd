/*
 * Adapts a superannuation advice summary report entity into a data model for one contribution
 * line. At construction it also builds a nested employee super details model. Id, category, basis,
 * type and amount are read on each access from the entity's ContributionDetails. Only the
 * constructor that takes an entity sets RptData.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFEmployeeSuperannuationAdviceSummaryDataModel : RFDataModel
    {
        private IRptEmployeeSuperannuationAdviceSummary RptData { get; set; }

        public RFEmployeeSuperannuationAdviceSummaryDataModel()
        { }

        public RFEmployeeSuperannuationAdviceSummaryDataModel(IRptEmployeeSuperannuationAdviceSummary employeeSuperannuationAdviceSummary)
            : base(employeeSuperannuationAdviceSummary)
        {
            RptData = employeeSuperannuationAdviceSummary;
            // The nested model is given the summary's own Id, not the contribution Id that this
            // model's Id property returns, so the two Ids can differ.
            EmployeeSuperDetails = new RFEmployeeSuperDetailsDataModel(employeeSuperannuationAdviceSummary.Id, employeeSuperannuationAdviceSummary.EmployeeSuperDetails);
        }

        public RFEmployeeSuperDetailsDataModel EmployeeSuperDetails { get; private set; }

        public override int Id
        {
            get { return RptData.ContributionDetails.Id; }
        }

        public int PayrollCategoryId
        {
            get { return RptData.ContributionDetails.PayrollCategoryId; }
        }

        public int CategoryType
        {
            get { return RptData.ContributionDetails.CategoryType; }
        }

        public int? ContributionBasis
        {
            get {return RptData.ContributionDetails.ContributionBasis; }
        }
        public string ContributionType
        {
            get { return RptData.ContributionDetails.ContributionType; }
        }

        public decimal ContributionAmount
        {
            get { return RptData.ContributionDetails.ContributionAmount; }
        }

    }
}
