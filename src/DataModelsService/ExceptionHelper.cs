/*
 * Runs a caller's action and turns one specific WCF communication failure, where the transmission
 * was aborted while sending data over the HTTP channel, into a logged warning plus a data
 * exception carrying the large-transfer code. Every other exception leaves unchanged.
 */
using VALNEVIK.Huxley.API;
using VALNEVIK.Huxley.VersionIndependent.Utilities.Logging;
using System;
using System.ServiceModel;

namespace VALNEVIK.Huxley.RF.Data.Models.DataModelsService
{
    internal static class ExceptionHelper
    {
        private static bool IsDataSetLargerThanWebRequest(CommunicationException e)
        {
            // The message is upper-cased, so the text match ignores case.
            return e.Message.ToUpper().Contains("(THE REQUEST WAS ABORTED: THE REQUEST WAS CANCELED.) OCCURRED WHILE TRANSMITTING DATA OVER THE HTTP CHANNEL.");
        }

        public static void ExecuteWithLargeDataExceptionHandling(Action action)
        {
            try
            {
                action();
            }
            catch (CommunicationException e)
            {
                if (IsDataSetLargerThanWebRequest(e))
                {
                    Logger.WarningException("Dataset larger than web request size", e);
                    throw new HuxleyDataException(ExceptionCodes.RFApiLargeDataTransferFailed);
                }
                // Rethrows other communication failures with their original stack; exceptions of
                // any other type never reach this handler.
                throw;
            }
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
