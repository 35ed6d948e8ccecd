// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.PresentationEntities
{
    public interface IJobLookup
    {
    }

    public interface ICardLookup
    {
    }

    public interface ILookupKey
    {
    }

    public interface ICustomListLookup
    {
    }

    public interface ICustomListValueLookup
    {
    }
}
