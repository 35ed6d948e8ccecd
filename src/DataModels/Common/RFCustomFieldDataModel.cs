/*
 * Looks up custom field labels by field type and index from a set of IRptCustomField records.
 * Returns an empty string when there is no set or no match.
 */
using System.Collections.Generic;
using System.Linq;
using VALNEVIK.Huxley.API.Entities;
using VALNEVIK.Huxley.Presentation.API.Reporting.Reports.Common;
using VALNEVIK.Huxley.RF.API.Reports.DataModels;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModels.Common
{
    public class RFCustomFieldDataModel : IRFCustomFieldDataModel
    {
        private readonly IEnumerable<IRptCustomField> _customFields;

        public RFCustomFieldDataModel(IEnumerable<IRptCustomField> customFields)
        {
            _customFields = customFields;
        }

        /// <summary>
        /// Uses the first record matching both type and index, so a duplicate pair yields the
        /// earlier label in enumeration order.
        /// </summary>
        public string GetLabel(CustomFieldType type, int listIndex)
        {
            if (_customFields == null)
                return string.Empty;

            var q = _customFields.FirstOrDefault(
                c => c.FieldType == type && c.FieldIndex == listIndex);

            if (q != null)
                return q.Label;

            return string.Empty;
        }
    }
}
