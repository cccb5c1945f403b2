using System;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;

namespace KRea.Gui.Forms;

public partial class MainForm : BaseForm
{
    /// <summary>
    /// The splash screen that opened the main form; it is shown again when the main form closes.
    /// </summary>
    public static System.Windows.Forms.Form CurrentSplashScreen { get; set; }

    // The statics other screens read.
    public static MainForm Instance { get; set; }

    internal static Project ActiveProject
    {
        get
        {
            return Project.ActiveProject;
        }
        set
        {
            // Each assignment, including null, runs a full blocking collection on the calling
            // thread. The second Collect reclaims objects that were kept alive only until their
            // finalizers ran.
            Project.ActiveProject = value;
            // Collect first so the previous project's graph is queued for finalization before
            // waiting on it.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
