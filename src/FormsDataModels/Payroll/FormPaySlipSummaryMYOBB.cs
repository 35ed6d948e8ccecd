/*
 * Extends the pay slip summary form with a BrandLogo field and keeps its own typed reference to
 * the entity, falling back to an empty FrmPaySlipSummaryMYOBB. The same entity also goes to the
 * base constructor, so inherited fields read from it too.
 */
using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Payroll;
using VALNEVIK.Huxley.RF.API.FormTemplates.DataModels;
using VALNEVIK.Huxley.Services.Presentation.Reporting.Forms.Payroll;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Payroll
{
  public class FormPaySlipSummaryMYOBBDataModel : FormPaySlipSummaryDataModel
  {
    private IFrmPaySlipSummaryMYOBB _formEntity;

    public FormPaySlipSummaryMYOBBDataModel()
    {
    }

    public FormPaySlipSummaryMYOBBDataModel(IFrmPaySlipSummaryMYOBB paySlipEntity)
      : base(paySlipEntity)
    {
      PaySlipSummary = paySlipEntity;
    }

    /// <summary>
    /// Separate from the base class's private PaySlipSummary, and only BrandLogo reads it.
    /// </summary>
    private IFrmPaySlipSummaryMYOBB PaySlipSummary
    {
      get
      {
        if (_formEntity == null)
        {
          _formEntity = new FrmPaySlipSummaryMYOBB();
        }
        return _formEntity;
      }
      set
      {
        _formEntity = value;
      }
    }

    [FormField("BrandLogo")]
    public byte[] BrandLogo
    {
      get
      {
        return PaySlipSummary.BrandLogo;
      }
    }
  }
}
