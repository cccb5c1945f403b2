/*
 * Implements ILogger with every method left empty, so messages, exceptions and actions passed in
 * are discarded without output or errors.
 */
using System;
using KReaBusinessLibrary;

namespace KRea.CommonLibrary.Logs
{
    class FakeLogger : ILogger
    {
        public void Log(LogLevel iMyLogLevel, string iStrMessage)
        {
            // empty
        }
        /// <summary>
        /// The exception argument is ignored too, just like the message and level.
        /// </summary>
        public void Log(LogLevel iMyLogLevel, string iStrMessage, Exception iEException)
        {
            // empty
        }

        public void LogAction(string parent, string message)
        {
            // empty
        }
    }
}
