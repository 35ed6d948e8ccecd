/*
 * Adapts a regular laser cheque record into the model that the forms library renders. Its
 * attributes place Category, a multi-line Payee address block and a line table without column
 * headers on the cheque layout. Each source line becomes a FormChequeRegularLineDataModel, which
 * adds the account number, name, amount, memo and chart level for that row.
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
    /// CHEQUE Regular Data Model.
    /// </summary>
    public class FormChequeRegularDataModel : FormChequeBaseDataModel
    {
        /// <summary>
        /// Filled on the first read of LaserChequeRegularLines and reused afterwards, so repeated
        /// reads share one list of wrappers.
        /// </summary>
        private List<FormChequeRegularLineDataModel> _chequeRegularLine;

        /// <summary>
        /// <see cref="FormChequeRegularDataModel"/> class.
        /// </summary>
        public FormChequeRegularDataModel()
            : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormChequeRegularDataModel"/> class.
        /// </summary>
        /// <param name="regularCheque">REGULAR class.</param>
        public FormChequeRegularDataModel(IFrmLaserChequeRegular regularCheque)
            : base(regularCheque)
        {
            // With null, as from the parameterless constructor, ChequeRegular stays unset.
            // Category, Payee and the line table would then throw on access, since none of them
            // checks it.
            if (regularCheque != null)
            {
                ChequeRegular = regularCheque;
            }
        }

        private IFrmLaserChequeRegular ChequeRegular { get; set; }

        /// <summary>
        /// Implementation of the Category.
        /// </summary>
        [FormField("Category", "Cheque", StyleKey = "DefaultStyle")]
        [ProductRestrictions(ProductCode.Enterprise)]
        public string Category
        {
            get => ChequeRegular.Category;
        }

        /// <summary>
        /// Implementation of Payee.
        /// </summary>
        [FormField("Payee", "Cheque", StyleKey = "AddressStyle", FieldHeight = 79, FieldWidth = 247)]
        public override string Payee
        {
            get => ChequeRegular.Payee;
        }

        /// <summary>
        /// Cheque Regular Lines.
        /// </summary>
        [FormTable("Cheque Regular Table", "Cheque", Width = 670, Height = 100, ShowColumnHeaders = false)]
        public IEnumerable<FormChequeRegularLineDataModel> LaserChequeRegularLines
        {
            get
            {
                if (_chequeRegularLine == null)
                {
                    _chequeRegularLine = new List<FormChequeRegularLineDataModel>();
                    // Wrapped lines keep the order of the source enumeration. Once the list
                    // exists, later changes to that enumeration are not picked up.
                    foreach (var line in ChequeRegular.LaserChequeRegularLines)
                    {
                        _chequeRegularLine.Add(new FormChequeRegularLineDataModel(line));
                    }
                }

                return _chequeRegularLine;
            }
        }
    }
}
