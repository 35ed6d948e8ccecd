/*
 * Joins FormChequeBaseDummyDataModel to IFrmLaserCheque without adding members, so the inherited
 * members must satisfy the whole interface.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    using VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque;

    public class FormChequeDummyDataModel : FormChequeBaseDummyDataModel, IFrmLaserCheque
    {
        #region Constructors

        public FormChequeDummyDataModel()
        {
        }

        #endregion Constructors
    }
}
