// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;
using VALNEVIK.Huxley.RF.API.Core.Models;

namespace VALNEVIK.Huxley.RF.API.Data
{
    /// <summary>
    /// The formatter as src names it when it imports this namespace; it hands out the one formatter of
    /// VALNEVIK.Huxley.RF.Core.Services.Data.
    /// </summary>
    public static class Formatter
    {
        public static VALNEVIK.Huxley.RF.Core.Services.Data.Formatter Instance
        {
            get { return VALNEVIK.Huxley.RF.Core.Services.Data.Formatter.Instance; }
        }
    }

    /// <summary>
    /// Company settings of the reports layer; the report repository hands it the company data context it starts with.
    /// </summary>
    public static class CompanySettings
    {
        private static IRFCompanyDataContext _context;

        public static void Initialise(IRFCompanyDataContext context)
        {
            _context = context;
        }
    }
}
