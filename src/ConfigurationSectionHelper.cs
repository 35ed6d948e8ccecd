/*
 * Reads the maximum document data size from app settings once and caches it, using a built-in
 * default when the setting is absent or not an integer.
 */
using System.Configuration;

namespace VALNEVIK.Huxley.RF.Data.Models
{
    /// <summary>
    /// Provides configuration helpers.
    /// </summary>
    public static class ConfigurationSectionHelper
    {
        private const int MaxDefaultReportDataSize = 3355443;
        private const string MaxReportSizePropertyName = "MaxCustomDocSize";
        private static int? _maxDocDataSize;

        public static int MaxDocumentDataSize
        {
            get
            {
                if (!_maxDocDataSize.HasValue)
                {
                    int configuredSize;
                    bool parsed = int.TryParse(ConfigurationManager.AppSettings[MaxReportSizePropertyName], out configuredSize);
                    // A missing key fails TryParse, so the default applies; any parsed integer,
                    // even zero or negative, is kept.
                    _maxDocDataSize = parsed ? configuredSize : MaxDefaultReportDataSize;
                }
                return _maxDocDataSize.Value;
            }
        }
    }
}
