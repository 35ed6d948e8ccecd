// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.ControlModel
{
    public interface IPaymentMethodList
    {
        string Description { get; set; }

        int ID { get; set; }
    }
}
