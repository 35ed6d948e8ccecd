/*
 * Holds the category heading that category-transaction rows are grouped under: its id, number and
 * name, plus a WPF Visibility derived from the consolidated flag.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using System.Windows;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account
{
    public class RFCategoryTransactionsParentDataModel : RFDataModel
    {
        private readonly int _id;
        
        public RFCategoryTransactionsParentDataModel(int Id, string CategoryNumber, string CategoryName, bool Consolidated)
        {
            _id = Id;
            this.CategoryNumber = CategoryNumber;
            this.CategoryName = CategoryName;
            // A consolidated category collapses the heading; otherwise it stays visible.
            this.IsVisible = Consolidated ? Visibility.Collapsed : Visibility.Visible;
        }

        #region RFDataModel implementation

        public override int Id
        {
            // Id comes from the constructor argument and is fixed for the object's life.
            get { return _id; }
        }

        #endregion

        public string CategoryNumber { get; private set;}
        public string CategoryName { get; private set; }
        public Visibility IsVisible { get; private set; } 
    }
}
