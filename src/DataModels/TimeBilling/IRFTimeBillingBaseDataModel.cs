/*
 * Read-only contract for time billing data models, extending IRFDataModel with an event id, a sale
 * amount, a nullable job id, slip notes and an identifier.
 */
using VALNEVIK.Huxley.RF.API.Core.ViewModels;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.TimeBilling
{
	public interface IRFTimeBillingBaseDataModel : IRFDataModel
	{
        string EventId { get; }
        decimal SaleAmount { get; }
        int? JobId { get; }
        string SlipNotes { get; }
        string Identifier { get; }
    }
}
