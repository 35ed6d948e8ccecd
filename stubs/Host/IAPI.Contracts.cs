// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.IAPI.Contracts
{
    public enum Features
    {
        VoluntaryETPforLSLandRDOS,
    }

    public static class Utility
    {
        public static class Misc
        {
            /// <summary>Card types numbered as VALNEVIK.Huxley.API.Entities.CardType, to which src casts them.</summary>
            public enum CardType
            {
                Customer = 1,
                Supplier = 2,
                Employee = 3,
            }
        }
    }
}
