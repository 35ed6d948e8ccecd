/*
 * Adapts one liabilities payment register detail entity into a report row. Employee, event, date
 * and amount fields are read through from the entity. Its payroll category is wrapped in a
 * PayrollCategoryDetails model when the row is built. ReportGroupCategoryType builds the label for
 * group total lines from that category's type description. Only the constructor that takes an
 * entity sets _rptData and PayrollCategory.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFLiabilitiesPayRegisterDetailDataModel : RFDataModel
    {
        private readonly IRptLiabilitiesPaymentRegisterDetail _rptData;

        public PayrollCategoryDetails PayrollCategory { get; set; }

        public RFLiabilitiesPayRegisterDetailDataModel()
        {}

        public RFLiabilitiesPayRegisterDetailDataModel(IRptLiabilitiesPaymentRegisterDetail rptData) : base(rptData)
        {
            _rptData = rptData;
            PayrollCategory = new PayrollCategoryDetails(rptData.PayrollCategory);
        }

        public override int Id
        {
            // Id is the details record id, distinct from the liabilities event and payroll event
            // ids exposed below.
            get { return _rptData.PayLiabilitiesDetailsId; }
        }

        public int LiabilitiesEventId
        {
            get { return _rptData.PayLiabiliesEventId; }
        }

        public int PayrollEventId
        {
            get { return _rptData.PayEmployeeEventId; }
        }

        public string EmployeeName
        {
            get { return _rptData.EmployeeName; }
        }

        public string EventId
        {
            get { return _rptData.EventId; }
        }

        public DateTime? DatePaid
        {
            get { return _rptData.DatePaid; }
        }

        public DateTime? PayPeriodStart
        {
            get { return _rptData.PayPeriodStart; }
        }

        public DateTime? PayPeriodEnd
        {
            get { return _rptData.PayPeriodEnd; }
        }

        public decimal? Amount
        {
            get { return _rptData.Amount; }
        }

        public string ReportGroupCategoryType
        {
            get
            {
                // Example: for a deduction category this gives "Total ", then the localised
                // deductions text, then ":". A type that CategoryTypeDesc does not map gives
                // "Total :".
                return "Total " + PayrollCategory.CategoryTypeDesc + ":";                
            }
        }
    }
}
