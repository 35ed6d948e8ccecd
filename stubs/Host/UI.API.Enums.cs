// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Enums
{
    public class SuperannuationPaymentsType
    {
    }

    public class InventoryItemDetailType
    {
    }

    public enum UIViewType
    {
        Main,
    }

    public class EditMode
    {
    }

    public class EntityInfo
    {
    }
}
