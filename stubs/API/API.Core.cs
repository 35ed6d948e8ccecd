// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API.Core
{
    public interface IAmount
    {
    }

    public interface IEntity
    {
    }

    public enum DefaultAccountSettingType
    {
        Generic,
    }

    public class DefaultAccountSetttingTypeGroup
    {
    }
}
