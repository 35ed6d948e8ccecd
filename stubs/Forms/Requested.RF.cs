// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

// Requested by the RF helper: FormChequePayChequeDataModel / FormChequePayChequeLineDataModel (src/Veltafen/...)
// name these with no import but Forms.Cheque.LaserCheque, RF.API.FormTemplates(.DataModels) and API.Configuration;
// as pay cheque line/frequency kinds they fit the laser cheque forms. Move them into your file if you agree.
namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque
{
    /// <summary>
    /// How often an employee is paid, as the pay cheque form's int frequency holds it.
    /// </summary>
    public enum PayFrequency
    {
        Weekly,
        Fortnightly,
        TwiceAMonth,
        Monthly,
        Quarterly,
    }

    /// <summary>
    /// Kind of a pay cheque line, as its int Type holds it.
    /// </summary>
    public enum PayrollLineType
    {
        STP,
    }
}
