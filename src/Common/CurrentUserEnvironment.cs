/*
 * Gives the program one shared user environment, whose Log call passes the level, sender, text and
 * exception unchanged to the static error logger.
 */
using System;
using Gartetix.GartetixX.Log;

namespace Gartetix.GartetixX.Common
{
    public class CurrentUserEnvironment
    {
        public void Log(ErrorLogLevel aLevel, object aSender, string aText, Exception aException)
        {
            ErrorLogger.StaticLogger.Log(aLevel, aSender, aText, aException);
        }
    }

    public static class RightsManager
    {
        public static CurrentUserEnvironment UserEnvironment { get; } = new CurrentUserEnvironment();
    }
}
