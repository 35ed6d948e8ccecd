// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.Resources.Utilities
{
    public interface IUserAuditSummary
    {
    }

    public class AllocationType
    {
    }
}
