/*
 * Wraps the header-level figures of a payables reconciliation exceptions report, all read through
 * from the parent record and all nullable. These are the total outstanding, the linked payables
 * account balance, the out-of-balance amount, the total and the difference. It also turns the
 * possible-causes flag into a WPF Visibility value that a view can bind to directly.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using System.Windows;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
	public class RFExceptionsPayablesReconciliationParentDataModel : RFDataModel
	{
		/// <summary>
		/// Unlike most sibling models, this constructor calls the base class without passing the
		/// record along; the record is only kept in the property below.
		/// </summary>
		public RFExceptionsPayablesReconciliationParentDataModel (IRptExceptionsPayablesReconciliationParent payableParent)
		{
			ExceptionsPayablesReconciliationParent = payableParent;
		}

		public IRptExceptionsPayablesReconciliationParent ExceptionsPayablesReconciliationParent { get; protected set; }

        public decimal? TotalAmountOutstanding
        { 
			get { return ExceptionsPayablesReconciliationParent.TotalAmountOutstanding; }
        }

        public decimal? LinkedPayablesAccountBalance
        {
			get { return ExceptionsPayablesReconciliationParent.LinkedPayablesAccountBalance; }
        }

        public decimal? OutOfBalanceAmount
        {
			get { return ExceptionsPayablesReconciliationParent.OutOfBalanceAmount; }
        }

        public decimal? Total
        {
			get { return ExceptionsPayablesReconciliationParent.Total; }
        }

        public decimal? Difference
        {
			get { return ExceptionsPayablesReconciliationParent.Difference; }
        }

        public bool HasPossibleCausesOfException
        {
			get { return ExceptionsPayablesReconciliationParent.HasPossibleCausesOfException; }
        }

        public Visibility PossibleCausesOfExceptionVisibility
        { 
            get 
            { 
                // Without possible causes the section is collapsed and takes no layout space;
                // otherwise it is visible.
                if (HasPossibleCausesOfException == false)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }

		public override int Id
		{
			get
			{
				return ExceptionsPayablesReconciliationParent.Id;
			}
		}

	}
}
