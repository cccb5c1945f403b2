/*
 * Shows a legal disclaimer whose RTF text, on load, comes from a resource keyed by the active
 * language; the accept and decline buttons close the dialog with OK or Cancel.
 */
using System;
using System.Windows.Forms;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.Forms
{
    public partial class DisclaimerPelviRen : BaseForm
    {
        public DisclaimerPelviRen()
        {
            InitializeComponent();
        }

        private void DisclaimerPelviRen_Load(object sender, EventArgs e)
        {
            // For example, a language that formats as "fr" gives the key "fr_Disclaimer".
            string lResourceName = string.Format("{0}_Disclaimer", ProgramOptions.CurrentProgramOptions.ActiveLanguage);
            string lText = string.Empty;
            try
            {
                lText = KRea.Properties.Resources.ResourceManager.GetString(lResourceName, Properties.Resources.Culture);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
            // If the lookup throws, the error is logged and lText stays empty.
            txtDisclaimer.RtfText = lText;
        }
    }
}
