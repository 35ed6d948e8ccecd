// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.API
{
    public enum ExceptionCodes
    {
        HuxDbOperationFailure,
        FormDataSizeTooLarge,
        InvalidLargeDataSizeFile,
        RFApiLargeDataTransferFailed,
        RFAGPayrollCategoryTypeInvalid,
    }

    public class HuxleyDataException : Exception
    {
        public HuxleyDataException(ExceptionCodes code)
            : this(code, code.ToString())
        {
        }

        public HuxleyDataException(ExceptionCodes code, string message)
            : base(message)
        {
            Code = code;
        }

        public ExceptionCodes Code { get; }
    }
}
