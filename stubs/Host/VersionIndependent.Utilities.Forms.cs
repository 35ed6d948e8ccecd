// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.VersionIndependent.Utilities.Forms
{
    public interface IDocumentConverter
    {
        byte[] AppendPdf(byte[] pdfBytes, byte[] appendixPdf);
    }
}
