/*
 * Interface for data models that expose a read-only active-state flag.
 */
namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Base
{
    public interface IHasStateDataModel
    {
        bool IsActiveState { get; }
    }
}
