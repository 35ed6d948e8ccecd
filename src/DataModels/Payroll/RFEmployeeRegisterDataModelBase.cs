/*
 * Shared base for employee register report rows. It keeps the register entity handed over by a
 * derived constructor. It exposes the employee card as a lazily built RFCardDataModel, plus that
 * card's name, so detail and summary rows read the employee the same way.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Cards;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Payroll
{
    public abstract class RFEmployeeRegisterDataModelBase : RFDataModel
    {
        #region Constructors

        protected RFEmployeeRegisterDataModelBase(IRptRegisterBase entity)
            : base(entity)
        {
            RegisterEntity = entity;
        }

        #endregion

        #region Properties
        private IRptRegisterBase RegisterEntity { get; set; }

        private RFCardDataModel _employee;
        public RFCardDataModel Employee
        {
            get
            {
                if (_employee == null)
                {
                    // Built on the first read and reused afterward.
                    _employee = new RFCardDataModel(RegisterEntity.Employee);
                }
                return _employee;
            }
        }

        public string EmployeeName
        {
            get { return Employee.CardName; }
        }

        #endregion
    }
}
