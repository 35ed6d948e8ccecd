/*
 * Supplies fixed placeholder values through the IFrmLaserChequeRefund interface, so a refund
 * cheque form can be filled without a stored record. The cheque fields shared with other cheques
 * come from FormChequeBaseDummyDataModel.
 */
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    /// <summary>
    /// Dummy class for ChequeRefund form.
    /// </summary>
    public class FormLaserChequeRefundDummyDataModel : FormChequeBaseDummyDataModel, IFrmLaserChequeRefund
    {
        private List<FormLaserChequeRefundLineDummyDataModel> _chequeRefundLines;

        /// <summary>
        /// CONSTRUCTOR.
        /// </summary>
        public FormLaserChequeRefundDummyDataModel()
        {
        }

        /// <summary>
        /// Implementation of the Category.
        /// </summary>
        [ProductRestrictions(ProductCode.Enterprise)]
        public string Category
        {
            get => "Category";
        }

        /// <inheritdoc />
        public string Payee
        {
            // Joins three lines with the platform newline: Payee, then two address lines. This
            // gives a multi-line payee field some content.
            get => $"Payee{Environment.NewLine}Address Line 1{Environment.NewLine}Address Line 2";
        }

        /// <inheritdoc />
        public IEnumerable<IFrmLaserChequeRefundLine> LaserChequeRefundLines
        {
            // The two placeholder lines are made on the first read, and the same list is returned
            // on every later read.
            get => _chequeRefundLines ?? (_chequeRefundLines = new List<FormLaserChequeRefundLineDummyDataModel>
                       {
                           new FormLaserChequeRefundLineDummyDataModel(),
                           new FormLaserChequeRefundLineDummyDataModel()
                       });
        }
    }
}
