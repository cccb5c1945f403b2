/*
 * Implements ILogger with methods that do nothing, so every message, exception and action passed
 * to it is discarded.
 */
using KReaBusinessLibrary;
using System;

namespace KRea.CommonLibrary.Logs
{
    class FakeLogger : ILogger
    {
        public void Log(LogLevel iMyLogLevel, string iStrMessage)
        {
        }

        public void Log(LogLevel iMyLogLevel, string iStrMessage, Exception iEException)
        {
        }

        public void LogAction(string parent, string message)
        {
        }
    }
}
