/*
 * Adapts a laser cheque refund record into the model that the forms library renders. The FormField
 * and FormTable attributes place Category, Payee and the refund line table on the cheque layout,
 * and each source line is wrapped in a FormChequeRefundLineDataModel. The source record is passed
 * to the base class and also kept here for the properties that read from it.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Configuration;
using VALNEVIK.Huxley.Presentation.API.Reporting;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.Data.Models.DataModels.Base;
using VALNEVIK.Huxley.Utilities;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    /// <summary>
    /// Cheque Refund Data Model.
    /// </summary>
    public class FormChequeRefundDataModel : FormChequeBaseDataModel
    {
        /// <summary>
        /// Built on the first read of LaserChequeRefundLines and reused after that, so the line
        /// wrappers are created only once per model.
        /// </summary>
        private List<FormChequeRefundLineDataModel> _chequeRefundLines;

        /// <summary>
        /// <see cref="FormChequeRefundDataModel"/> class.
        /// </summary>
        public FormChequeRefundDataModel()
            : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormChequeRefundDataModel"/> class.
        /// </summary>
        /// <param name="chequeRefund">Data to hydrate the DataModel.</param>
        public FormChequeRefundDataModel(IFrmLaserChequeRefund chequeRefund)
            : base(chequeRefund)
        {
            // The parameterless constructor passes null here, which leaves ChequeRefund unset.
            // Every property below reads it without a check, so only a model built from a real
            // refund can be rendered.
            if (chequeRefund != null)
            {
                ChequeRefund = chequeRefund;
            }
        }

        private IFrmLaserChequeRefund ChequeRefund { get; set; }

        /// <summary>
        /// Implementation of the Category.
        /// </summary>
        [FormField("Category", "Cheque", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ProductCode.Enterprise)]
        public string Category
        {
            get => ChequeRefund.Category;
        }

        /// <summary>
        /// Implementation of Payee.
        /// </summary>
        [FormField("Payee", "Cheque", StyleKey = "DefaultStyle", FieldWidth = 122)]
        public override string Payee
        {
            get => ChequeRefund.Payee;
        }

        /// <summary>
        /// Cheque Refund Lines.
        /// </summary>
        [FormTable("Cheque Refund Table", "Cheque", Width = 670, Height = 60)]
        public IEnumerable<FormChequeRefundLineDataModel> LaserChequeRefundLines
        {
            get
            {
                if (_chequeRefundLines == null)
                {
                    _chequeRefundLines = new List<FormChequeRefundLineDataModel>();
                    // The source enumeration is walked only once, so lines added to it after the
                    // first read do not appear in the cached list.
                    foreach (var line in ChequeRefund.LaserChequeRefundLines)
                    {
                        _chequeRefundLines.Add(new FormChequeRefundLineDataModel(line));
                    }
                }

                return _chequeRefundLines;
            }
        }
    }
}
