/*
 * Gives statement activity forms a parameterless subtype of FormStmtsInvoiceDummyDataModel that
 * adds no members of its own.
 */
using VALNEVIK.Huxley.RF.API;
using VALNEVIK.Huxley.RF.API.FormTemplates;
using VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Invoices;

namespace VALNEVIK.Huxley.RF.Data.Models.FormsDataModels.Statements
{
    public class FormStmtsActivityDummyDataModel : FormStmtsInvoiceDummyDataModel
    {
        public FormStmtsActivityDummyDataModel()
        {
        }
    }
}
