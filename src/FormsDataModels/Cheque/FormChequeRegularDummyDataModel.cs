/*
 * Supplies fixed placeholder values through IFrmLaserChequeRegular, so a regular cheque form can
 * be filled without a stored record. It reuses the shared placeholder cheque fields of
 * FormChequeBaseDummyDataModel.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    /// <summary>
    /// Dummy class for ChequeRegular form.
    /// </summary>
    public class FormLaserChequeRegularDummyDataModel : FormChequeBaseDummyDataModel, IFrmLaserChequeRegular
    {
        private List<FormLaserChequeRegularLineDummyDataModel> _chequeRegularLine;

        /// <summary>
        /// CONSTRUCTOR.
        /// </summary>
        public FormLaserChequeRegularDummyDataModel()
        {
        }

        /// <summary>
        /// Implementation of the Category.
        /// </summary>
        [ProductRestrictions(ProductCode.Enterprise)]
        public string Category
        {
            // Returns fixed text. The property carries the same Enterprise product restriction as
            // the real model.
            get => "Category";
        }

        /// <inheritdoc />
        public IEnumerable<IFrmLaserChequeRegularLine> LaserChequeRegularLines
        {
            // Two placeholder lines are created on the first read and cached, so every later read
            // returns the same two objects.
            get => _chequeRegularLine ?? (_chequeRegularLine = new List<FormLaserChequeRegularLineDummyDataModel>
                       {
                           new FormLaserChequeRegularLineDummyDataModel(),
                           new FormLaserChequeRegularLineDummyDataModel()
                       });
        }
    }
}
