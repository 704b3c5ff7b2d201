/*
 * Writes each entry as one line to standard error: local time in round-trip format, level, sender
 * type name and text. Line breaks in the exception text are replaced by " | ".
 */
using System;

namespace Gartetix.GartetixX.Log
{
    public enum ErrorLogLevel { Warning, High }

    public class ErrorLogger
    {
        public static ErrorLogger StaticLogger { get; } = new ErrorLogger();

        public void Log(ErrorLogLevel aLevel, object aSender, string aText, Exception aException)
        {
            Console.Error.WriteLine("{0:O} {1} {2}: {3} {4}", DateTime.Now, aLevel, aSender?.GetType().FullName, aText,
                aException?.ToString().Replace(Environment.NewLine, " | "));
        }
    }
}
