/*
 * Presents one inventory value reconciliation exception row to the reporting layer as an
 * RFDataModel. Almost every property forwards straight to the wrapped
 * IRptExceptionsInventoryValueReconciliation. The wrapper keeps only two things of its own from
 * the row, both captured in the constructor: the 13-period flag and the parent model.
 * DateOccurredInYear is the one derived value: it maps the row's Date to a financial year using
 * fiscal settings held statically on RFDataViewModelFactory.
 */
using System;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Exceptions;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Accounts.Exceptions
{
    public class RFExceptionsInventoryValueReconciliationDataModel : RFDataModel
    {
        /// <summary>
        /// Leaves InventoryValueReconciliation null. The row must be assigned through its setter
        /// before any forwarding property is read, or that read throws NullReferenceException.
        /// </summary>
        public RFExceptionsInventoryValueReconciliationDataModel()
        {
        }

        public RFExceptionsInventoryValueReconciliationDataModel(IRptExceptionsInventoryValueReconciliation inventoryValueReconciliation, DateTime asAt, Period13Options option)
            : base(inventoryValueReconciliation)
        {
            InventoryValueReconciliation = inventoryValueReconciliation;
            // IsP13FlagOn is copied once here, so assigning a different row later through
            // InventoryValueReconciliation does not update it.
            IsP13FlagOn = inventoryValueReconciliation.Is13Period;
            _asAt = asAt;
            _option = option;
            // The parent model is likewise built once from the row's parentData and is not rebuilt
            // if the row is replaced.
            ExceptionsInventoryValueReconciliationParentDataModel = new RFExceptionsInventoryValueReconciliationParentDataModel(InventoryValueReconciliation.parentData); 
        }

        public IRptExceptionsInventoryValueReconciliation InventoryValueReconciliation { get; set; }

        public override int Id
        {
            get { return InventoryValueReconciliation.Id; }
        }
        

        public int EventId
        {
            get { return InventoryValueReconciliation.EventId; }
        }

        public string IdNumber
        {
            get { return InventoryValueReconciliation.IdNumber; }
        }

        public int SourceType
        {
            get { return InventoryValueReconciliation.SourceType; }
        }

        public string Source
        {
            get { return InventoryValueReconciliation.Source; }
        }

        public DateTime Date
        {
            get { return InventoryValueReconciliation.Date; }
        }

        private DateTime _asAt;

        private Period13Options _option;

        public int DateOccurredInYear
        {
            get
            {
                int financialYear = 0, financialPeriod = 0;
                // Recomputed on every read from Date and the factory's current LastFiscalMonth and
                // CurrentFinancialYear. Only the year is returned; the period output is discarded.
                DateUtility.GetFinancialYearAndPeriod(Date, false, RFDataViewModelFactory.LastFiscalMonth, RFDataViewModelFactory.CurrentFinancialYear, out financialYear, out financialPeriod);
                return financialYear;
            }
        }
        
        public bool Is13Period
        {
            get { return InventoryValueReconciliation.Is13Period; }
        }

        public string Memo
        {
            get { return InventoryValueReconciliation.Memo; }
        }

        public decimal? Debit
        {
            get { return InventoryValueReconciliation.Debit; }
        }
        
        public decimal? Credit
        {
            get { return InventoryValueReconciliation.Credit; }
        }

        public string JobNumber
        {
            get { return InventoryValueReconciliation.JobNumber; }
        }

        public int? AccountRecordID
        {
            get { return InventoryValueReconciliation.AccountRecordID; }
        }

        public bool IsDetail
        {
            // Constant, so every instance of this model reports itself as a detail line.
            get { return true; }
        }

        public string AccountHeader
        {
            // Identifier and name are joined by four spaces. string.Format renders a null part as
            // empty, so a missing name leaves the identifier followed by trailing spaces.
            get { return string.Format("{0}    {1}", AccountIdentifier, AccountName); }
        }

        public string AccountIdentifier
        {
            get { return InventoryValueReconciliation.AccountIdentifier; }
        }

        public string AccountName
        {
            get { return InventoryValueReconciliation.AccountName; }
        }

        public RFExceptionsInventoryValueReconciliationParentDataModel ExceptionsInventoryValueReconciliationParentDataModel
        {
            get; set;
        }
    }
}
