/*
 * Presents one payroll liability row for a category and employee, with pay period, amount and paid
 * state. The payroll category is wrapped on first read and cached. The paid flag is nullable in
 * the source and is turned into a bool and a status word, with unknown counting as unpaid.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFPayrollLiabilityByCategoryDataModel : RFDataModel
    {
        private readonly IRptPayrollLiabilityByCategory _rptData;


        private RFPayrollCategoryListDataModel _payrollCategory;

        public RFPayrollLiabilityByCategoryDataModel()
        {
        }

        public RFPayrollLiabilityByCategoryDataModel(IRptPayrollLiabilityByCategory payrollLiabilityByCategory) 
            : base(payrollLiabilityByCategory)
        {
            _rptData = payrollLiabilityByCategory;
        }

        public override int Id => _rptData.Id;

        public int ParentId => _rptData.ParentId;

        public RFPayrollCategoryListDataModel PayrollCategory
        {
            get
            {
                if (_payrollCategory == null)
                {
                    // The wrapper is built without a null check on the entity's category and then
                    // reused on later reads.
                    _payrollCategory = new RFPayrollCategoryListDataModel(_rptData.PayrollCategory);
                }
                return _payrollCategory;
            }
        }

        public string EmpName => _rptData.EmpName;

        public DateTime? PayPeriodStart => _rptData.PayPeriodStart;

        public DateTime? PayPeriodEnd => _rptData.PayPeriodEnd;

        public decimal? Amount => _rptData.Amount;

        /// <summary>
        /// A null IsPaid is treated as unpaid.
        /// </summary>
        public bool IsPaid => _rptData.IsPaid ?? false;

        public string Status
        {
            get
            {
                // "Paid" only when IsPaid has a value and it is true; null and false both give
                // "Not Paid".
                if (_rptData.IsPaid!=null)
                    if (_rptData.IsPaid.Value)
                        return "Paid";
                return "Not Paid";
            }
        }

        public DateTime? PayrollPaymentDate => _rptData.PayrollPaymentDate;

        /// <summary>
        /// Reads the description from the entity's category directly rather than through the cached
        /// PayrollCategory wrapper.
        /// </summary>
        public string PayrollCategoryDescription => _rptData.PayrollCategory.CategoryDescription;

        /// <summary>
        /// Constant true for every row; it does not depend on the data.
        /// </summary>
        public bool GrandTotal => true;
    }
}
