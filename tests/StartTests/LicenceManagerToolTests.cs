using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.Customization;
using KRea.Gui.Forms;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;

/// <summary>
/// The licence manager (010's LM Solnerex.exe), which KRea's build copies to Tools/LMT beside the program: the licence
/// screen the splash opens starts it; under Mono the WPF tool cannot run, and the program says so and goes on.
/// </summary>
public class LicenceManagerToolTests
{
    [Fact]
    public void The_licence_screen_starts_the_licence_manager_beside_the_program_and_reports_that_it_cannot_run_here()
    {
        ProjectFixture.KeepMessagesInTheLog();
        ProgramOptions.CurrentProgramOptions = new ProgramOptions();
        Localizer.Instance.Load(EnumProgramLanguage.English);
        ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();
        using var splash = new SplashScreenKReaForm(new string[0]);
        // As its load leaves it: the manager of the licence search (no licence here).
        var licenseManager = new KreaSplashScreenLicenseManager(ProgramOptions.CurrentProgramOptions, ProtectionHelper.Protection, Customizer.Instance, Logger.Instance);
        licenseManager.AutoSearchLicense();
        typeof(SplashScreenKReaForm).GetField("licenseManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(splash, licenseManager);
        string message = null;
        var answers = new Dictionary<string, Action<Form>>
        {
            ["LicenseForm"] = User.Press("btnOpenLmts"),
            ["MessageBoxForm"] = box =>
            {
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.DialogResult = DialogResult.OK;
            },
        };

        using (var user = new User(answers))
        {
            User.Press(splash, "btnIcl");
            // The licence screen stays open after the message, until the user closes it.
            Assert.Equal(new[] { "LicenseForm", "MessageBoxForm", "LicenseForm" }, user.Met);
        }

        Assert.StartsWith("The licence manager (Tools\\LMT\\LM Solnerex.exe) could not run:", message);
        Assert.Contains("PresentationFramework", message);
    }
}
