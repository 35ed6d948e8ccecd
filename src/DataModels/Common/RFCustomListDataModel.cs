/*
 * Answers label and value lookups for custom lists keyed by list type and index. Labels come from
 * IRptCustomList records and values from optional IRptCustomListValue records.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.API.Reports.DataModels;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFCustomListDataModel : IRFCustomListDataModel
    {
        private readonly IEnumerable<IRptCustomList> _customLists;
        private readonly IEnumerable<IRptCustomListValue> _customListValues;

        /// <summary>
        /// Omits the values source, so GetValues on this instance returns null rather than an empty
        /// array.
        /// </summary>
        public RFCustomListDataModel(IEnumerable<IRptCustomList> customLists)
            : this(customLists, null)
        { }

        public RFCustomListDataModel(IEnumerable<IRptCustomList> customLists, IEnumerable<IRptCustomListValue> customListValues)
        {
            _customLists = customLists;
            _customListValues = customListValues;
        }

        public string GetLabel(CustomListType type, int listIndex)
        {
            if (_customLists == null) return string.Empty;

            var q = _customLists.FirstOrDefault(c => c.ListType == type && c.ListIndex == listIndex);
            if (q != null) return q.Label;

            return string.Empty;
        }

        /// <summary>
        /// Returns null only when no values source was given. With a source, a pair without matches
        /// gives an empty array, and matches are sorted by Value, e.g. B, A becomes A, B.
        /// </summary>
        public string[] GetValues(CustomListType type, int listIndex)
        {
            if (_customListValues == null) return null;

            return _customListValues.Where(c => c.ListType == type && c.ListIndex == listIndex).OrderBy(c => c.Value)
                                    .Select(c => c.Value).ToArray();
        }
    }
}
