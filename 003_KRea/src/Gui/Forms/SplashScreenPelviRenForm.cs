/*
 * Shows a start window where the user picks the interface language, launches the main window or
 * quits. The constructor builds the controls and fills the language choices, then OnLoad writes
 * the version label and selects the active language, and each language switch runs that same setup
 * again. Launching, from the button or from a file given as first argument once the window is
 * shown, hides this window and requires the disclaimer dialog to return OK before the main window
 * runs modally. This window reappears only when the disclaimer is declined. When the protection
 * check reports no login, the button starts an external activation program instead and waits for
 * it to end.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using KRea.CommonLibrary;
using KRea.CommonLibrary.Localization;
using KRea.CommonLibrary.Mail;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using System.Drawing;

#endregion

namespace KRea.Gui.Forms;

public partial class SplashScreenPelviRenForm : BaseForm
{
    #region Fields

    /// <summary>
    /// Command-line arguments; only the first one is read, as a candidate project file to open when
    /// the window appears.
    /// </summary>
    private readonly string[] arguments;

    #endregion

    #region Constructors

    public SplashScreenPelviRenForm(string[] args)
    {
        InitializeComponent();
        arguments       = args;
        // The language items are filled after InitializeComponent creates the radio group and
        // before OnLoad, so that InitForm can select one.
        ChargeControls();
    }

    #endregion

    #region Protected Methods

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        InitForm();
    }

    #endregion

    #region Events Handling

    private void btnLancerLogiciel_Click(object sender, EventArgs e)
    {
        try
        {
            if (KRea.Protection.ProtectionHelper.Protection.IsLoggedInLT)
            {
                Hide();
                // Two GetDirectoryName calls give the parent of the assembly's folder, e.g.
                // C:\App\bin\KRea.exe gives C:\App, which is passed to the updater with the
                // archive name.
                string dossierCodeBasePath = Path.GetDirectoryName(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                UpdaterUpdateManager.UpdateIfNeeded(dossierCodeBasePath, "update_updater.zip");

                DialogResult reponse = DialogResult.Cancel;
                using (DisclaimerPelviRen dis = new())
                {
                    reponse = dis.ShowDialog();
                }

                if (reponse == DialogResult.OK)
                {
                    MainForm mainForm = new("");
                    // Instance is set before ShowDialog so that code using the static property
                    // reaches this window, and the using disposes it when its modal loop ends.
                    MainForm.Instance = mainForm;
                    using (mainForm)
                    {
                        MainForm.Instance.ShowDialog();
                    }
                }
                else
                {
                    Show();
                }
            }
            else
            {
                // Unlike the branch above, this uses the assembly's own folder, so the activation
                // program is expected in an Activation subfolder beside it; WaitForExit blocks
                // this window until it closes.
                string dossierCodeBasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = dossierCodeBasePath + @"\Activation\ActivationPelviRen.exe";
                var ps = Process.Start(startInfo);
                ps.WaitForInputIdle();
                ps.WaitForExit();
            }
        }
        catch (Exception ex)
        {
            // Any exception, such as a failing Process.Start, is passed to the exception manager
            // at FATAL level.
            ExceptionManager.ManageException(ex, LogLevel.FATAL);
        }
    }

    private void btnQuitter_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnContacterSupport_Click(object sender, EventArgs e)
    {
        MailProvider.SendMail("support@partner.example", "", Project.Localizer["CommonMessages.SupportPelviRenMailSubject", LocalizedGroup.Messages], out string erreurMessage);
    }

    private void pbxLogoTS_Click(object sender, EventArgs e)
    {
        // Only French opens the site root; every other language opens the English page.
        if (ProgramOptions.CurrentProgramOptions.ActiveLanguage == EnumProgramLanguage.French)
        {
            GuiHelper.ShellExecute("https://www.maker.example");
        }
        else
        {
            GuiHelper.ShellExecute("https://www.maker.example/en/");
        }
    }

    private void pbxLogoAM_Click(object sender, EventArgs e)
    {
        GuiHelper.ShellExecute("https://partner.example");
    }

    private void ctlLangueRadio_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Skips events raised while no item is selected.
        if (ctlLangueRadio.SelectedItem != null)
        {
            // The cast expects the item values to be language enum members, as built in
            // ChargeControls.
            SwitchCurrentLanguage((EnumProgramLanguage)ctlLangueRadio.SelectedItem);
        }
    }

    #endregion

    #region Methods

    private void InitForm()
    {
        lblVersionLogiciel.Text = string.Format("{0} {1}", Project.Localizer["SplashScreenPelviRenForm.Control.lblVersionLogiciel", LocalizedGroup.Controls], Assembly.GetExecutingAssembly().GetName().Version.ToString().Remove(Assembly.GetExecutingAssembly().GetName().Version.ToString().Length - 2));

        // Langue en cours.
        ctlLangueRadio.SelectedItem ??= ProgramOptions.CurrentProgramOptions.ActiveLanguage;

        // InitForm runs on load and after each language switch, so these font styles are applied
        // again each time.
        btnLancerLogiciel.Font = new Font(btnLancerLogiciel.Font, FontStyle.Bold);
        lblCredit.Font = new Font(lblCredit.Font, FontStyle.Regular);
        lblInfoLogiciel.Font = new Font(lblInfoLogiciel.Font, FontStyle.Regular);
    }

    private void ChargeControls()
    {
        // Langues.
        GuiTools.CreateRadioGroupFromEnum(typeof(EnumProgramLanguage), ctlLangueRadio, null);
        // The Old member is removed, so only the other languages are offered.
        ctlLangueRadio.RemoveItem(EnumProgramLanguage.Old);
    }

    /// <summary>
    /// The new modifier hides a base member of the same name; this version also relocalizes
    /// tooltips and refreshes the labels through InitForm.
    /// </summary>
    new private void SwitchCurrentLanguage(EnumProgramLanguage selectedLanguage)
    {
        GuiTools.SwitchCurrentLanguage(selectedLanguage);
        // On localise les tooltips.
        TsLocalizer.Localize(this, kReaToolTip, 70);
        InitForm();
    }

    #endregion

    private void SplashScreenPelviRenForm_Shown(object sender, EventArgs e)
    {
        // Without arguments the window just waits for a button.
        if (arguments.Length == 0)
            return;

        string file = arguments[0];
        // The extension is compared without its dot and upper-cased, e.g. plan.prj gives PRJ,
        // against the configured project extension; otherwise nothing happens.
        if (File.Exists(file) && Path.GetExtension(file)?.Replace(".", "").ToUpperInvariant() == Configuration.GetProjectFileExtension())
        {
            Hide();
            DialogResult reponse = DialogResult.Cancel;
            using (DisclaimerPelviRen dis = new())
            {
                reponse = dis.ShowDialog();
            }

            if (reponse == DialogResult.OK)
            {
                // Unlike the button path, which passes an empty string, the main window receives
                // the file path here.
                MainForm mainForm = new(file);
                MainForm.Instance = mainForm;
                using (mainForm)
                {
                    MainForm.Instance.ShowDialog();
                }
            }
            else
            {
                Show();
            }
        }
    }

    private void lnkAMSheetpiling_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
    {
        GuiHelper.ShellExecute("https://partner.example");
    }
}
