/*
 * Wraps one payroll details line from the employee payroll report and exposes its fields as
 * read-only properties. Every property reads straight through to the wrapped line on each access,
 * so nothing is copied or cached. The only derived value is Frequency, which turns the numeric pay
 * frequency into a localised label.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.TimeBilling;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Resources.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFEmployeeDetailsDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves RptEntity unset, so every getter below needs an instance built with the entity
        /// constructor before it is read.
        /// </summary>
        public RFEmployeeDetailsDataModel()
        {            
        }

        public RFEmployeeDetailsDataModel(IRptEmployeePayrollDetailsLine rawEntity)
            : base(rawEntity)
        {
            // Keeps the line for the getters; the same object is also handed to the base
            // constructor.
            RptEntity = rawEntity;
        }

        private IRptEmployeePayrollDetailsLine RptEntity { get; set; }

        /// <summary>
        /// The row identity is the employee card id, so lines for the same employee card share an
        /// Id.
        /// </summary>
        public override int Id
        {
            get { return RptEntity.EmployeeCardId; }
        }

        public string EmployeeName
        {
            get { return RptEntity.EmployeeName; }
        }

        public string Frequency
        {
            get 
            {
                var frequency = string.Empty;

                // The stored integer is cast to PayFrequency. A value matching none of the five
                // cases, including one outside the enum, leaves frequency as the empty string.
                switch ((PayFrequency)RptEntity.PayFrequency)
                {
                    case PayFrequency.Weekly:
                        // Each read does a fresh lookup by resource key; no label is cached
                        // between reads.
                        frequency = RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_Pay_Frequency_Weekly");
                        break;
                    case PayFrequency.Fortnightly:
                        frequency = RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_Pay_Frequency_Fortnightly");
                        break;
                    case PayFrequency.TwiceMonthly:
                        frequency = RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_Pay_Frequency_TwiceMonthly");
                        break;
                    case PayFrequency.Monthly:
                        frequency = RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_Pay_Frequency_Monthly");
                        break;
                    case PayFrequency.Quarterly:
                        frequency = RFLocalisationUtil.ToRFLocalisedString("Report_Payroll_Pay_Frequency_Quarterly");
                        break;
                }

                return frequency; 
            }
        }

        public decimal? HoursPerPayFrequency
        {
            get { return RptEntity.HoursPerPayFrequency; }
        }

        public string CategoryNumber
        {
            get { return RptEntity.CategoryNumber; }
        }

        public DateTime? LastPayDate
        {
            get { return RptEntity.LastPayDate; }
        }

        public DateTime? DateNextDue
        {
            get { return RptEntity.DateNextDue; }
        }

        public string CustomList1
        {
            get { return RptEntity.CustomList1; }
        }

        public string CustomList2
        {
            get { return RptEntity.CustomList2; }
        }

        public string CustomList3
        {
            get { return RptEntity.CustomList3; }
        }

        public string Identifier
        {
            get { return RptEntity.Identifier; }
        }
    }
}
