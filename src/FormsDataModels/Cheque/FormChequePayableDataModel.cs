/*
 * Extends the cheque model with a payable's lines. FormChequePayableDataModel holds the same
 * source twice: through the base class as a summary, and as IFrmLaserChequePayable for the payee
 * and the lines. The first read of the table wraps each source line in a
 * FormChequePayableLineDataModel. The dummy subclass adds two sample lines to the base dummy
 * values.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.RF.API.FormTemplates;

using Language = VALNEVIK.Huxley.RF.Resources.Strings.ReportingDisplayResources;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    public class FormChequePayableDataModel : FormChequeBaseDataModel
    {

        /// <summary>
        /// Chains to the other constructor with null, which leaves both wrapped references unset,
        /// so the field and line getters have no source to read.
        /// </summary>
        public FormChequePayableDataModel() : this(null)
        {

           
        }

        private List<FormChequePayableLineDataModel> _laserChequePayableLine;

        public FormChequePayableDataModel(IFrmLaserChequePayable payCheque) : base(payCheque)
        {
            if (payCheque != null)
                ChequePayable = payCheque;
        }

        private IFrmLaserChequePayable ChequePayable { get; set; }

        [FormFieldAttribute(Language.Payee, Language.Category_ChequeAmount, StyleKey = Language.Style_Default, FieldWidth = 122)]
        public override string Payee { get { return ChequePayable.Payee; } }

        /// <summary>
        /// One table definition per template type. Only the standard template shows column headers,
        /// and its width is 660, against 570 or 420 for the others.
        /// </summary>
        [FormTableAttribute(FormTemplateType.StandardFormTemplate, "Cheque Payable Table", Language.Category_ChequeAmount, Width = 660, Height = 60)]
        [FormTableAttribute(FormTemplateType.BoxedPerLine, "Cheque Payable Table", Language.Category_ChequeAmount, Width = 570, Height = 60, ShowColumnHeaders = false)]
		[FormTableAttribute(FormTemplateType.NoLines, "Cheque Payable Table", Language.Category_ChequeAmount, Width = 570, Height = 60, ShowColumnHeaders = false)]
		[FormTableAttribute(FormTemplateType.BlankColumnHeadings, "Cheque Payable Table", Language.Category_ChequeAmount, Width = 420, Height = 60, ShowColumnHeaders = false)]
		public IEnumerable<FormChequePayableLineDataModel> LaserChequePayableLines
        {
            get
            {
                // The list is built once and cached, so later reads return the same list and do
                // not pick up changes made to the source lines after the first read.
                if (_laserChequePayableLine != null)
                    return _laserChequePayableLine;

                _laserChequePayableLine = new List<FormChequePayableLineDataModel>();
                foreach (var line in ChequePayable.LaserChequePayableLines)
                {
                    _laserChequePayableLine.Add(new FormChequePayableLineDataModel(line));
                }

                return _laserChequePayableLine;
            }

        }
    }

    public class FormChequePayableDummyDataModel : FormChequeBaseDummyDataModel, IFrmLaserChequePayable
    {
	    private List<FormChequePayableLineDummyDataModel> _laserChequePayableLine;

	    public IEnumerable<IFrmLaserChequePayableLine> LaserChequePayableLines
	    {
		    get
		    {
			    // Created on first read and reused, so every read returns the same two sample
			    // lines.
			    return _laserChequePayableLine ??
					  (_laserChequePayableLine = new List<FormChequePayableLineDummyDataModel>()
					  {
						  new FormChequePayableLineDummyDataModel(),
						  new FormChequePayableLineDummyDataModel(),
					  });
		    }
	    }
    }

}
