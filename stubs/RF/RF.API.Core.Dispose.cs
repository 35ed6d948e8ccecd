// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.Core.Dispose
{
    /// <summary>
    /// A report view model; RFDataViewModel (src) implements it.
    /// </summary>
    public interface IRFDataViewModel : IDisposable
    {
    }
}
