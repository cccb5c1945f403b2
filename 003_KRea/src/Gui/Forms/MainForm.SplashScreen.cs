using KRea.Gui.Common.Forms;

namespace KRea.Gui.Forms;

public partial class MainForm : BaseForm
{
    /// <summary>
    /// The splash screen that opened the main form; it is shown again when the main form closes.
    /// </summary>
    public static System.Windows.Forms.Form CurrentSplashScreen { get; set; }
}
