// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.RF.API.Reports.Models
{
    /// <summary>
    /// Marks a report row whose sortable properties carry <see cref="SortableFieldAttribute"/>.
    /// </summary>
    public interface IRFSortingEx
    {
    }

    /// <summary>
    /// Names a property of a report row that the report can be sorted by.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class SortableFieldAttribute : Attribute
    {
        public SortableFieldAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
