/*
 * Turns one payroll register detail entity into report-ready values: five period amounts, five
 * period hours and two lazily built helpers. PayrollCategory wraps the entity's category once.
 * CategoryGroupSummary and the amount properties both read that category, and
 * RFEmployeeRegisterDetailHours reads back through this model to decide whether an hours line
 * appears and which hours it shows. WageTime categories give hours but no amounts.
 * RFPayrollCategoryGroupSummary compares by category type so that rows can be grouped by it.
 */
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Entities.PayrollAU;
using VALNEVIK.Huxley.API.Enums.Payroll;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;
using System;
using System.Collections.Generic;
using System.Windows;
using VALNEVIK.Huxley.Report.API.Entities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public class RFEmployeeRegisterDetailDataModel : RFEmployeeRegisterDataModelBase
    {
        #region Constructors

        /// <summary>
        /// The same entity also goes to the base constructor, which keeps it for the employee
        /// lookup; this typed copy serves the detail-only members.
        /// </summary>
        public RFEmployeeRegisterDetailDataModel(IRptRegisterDetail registerDetailEntity)
            : base(registerDetailEntity)
        {
            RegisterDetailEntity = registerDetailEntity;
        }

        #endregion

        #region Properties
        private IRptRegisterDetail RegisterDetailEntity { get; set; }

        public override int Id
        {
            get { return RegisterDetailEntity.Id; }
        }

        /// <summary>
        /// Built once on first read; every amount getter, the group summary and the hours helper go
        /// through this one instance.
        /// </summary>
        private RFPayrollCategoryListDataModel _payrollCategory;
        public RFPayrollCategoryListDataModel PayrollCategory
        {
            get
            {
                if (_payrollCategory == null)
                {
                    _payrollCategory = new RFPayrollCategoryListDataModel(RegisterDetailEntity.PayrollCategory);
                }

                return _payrollCategory;
            }
        }

        private RFPayrollCategoryGroupSummary _categoryGroupSummary;
        public RFPayrollCategoryGroupSummary CategoryGroupSummary
        {
            get
            {
                if (_categoryGroupSummary == null)
                {
                    // Built from the cached category, so reading this also forces that category to
                    // be wrapped.
                    _categoryGroupSummary = new RFPayrollCategoryGroupSummary(PayrollCategory);
                }
                return _categoryGroupSummary;
            }
        }

        public decimal? Period1Amount
        {
            get
            {
                // For a WageTime category the amount is hidden by returning null, so the row shows
                // only hours. Any other category passes the entity's amount through, and that
                // amount may itself be null. Periods 2 to 5 repeat the same test.
                return PayrollCategory.CategoryId == PayrollCategoryType.WageTime.GetHashCode() ? null : RegisterDetailEntity.Period1Amount;
            }
        }


        public decimal? Period2Amount
        {
            get
            {
                return PayrollCategory.CategoryId == PayrollCategoryType.WageTime.GetHashCode() ? null : RegisterDetailEntity.Period2Amount;
            }

        }


        public decimal? Period3Amount
        {
            get
            {
                return PayrollCategory.CategoryId == PayrollCategoryType.WageTime.GetHashCode() ? null : RegisterDetailEntity.Period3Amount;
            }
        }

        
        public decimal? Period4Amount
        {
            get
            {
                return PayrollCategory.CategoryId == PayrollCategoryType.WageTime.GetHashCode() ? null : RegisterDetailEntity.Period4Amount;
            }
        }


        public decimal? Period5Amount
        {
            get
            {
                return PayrollCategory.CategoryId == PayrollCategoryType.WageTime.GetHashCode() ? null : RegisterDetailEntity.Period5Amount;
            }
        }

        
        /// <summary>
        /// Hours come straight from the entity with no category test; the display filtering happens
        /// in HoursGroup.
        /// </summary>
        public decimal? Period1Hours
        {
            get { return RegisterDetailEntity.Period1Hours; }
        }

        public decimal? Period2Hours
        {
            get { return RegisterDetailEntity.Period2Hours; }
        }

        public decimal? Period3Hours
        {
            get { return RegisterDetailEntity.Period3Hours; }
        }

        public decimal? Period4Hours
        {
            get { return RegisterDetailEntity.Period4Hours; }
        }

        public decimal? Period5Hours
        {
            get { return RegisterDetailEntity.Period5Hours; }
        }

        private RFEmployeeRegisterDetailHours _hoursGroup;
        public RFEmployeeRegisterDetailHours HoursGroup
        {
            get
            {
                if (_hoursGroup == null)
                {
                    // The helper keeps a reference to this model rather than copied values, so it
                    // re-reads this model's properties on every access.
                    _hoursGroup = new RFEmployeeRegisterDetailHours(this);
                }
                return _hoursGroup;
            }
        }

        #endregion
    }
    #region Payroll Category Group Summary Model
    /// <summary>
    /// Flattened category labels used as a grouping key. A null data model leaves both ids at 0 and
    /// both names null.
    /// </summary>
    public class RFPayrollCategoryGroupSummary
    {
        public RFPayrollCategoryGroupSummary(RFPayrollCategoryListDataModel dataModel)
        {
            
            if (dataModel != null)
            {
                CategoryTypeId = dataModel.CategoryId;
                CategoryId = dataModel.Id;
                CategoryTypeName = dataModel.CategoryTypeDescription;
                CategoryName = dataModel.CategoryDescription;
            }            
        }
        public int CategoryTypeId { get; private set; }

        public int CategoryId { get; private set; }

        public string CategoryTypeName { get; private set; }

        public string CategoryName { get; private set; }

        public override bool Equals(object obj)
        {
            RFPayrollCategoryGroupSummary cg = obj as RFPayrollCategoryGroupSummary;
            // Equality uses CategoryTypeId alone, so two summaries for different categories of the
            // same type are equal. GetHashCode hashes that same id to stay consistent, which lets
            // grouping put them together.
            return (cg != null) && (cg.CategoryTypeId == CategoryTypeId);
        }

        public override int GetHashCode()
        {
            return CategoryTypeId.GetHashCode();
        }
    }
    #endregion
    #region Payroll Category Hours
    /// <summary>
    /// Display helper for the hours line of a detail row; every member re-reads the owning detail
    /// model on each access.
    /// </summary>
    public class RFEmployeeRegisterDetailHours
    {
        public RFEmployeeRegisterDetailHours(RFEmployeeRegisterDetailDataModel dataModel)
        {
            DataModel = dataModel;
        }

        private RFEmployeeRegisterDetailDataModel DataModel { get; set; }
        #region Hours Visibility
        #region Hours Visibility
        public Visibility HoursVisibility
        {
            get
            {
                // Visible only for WageTime; a Wage category with time billing collapses here even
                // though HoursText is set for it.
                return DataModel.PayrollCategory.CategoryId == (int)PayrollCategoryType.WageTime
                        ? Visibility.Visible : Visibility.Collapsed;
                
            }
        }

        public string HoursText
        {
            get
            {
                // Returns the label for WageTime, or for Wage when WageTypeId equals TimeBilling;
                // a null WageTypeId becomes -1 before the comparison. Every other case returns
                // null, which the period hours below treat as no hours.
                return DataModel.PayrollCategory.CategoryId == (int)PayrollCategoryType.WageTime || 
                    (DataModel.PayrollCategory.CategoryId == (int)PayrollCategoryType.Wage && DataModel.PayrollCategory.WageTypeId.GetValueOrDefault(-1).
                    Equals(WagePayrollCategoryType.TimeBilling.GetHashCode()))
                    ? "Hours:" : null;
            }
        }
        #endregion
        #region           
        /// <summary>
        /// True when any of the five filtered hours has a value, so a row whose category gives no
        /// HoursText reports false.
        /// </summary>
        public bool IsHoursHasValue
        {
            get
            {
                return (Period1Hours.HasValue || Period2Hours.HasValue || Period3Hours.HasValue || Period4Hours.HasValue ||
                    Period5Hours.HasValue);
            }
        }

        public decimal? Period1Hours
        {
            // Null whenever HoursText is null or empty. For example, a category that is neither
            // Wage nor WageTime, with 7.5 hours on the entity, still yields null here. Periods 2
            // to 5 follow the same rule.
            get { return string.IsNullOrEmpty(HoursText) ? null : DataModel.Period1Hours; }
        }

        public decimal? Period2Hours
        {
            get { return string.IsNullOrEmpty(HoursText) ? null : DataModel.Period2Hours; }
        }

        public decimal? Period3Hours
        {
            get { return string.IsNullOrEmpty(HoursText) ? null : DataModel.Period3Hours; }
        }

        public decimal? Period4Hours
        {
            get { return string.IsNullOrEmpty(HoursText) ? null : DataModel.Period4Hours; }
        }

        public decimal? Period5Hours
        {
            get { return string.IsNullOrEmpty(HoursText) ? null : DataModel.Period5Hours; }
        }
        #endregion
        #endregion
    }
#endregion
}
