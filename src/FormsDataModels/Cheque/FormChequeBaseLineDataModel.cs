/*
 * Cheque line form model with no members of its own; both constructors hand FormBaseModel a lookup
 * key, and the parameterless one passes null.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Cheque
{
    using VALNEVIK.Huxley.Presentation.API.PresentationEntities;
    using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

    public class FormChequeBaseLineDataModel : FormBaseModel
    {
        public FormChequeBaseLineDataModel()
            : this(null)
        {
        }

        public FormChequeBaseLineDataModel(ILookupKey obj)
            : base(obj)
        {
        }
    }
}
