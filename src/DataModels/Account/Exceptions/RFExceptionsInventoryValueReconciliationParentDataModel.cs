/*
 * Wraps the parent row of an inventory value reconciliation exceptions report for display. It
 * exposes the end date, the expected, actual, inventory, account balance and out-of-balance
 * amounts, the exceptions header text, and the total and difference. Each is a read-only
 * pass-through to the row, and nullable amounts reach callers unchanged, with no zero defaulting.
 * Unlike the deposit, future-dated and prepaid models, its wrapping constructor calls the
 * parameterless base constructor and does not pass the row to RFDataModel.
 */
using System;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions
{
    public class RFExceptionsInventoryValueReconciliationParentDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves the row null, so every getter, Id included, throws until a derived class sets it.
        /// </summary>
        public RFExceptionsInventoryValueReconciliationParentDataModel()
        {
        }

        public RFExceptionsInventoryValueReconciliationParentDataModel(
            IRptExceptionsInventoryValueReconciliationParent inventoryParent)
        {
            ExceptionsInventoryValueReconciliationParent = inventoryParent;
        }

        /// <summary>
        /// The getter is public, so callers can reach the whole row, but only this class or a
        /// derived one can replace it.
        /// </summary>
        public IRptExceptionsInventoryValueReconciliationParent
            ExceptionsInventoryValueReconciliationParent { get; protected set; }

        public DateTime EndDate
        {
            get { return ExceptionsInventoryValueReconciliationParent.EndDate; }
        }

        public decimal? ExpectedAccountBalanceAmount
        {
            get { return ExceptionsInventoryValueReconciliationParent.ExpectedAccountBalanceAmount; }
        }

        public decimal? ActualAccountBalanceAmount
        {
            get { return ExceptionsInventoryValueReconciliationParent.ActualAccountBalanceAmount; }
        }

        public decimal? InventoryValueAmount
        {
            get { return ExceptionsInventoryValueReconciliationParent.InventoryValueAmount; }
        }

        public decimal? AccountBalanceAmount
        {
            get { return ExceptionsInventoryValueReconciliationParent.AccountBalanceAmount; }
        }

        public decimal? OutOfBalanceAmount
        {
            get { return ExceptionsInventoryValueReconciliationParent.OutOfBalanceAmount; }
        }

        public string PossibleExceptionsHeader
        {
            get { return ExceptionsInventoryValueReconciliationParent.PossibleExceptionsHeader; }
        }

        public decimal? Total
        {
            get { return ExceptionsInventoryValueReconciliationParent.Total; }
        }

        public decimal? Difference
        {
            get { return ExceptionsInventoryValueReconciliationParent.Difference; }
        }

        /// <summary>
        /// Id comes from the wrapped row, so it reflects whichever row is currently assigned.
        /// </summary>
        public override int Id
        {
            get
            {
                return ExceptionsInventoryValueReconciliationParent.Id;
            }
        }
    }
}
