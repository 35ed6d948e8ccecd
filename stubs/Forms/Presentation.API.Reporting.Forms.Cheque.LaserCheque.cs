// Stand-in for the Huxley host application: declarations with only the members that src/ calls.
using System;
using System.Collections.Generic;

namespace VALNEVIK.Huxley.Presentation.API.Reporting.Forms.Cheque.LaserCheque
{
    public interface IFrmLaserChequeSummary
    {
    }

    public interface IFrmLaserChequePayable
    {
    }

    public interface IFrmLaserChequePayableLine
    {
    }

    public interface IFrmLaserCheque
    {
    }

    public interface IFrmLaserChequeRefund
    {
    }

    public interface IFrmLaserChequeRefundLine
    {
    }

    public interface IFrmLaserChequeRegular
    {
    }

    public interface IFrmLaserChequeRegularLine
    {
    }

    public interface IFrmLaserChequePayCheque
    {
    }

    public interface IFrmLaserChequePayChequeLine
    {
    }
}
