// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.Core.ViewModels
{
    public interface IRFDataModel
    {
    }

    public interface IAccountLookup
    {
    }

    public interface IActivityLookup
    {
    }

    public interface ICategoryLookup
    {
    }

    public class RFDataParameterCollection
    {
    }
}
