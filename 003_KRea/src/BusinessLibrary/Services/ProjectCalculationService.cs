using DevExpress.XtraSplashScreen;
using Hasp4Krea;
using KReaBusinessLibrary.Resultats;

namespace KReaBusinessLibrary.Services
{
    /// <summary>
    /// Runs the calculation kernel on a project for the screens (through Project.Calcule): each
    /// call answers an empty text on success, otherwise the message to show.
    /// </summary>
    public static class ProjectCalculationService
    {
        /// <summary>
        /// Encodes the project, runs the kernel, then loads its results with the decoder and
        /// builds the envelopes.
        /// </summary>
        public static string CalculeAndLoadResults(Project project, Hasp4KReaConnect protection, SplashScreenManager splashScreenManager,
            IResultDecoder decoder, IProjectEncoder encoder, bool keepTempFiles)
        {
            return project.Calcule(protection, splashScreenManager, decoder, encoder, keepTempFiles);
        }

        /// <summary>
        /// Encodes the project and runs the kernel in <paramref name="outputFolder"/>, leaving its
        /// files there for another program; nothing is loaded nor archived.
        /// </summary>
        public static string CalculeDecimal(Project project, Hasp4KReaConnect protection, SplashScreenManager splashScreenManager,
            IProjectEncoder encoder, string outputFolder)
        {
            return project.Calcule(protection, splashScreenManager, null, encoder, true, outputFolder);
        }

        /// <summary>
        /// Stops the kernel of the running calculation.
        /// </summary>
        public static void CancelCalculation()
        {
            Project.CancelCalculation();
        }
    }
}
