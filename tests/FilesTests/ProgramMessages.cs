using KReaBusinessLibrary;

// The program keeps its active project and options in statics: the tests run one after the other.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FilesTests
{
    internal static class ProgramMessages
    {
        /// <summary>
        /// The program shows an exception in a message box, which would block a test run: keep
        /// them in the log alone.
        /// </summary>
        internal static void KeepInTheLog()
        {
            typeof(ExceptionManager).GetField("silentMode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, true);
        }
    }
}
