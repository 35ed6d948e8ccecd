/*
 * Wraps one category-history report row and exposes its fields as read-only properties that read
 * through to the wrapped record on every access instead of copying values. Twelve current-year and
 * twelve last-year period amounts, each set with a year-end adjustment, pass straight through.
 * AccountNumber converts the stored text to a number and hands it, with the account type, to the
 * formatter. The category fields are also offered as a lazily built RFCategoryHistorySubDataModel.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Accounts.Categories;
using VALNEVIK.Huxley.RF.Core.Services.Data;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Categories
{
    public class RFCategoriesHistoryDataModel:RFDataModel
    {
        public RFCategoriesHistoryDataModel(IRptCategoriesHistory ledgerModel)
            : base(ledgerModel)
        {
            // The same record goes to the base constructor and is kept here. Every getter below
            // dereferences it, so each value reflects the record at the time of that read.
            Record = ledgerModel;
        }

        private IRptCategoriesHistory Record { get; set; }

        public override int Id
        {
            get { return Record.Id; }
        }

        public int CategoryId{get{return Record.CategoryId;}}
        public string CategoryNumber{get{return Record.CategoryNumber;}}
        public string CategoryName{get{return Record.CategoryName;}}
        public string AccountName{get{return Record.AccountName;}}
        public int AccountId{get{return Record.AccountId; }}
        public short AccountType{get{return Record.AccountType;}}
        /// <summary>
        /// The stored account number is text and must parse as an int. A value such as "1-2000"
        /// throws FormatException, and a null throws ArgumentNullException, before the formatter is
        /// reached.
        /// </summary>
        public string AccountNumber { get { return Formatter.Instance.AccountNumber(Record.AccountType, int.Parse(Record.AccountNumber)); } }

        public decimal CYPeriod1 { get { return Record.CYPeriod1; } }
        public decimal CYPeriod2 { get { return Record.CYPeriod2; } }
        public decimal CYPeriod3 { get { return Record.CYPeriod3; } }
        public decimal CYPeriod4 { get { return Record.CYPeriod4; } }
        public decimal CYPeriod5 { get { return Record.CYPeriod5; } }
        public decimal CYPeriod6 { get { return Record.CYPeriod6; } }
        public decimal CYPeriod7 { get { return Record.CYPeriod7; } }
        public decimal CYPeriod8 { get { return Record.CYPeriod8; } }
        public decimal CYPeriod9 { get { return Record.CYPeriod9; } }
        public decimal CYPeriod10 { get { return Record.CYPeriod10; } }
        public decimal CYPeriod11 { get { return Record.CYPeriod11; } }
        public decimal CYPeriod12 { get { return Record.CYPeriod12; } }
        public decimal CurrentYearEndAdjustment { get { return Record.CurrentYearEndAdjustment; } }

        public decimal LYPeriod1 { get { return Record.LYPeriod1; } }
        public decimal LYPeriod2 { get { return Record.LYPeriod2; } }
        public decimal LYPeriod3 { get { return Record.LYPeriod3; } }
        public decimal LYPeriod4 { get { return Record.LYPeriod4; } }
        public decimal LYPeriod5 { get { return Record.LYPeriod5; } }
        public decimal LYPeriod6 { get { return Record.LYPeriod6; } }
        public decimal LYPeriod7 { get { return Record.LYPeriod7; } }
        public decimal LYPeriod8 { get { return Record.LYPeriod8; } }
        public decimal LYPeriod9 { get { return Record.LYPeriod9; } }
        public decimal LYPeriod10 { get { return Record.LYPeriod10; } }
        public decimal LYPeriod11 { get { return Record.LYPeriod11; } }
        public decimal LYPeriod12 { get { return Record.LYPeriod12; } }
        public decimal LastYearEndAdjustment { get { return Record.LastYearEndAdjustment; } }

        public RFCategoryHistorySubDataModel CategoryHistorySubDataModel
        {
            get {
                // The sub-model is built on first read and then reused, so it keeps the category
                // number, name and id as they were at that first read.
                if (_categoryHistorySubDataModel == null)
                {
                    _categoryHistorySubDataModel = new RFCategoryHistorySubDataModel(this.CategoryNumber, this.CategoryName, this.CategoryId);
                }
                return _categoryHistorySubDataModel;
            }
        }

        private RFCategoryHistorySubDataModel _categoryHistorySubDataModel;
    }
}
