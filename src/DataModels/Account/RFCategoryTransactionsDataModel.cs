/*
 * Presents one category-transaction report row, largely passing record fields through but turning
 * job and flag fields into display text. The record is supplied to the base constructor and kept
 * privately, and the constructor also copies its Is13Period flag into the inherited IsP13FlagOn.
 * Debit and credit strings format through GetCurrencyDisplay with the record's currency type, and
 * CategoryTransactionsGroup builds the parent row used to group transactions by category.
 */
using System;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.RF.Data.Models.DataModelsService;
using VALNEVIK.Huxley.RF.Resources.Languages;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public class RFCategoryTransactionsDataModel : RFDataModel
    {
        private RFCategoryTransactionsParentDataModel _groupBy;

        /// <summary>
        /// Leaves CategoryTransactions unset, so every data property needs the other constructor
        /// before it can be read.
        /// </summary>
        public RFCategoryTransactionsDataModel()
        {
                
        }

        /// <summary>
        /// Passes the record to the base constructor too, then keeps its own typed reference for
        /// the getters below.
        /// </summary>
        public RFCategoryTransactionsDataModel(IRptCategoryTransactions categoryTransactions)
            : base(categoryTransactions)
        {
            CategoryTransactions = categoryTransactions;
            // Reads the property just assigned, so the assignment must come first.
            IsP13FlagOn = CategoryTransactions.Is13Period;
        }

        /// <summary>
        /// The private setter is used only by the parameterised constructor.
        /// </summary>
        private IRptCategoryTransactions CategoryTransactions { get; set; }

	    public override int Id
	    {
	        get { return CategoryTransactions.Id; }
	    }

        public int BusEventId
        {
            get { return CategoryTransactions.BusEventId; }
        }

        public int? CardRecId
        {
            get { return CategoryTransactions.CardRecId; }
        }

        public string EventId
        {
            get { return CategoryTransactions.EventId; }
        }

        public int CategoryId 
        {
            get { return CategoryTransactions.CategoryId; }
        }

        public string Source 
        {
            get { return CategoryTransactions.Source; }
        }

        public int JournalType 
        {
            get { return CategoryTransactions.JournalType; }
        }

        public DateTime DateOccurred 
        {
            get { return CategoryTransactions.DateOccurred; }
        }

        public string Memo 
        {
            get { return CategoryTransactions.Memo; }
        }

        public string FormattedAccountNumber
        {
            // Already formatted in the record; no formatting happens here.
            get { return CategoryTransactions.FormattedAccountNumber; }
        }

        public decimal Amount
        {
            get { return CategoryTransactions.Amount; }
        }

        public decimal? Debit
        {
            get { return CategoryTransactions.Debit; }
        }

        public string DebitString
        {
            get
            {
                // A null debit is shown as a formatted zero rather than blank, unlike the accrual
                // model, which returns an empty string for a missing amount.
                return GetCurrencyDisplay(Debit ?? 0);
            }
        }

        public decimal? Credit
        {
            get { return CategoryTransactions.Credit; }
        }

        public string CreditString
        {
            get
            {
                return GetCurrencyDisplay(Credit ?? 0);
            }
        }

        public string AccountName
        {
            get { return CategoryTransactions.AccountName; }
        }

        public string AllocationMemo
        {
            get { return CategoryTransactions.AllocationMemo; }
        }

        public string Identifier
        {
            get { return CategoryTransactions.Identifier; }
        }

        public DateTime? SessionDate
        {
            get { return CategoryTransactions.SessionDate; }
        }

        public int JobId 
        {
            // Zero marks a row with no job, as PercentCompleted and Reimbursable test.
            get { return CategoryTransactions.JobId; }
        }

        public string JobNo
        {
            get { return CategoryTransactions.JobNo; }
        }

        public string SubJobOf
        {
            get { return CategoryTransactions.SubJobOf; }
        }

        public string JobName
        {
            get { return CategoryTransactions.JobName; }
        }

        public string JobDescription
        {
            get { return CategoryTransactions.JobDescription; }
        }

        public string JobContact
        {
            get { return CategoryTransactions.JobContact; }
        }

        public string PercentCompleted
        {
            get 
            {
                // Rows with no job (JobId 0) show the localized N/A text instead of a percentage.
                if (CategoryTransactions.JobId == 0) 
                    return VALNEVIK.Huxley.RF.Resources.Languages.RFStrings.Reports_Na;
                // The stored value is a whole percentage, divided by 100 for the P format. For
                // example, 45 becomes 0.45 and prints as 45.00 %, with the layout depending on
                // culture.
                return
                    string.Format("{0:P}", CategoryTransactions.PercentCompleted / 100.0);
            }
        }


        public DateTime? StartDate 
        {
            get { return CategoryTransactions.StartDate; }
        }

        public DateTime? EndDate
        {
            // Exposes the record's FinishDate under the name EndDate.
            get { return CategoryTransactions.FinishDate; }
        }

        public string JobManager
        {
            get { return CategoryTransactions.JobManager; }
        }

        public string LinkedCustomer
        {
            get { return CategoryTransactions.LinkedCustomer; }
        }

        public string JobStatus
        {
            get {
                // Rows without a job number get an empty cell; otherwise the boolean JobStatus
                // maps to the localized active or inactive text.
                if (string.IsNullOrEmpty(JobNo))
                    return string.Empty;
                return CategoryTransactions.JobStatus ? 
                    RFStrings.Reports_Active : RFStrings.Reports_InActive; 
            }
        }

        public string Reimbursable
        {
            get
            {
                // Header rows are checked first, so a header with JobId 0 shows blank rather than
                // N/A. Remaining rows show N/A without a job and yes or no otherwise.
                if(CategoryTransactions.IsHeader)
                {
                    return string.Empty;
                }
                if (CategoryTransactions.JobId == 0)
                    return VALNEVIK.Huxley.RF.Resources.Languages.RFStrings.Reports_Na;
                return CategoryTransactions.Reimbursable ?
                    RFStrings.Reports_Yes : RFStrings.Reports_No;
            }
        }

        public string Name
        {
            get { return CategoryTransactions.Name; }
        }

        [Data.Models.DataModels.Base.ProductRestrictions(true)]
        public string Currency
        {
            get { return CategoryTransactions.Currency; }
        }

        [Data.Models.DataModels.Base.ProductRestrictions(true)]
        public string Description
        {
            get { return CategoryTransactions.Description; }
        }

        public string TaxCode
        {
            get { return CategoryTransactions.TaxCode; }
        }

        public decimal? TaxAmount
        {
            get { return (decimal?)CategoryTransactions.TaxAmount; }
        }

        public string InvPONo
        {
            get { return CategoryTransactions.InvPONo; }
        }

        public string Terms
        {
            get { return CategoryTransactions.Terms; }
        }

        public string Comments
        {
            get { return CategoryTransactions.Comments; }
        }

        public DateTime? DueDate
        {
            get { return CategoryTransactions.DueDate; }
        }

        public DateTime? PromisedDate
        {
            get { return CategoryTransactions.PromisedDate; }
        }

        [Data.Models.DataModels.Base.ProductRestrictions(ProductCode.Accrual)]
        public string Salesperson
        {
            get { return CategoryTransactions.Salesperson; }
        }

        public DateTime? ReconciledDate
        {
            get { return CategoryTransactions.ReconciledDate; }
        }


        public int LineNumber 
        {
            get { return CategoryTransactions.LineNumber; }
        }

        public bool Is13Period 
        {
            // Is13Period is read live here, while IsP13FlagOn holds the value copied at
            // construction.
            get { return CategoryTransactions.Is13Period; }
        }

        public bool IsConsolidated
        {
            get { return CategoryTransactions.IsConsolidated; }
        }

        public int UserId
        {
            get { return CategoryTransactions.UserId; }
        }
        
        public bool GrandFooter
        {
            // Constant true for every row.
            get { return true; }
        }

        public int? ForeignCurrencyId
        {
            // Taken straight from the record, rather than derived from a currency object as the
            // accrual model does.
            get { return CategoryTransactions.ForeignCurrencyId; }
        }

        /// <summary>
        /// Public, and applies to any amount with this row's CurrencyType. It takes a non-nullable
        /// amount, so callers decide how to treat null.
        /// </summary>
        public string GetCurrencyDisplay(decimal amount)
        {
            return RFDataViewModelFactory.GetForeignCurrencyAmount(CategoryTransactions.CurrencyType, amount);
        }
        
        public RFCategoryTransactionsParentDataModel CategoryTransactionsGroup
        { 
            get
            {
                // A new parent model is built on every read and overwrites _groupBy, so two reads
                // return distinct objects carrying the same id, number, name and consolidated
                // flag.
                _groupBy = new RFCategoryTransactionsParentDataModel(CategoryTransactions.CategoryId,
                    CategoryTransactions.CategoryNumber,
                        CategoryTransactions.CategoryName, this.CategoryTransactions.IsConsolidated);

                return _groupBy;
            }
        }
    }
}
