/*
 * Represents one row of the superannuation payments by fund report and is the entry point for its
 * three grouping levels. The scalar properties read through SuperannuationPaymentsByFundReport,
 * which substitutes an empty RptSuperannuationPaymentsByFund when none is set. The fund details,
 * category group and employee group are created lazily from that same report entity and cached.
 * One row can thus be grouped by fund, by superannuation category and by card without rebuilding
 * objects on each read.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFSuperannuationPaymentsByFundDataModel : RFDataModel
    {
        private IRptSuperannuationPaymentsByFund _rptEntity;
        private RFSuperannuationPaymentsByFundDetails _superannuationFundDetails;
        private RFSuperannuationPaymentsByFundCategoryGroup _superannuationPaymentsByFundCategoriesGroup;
        private RFSuperannuationPaymentsByFundEmployeeGroup _superannuationPaymentsByFundEmployeesGroup;
        
        /// <summary>
        /// Leaves the report unset; the first property read fills in an empty entity.
        /// </summary>
        public RFSuperannuationPaymentsByFundDataModel()
        {            
        }

        public RFSuperannuationPaymentsByFundDataModel(IRptSuperannuationPaymentsByFund superannuationPayments)
            : base(superannuationPayments)
        {
            // Stored through the property setter, so a null argument is kept as null and replaced
            // by an empty entity on the next read.
            SuperannuationPaymentsByFundReport = superannuationPayments;        
        }

        public IRptSuperannuationPaymentsByFund SuperannuationPaymentsByFundReport
        {
            get
            {
                // Creates the default only once; later reads return that same object until the
                // setter assigns another.
                if (_rptEntity == null)
                {
                    _rptEntity = new RptSuperannuationPaymentsByFund();
                }

                return _rptEntity;
            }
            set { _rptEntity = value; }
        }        

        public override int Id
        {
            // The row's own id, distinct from the keys used by the grouping models: fund id,
            // category id and card id.
            get { return SuperannuationPaymentsByFundReport.Id; }
        }
        
        public int CardId
        {
            get { return SuperannuationPaymentsByFundReport.CardId; }
        }

        public string CardName
        {
            get { return SuperannuationPaymentsByFundReport.CardName; }
        }

        public string SuperAnnuationCategory
        {
            get { return SuperannuationPaymentsByFundReport.SuperAnnuationCategory; }
        }

        public int SuperAnnuationCategoryId
        {
            get { return SuperannuationPaymentsByFundReport.SuperAnnuationCategoryId; }
        }

        public string EmployeeMemberNumber
        {
            get { return SuperannuationPaymentsByFundReport.EmployeeMemberNumber; }
        }
                                 
        public DateTime? PayPeriodStart
        {
            get { return SuperannuationPaymentsByFundReport.PayPeriodStart; }
        }

        public DateTime? PayPeriodEnd
        {
            get { return SuperannuationPaymentsByFundReport.PayPeriodEnd; }
        }

        public DateTime PaidDate
        {
            get { return SuperannuationPaymentsByFundReport.PaidDate; }
        }

        public decimal? Amount
        {
            get { return SuperannuationPaymentsByFundReport.Amount; }
        }

        public string Method
        {
            get { return SuperannuationPaymentsByFundReport.Method; }
        }

        public int SuperannuationFundId
        {
            get { return SuperannuationPaymentsByFundReport.SuperannuationFundId; }
        }

        public string SuperannuationFundName
        {
            get { return SuperannuationPaymentsByFundReport.SuperannuationFundName; }
        }

        public string EmployerMemberNumber
        {
            get { return SuperannuationPaymentsByFundReport.EmployerMemberNumber; }
        }

        public int? PaymentEventId
        {
            get { return SuperannuationPaymentsByFundReport.PaymentEventId; }
        }

        public string SuperannuationContributionType
        {
            get { return SuperannuationPaymentsByFundReport.SuperannuationContributionType; }
        }

        public RFSuperannuationPaymentsByFundDetails SuperannuationFundDetails
        {
            get
            {
                // Each grouping model is built from the report entity current at its first access
                // and then reused. Assigning a new report afterwards leaves already built
                // groupings reading the earlier entity, so the report must be set before any of
                // them is read.
                if (_superannuationFundDetails == null)
                {
                    _superannuationFundDetails = new RFSuperannuationPaymentsByFundDetails(SuperannuationPaymentsByFundReport);
                }

                return _superannuationFundDetails;
            }
        }

        public RFSuperannuationPaymentsByFundCategoryGroup SuperannuationPaymentsByFundCategoriesGroup
        {
            get
            {
                if (_superannuationPaymentsByFundCategoriesGroup == null)
                {
                    // Its Id is SuperAnnuationCategoryId, the key for grouping payments by
                    // category.
                    _superannuationPaymentsByFundCategoriesGroup = new RFSuperannuationPaymentsByFundCategoryGroup(SuperannuationPaymentsByFundReport);
                }

                return _superannuationPaymentsByFundCategoriesGroup;
            }
        }

        public RFSuperannuationPaymentsByFundEmployeeGroup SuperannuationPaymentsByFundEmployeesGroup
        {
            get
            {
                if (_superannuationPaymentsByFundEmployeesGroup == null)
                {
                    // Its Id is CardId, so payments of one card group together.
                    _superannuationPaymentsByFundEmployeesGroup = new RFSuperannuationPaymentsByFundEmployeeGroup(SuperannuationPaymentsByFundReport);
                }

                return _superannuationPaymentsByFundEmployeesGroup;
            }
        }
    }
}
