/*
 * Wraps the parent row of a tax code reconciliation exceptions report for display. The end date,
 * the expected, actual and out-of-balance amounts, the header text, and the total and difference
 * pass straight through from a row held in a readonly field. It adds one WPF Visibility value that
 * hides the possible-causes section when the row has no out-of-balance amount. As with the
 * inventory parent, the wrapping constructor does not pass the row to the RFDataModel base.
 */
using System.Windows;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions
{
    public class RFExceptionsTaxCodeReconciliationParentDataModel : RFDataModel
    {
        /// <summary>
        /// Readonly, so only the wrapping constructor sets it. The parameterless constructor leaves
        /// it null, and every getter then throws.
        /// </summary>
        private readonly IRptExceptionsTaxCodeReconciliationParent _exceptionsTaxCodeReconciliationParent;

        public RFExceptionsTaxCodeReconciliationParentDataModel()
        {
        }

        public RFExceptionsTaxCodeReconciliationParentDataModel(
            IRptExceptionsTaxCodeReconciliationParent taxParent)
        {
            _exceptionsTaxCodeReconciliationParent = taxParent;
        }

        public System.DateTime EndDate
        {
            get { return _exceptionsTaxCodeReconciliationParent.EndDate; }
        }

        public decimal? ExpectedAccountBalanceAmount
        {
            get { return _exceptionsTaxCodeReconciliationParent.ExpectedAccountBalanceAmount; }
        }

        public decimal? ActualAccountBalanceAmount
        {
            get { return _exceptionsTaxCodeReconciliationParent.ActualAccountBalanceAmount; }
        }

        public decimal? OutOfBalanceAmount
        {
            get { return _exceptionsTaxCodeReconciliationParent.OutOfBalanceAmount; }
        }

        public string PossibleExceptionsHeader
        {
            get { return _exceptionsTaxCodeReconciliationParent.PossibleExceptionsHeader; }
        }

        public decimal? Total
        {
            get { return _exceptionsTaxCodeReconciliationParent.Total; }
        }

        public decimal? Difference
        {
            get { return _exceptionsTaxCodeReconciliationParent.Difference; }
        }

        public override int Id
        {
            get
            {
                return _exceptionsTaxCodeReconciliationParent.Id;
            }
        }

        /// <summary>
        /// Collapsed when OutOfBalanceAmount is null or zero, and Visible otherwise, negative
        /// amounts included, so -25.00 shows the section. Collapsed removes the element from layout
        /// rather than leaving an empty gap.
        /// </summary>
        public Visibility PossibleCausesOfExceptionVisibility
        {
            get
            {
                return OutOfBalanceAmount == null || OutOfBalanceAmount == 0 ? Visibility.Collapsed : Visibility.Visible;
            }
        }
    }
}
