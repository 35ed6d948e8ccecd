/*
 * Holds a category's number, name and id as values copied at construction, so it stays fixed once
 * built.
 */
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Account.Categories
{
    public class RFCategoryHistorySubDataModel : RFDataModel
    {
        private int _id;
        private string _categoryNumber;
        private string _categoryName;
        public RFCategoryHistorySubDataModel(string categoryNumber, string categoryName, int categoryId)
        {
            _categoryNumber = categoryNumber;
            _categoryName = categoryName;
            _id = categoryId;
        }


        /// <summary>
        /// Id is the category id, so sub-models built for the same category report the same Id.
        /// </summary>
        public override int Id { get { return _id; } }
        
        public string CategoryNumber{get{return _categoryNumber;}}
        public string CategoryName{get{return _categoryName;}}
    }
}
