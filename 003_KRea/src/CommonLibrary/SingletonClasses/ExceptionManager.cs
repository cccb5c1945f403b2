using System;
using System.Windows.Forms;

namespace KReaBusinessLibrary
{
    /// <summary>
    /// Provides static methods to manage exceptions in KRea4.
    /// </summary>
    public static class ExceptionManager
    {
        // By default only the ERROR level exceptions are shown to the user in a MessageBox
        private static bool silentMode = false;
        /// <summary>
        /// Throw mode rethrows ERROR-level exceptions after they are logged and possibly shown.
        /// </summary>
        private static bool throwMode = false;
        /// <summary>
        /// Noisy mode shows every level, not just ERROR, unless silent mode is on.
        /// </summary>
        private static bool noisyMode = false;

        /// <summary>
        /// Manages an exception regarding to the current user mode.
        /// </summary>
        /// <param name="e">The Exception to manage</param>
        /// <param name="level">The associated level of the exception for the loggger</param>
        public static void ManageException(Exception e, Logger.Level level)
        {
            // Internal Log
            Logger.Instance.Log(level, "Exception : ", e);

            // Silent mode hides the message box but leaves logging and throw mode as they are.
            if (!silentMode)
            {
                if (level == Logger.Level.ERROR || noisyMode)
                {
                    // The full exception text, stack trace included, is shown to the user.
                    Tools.ShowMessageBox(e.ToString(),MessageBoxButtons.OK);
                }
            }

            if (throwMode)
            {
                if (level == Logger.Level.ERROR)
                {
                    // throw e resets the exception's stack trace to this point; the original trace
                    // survives only in the log and the message box text.
                    throw e;
                }
            }
        }

        /// <summary>
        /// Manages an exception at the ERROR level.
        /// </summary>
        public static void ManageException(Exception e)
        {
            ManageException(e, Logger.Level.ERROR);
        }

        /// <summary>
        /// Manages an exception at <paramref name="level"/> (FATAL as ERROR).
        /// </summary>
        public static void ManageException(Exception e, LogLevel level)
        {
            ManageException(e, Logger.ToLevel(level));
        }

        /// <summary>
        /// The same methods, for the callers that reach them as <c>ExceptionManager.Manager</c>.
        /// </summary>
        public static class Manager
        {
            public static void ManageException(Exception e, LogLevel level)
            {
                ExceptionManager.ManageException(e, level);
            }
        }
    }
}
