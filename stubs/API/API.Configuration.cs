// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Configuration
{
    public static class ProductCode
    {
    }

    public static class ComplianceRegion
    {
    }

    public interface IRptItemSaleSummary
    {
    }

    public interface IProductProfile
    {
    }
}
