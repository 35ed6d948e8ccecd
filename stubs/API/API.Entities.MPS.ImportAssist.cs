// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Entities.MPS.ImportAssist
{
    public interface IPaymentStatementLine
    {
    }

    public class ImportAssistPaymentParams
    {
    }
}
