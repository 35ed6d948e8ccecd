/*
 * Supplies one sample pay cheque line with fixed values, so tables can show rows without payroll
 * data.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    public class FormChequePayChequeLineDummyDataModel : IFrmLaserChequePayChequeLine
    {
        /// <summary>
        /// Values are built from double literals, and 9999.99 comes out as the same decimal.
        /// </summary>
        public decimal? Amount { get { return new decimal(9999.99); } }

        public decimal? DeductionAmount { get { return new decimal(9999.99); } }

        public decimal? Hours { get { return new decimal(9.99); } }

        public string PayrollCategory { get { return "Payroll Category"; } }

        public decimal? Rate { get { return new decimal(9.99); } }

        /// <summary>
        /// This code passes through the line model's type-name lookup and STP checks like any real
        /// line.
        /// </summary>
        public int Type { get { return 1; } }

        public decimal? WagesAmount { get { return new decimal(9999.99); } }

        public decimal? YTDAmount { get { return new decimal(999999.99); } }
        /// <summary>
        /// Both identifiers are fixed at -1 for every instance.
        /// </summary>
        public int? PayrollCategoryId { get { return -1; } }

        public int Id { get { return -1; } }
    }
}
