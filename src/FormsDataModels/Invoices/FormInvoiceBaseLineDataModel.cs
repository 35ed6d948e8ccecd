/*
 * Base for invoice line models. The parameterless constructor chains to the lookup-key constructor
 * with null, so FormBaseModel always receives an argument through one path.
 */
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Base;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices
{
	public class FormInvoiceBaseLineDataModel : FormBaseModel 
	{
		public FormInvoiceBaseLineDataModel() : this(null) {}

		public FormInvoiceBaseLineDataModel(Presentation.API.PresentationEntities.ILookupKey obj) : base(obj) {}
	}
}
