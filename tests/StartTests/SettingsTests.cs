/*
 * Each test points Configuration.ConfigurationFolder at a fresh folder and starts from new default
 * ProgramOptions loaded in English, and Dispose restores the folder and clears the statics.
 * NextStart simulates a restart: it clears the current options and invokes Program's private
 * LoadProgramOptions, so a value survives only if it was saved to ProgramOptions.xml in that
 * folder. Private event handlers of the splash and of the main window are invoked by reflection
 * through Call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using KRea.CommonLibrary.SingletonClasses;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;

/// <summary>
/// The start's settings: the splash's language buttons, the program options and the recent projects kept in
/// ProgramOptions.xml and read back at the next start, the licence manager that cannot be started here, and the main
/// window that gives the splash back when it closes.
/// </summary>
public class SettingsTests : IDisposable
{
    /// <summary>
    /// xUnit builds one instance per test, so each test gets its own folder and never shares
    /// ProgramOptions.xml with another.
    /// </summary>
    private readonly string _folder = ProjectFixture.NewFolder();
    /// <summary>
    /// Captured before the constructor changes the global folder, so that Dispose can put it back.
    /// </summary>
    private readonly string _configurationFolder = Configuration.ConfigurationFolder;

    public SettingsTests()
    {
        ProjectFixture.KeepMessagesInTheLog();
        Configuration.ConfigurationFolder = _folder;
        ProgramOptions.CurrentProgramOptions = new ProgramOptions();
        Localizer.Instance.Load(EnumProgramLanguage.English);
    }

    public void Dispose()
    {
        Configuration.ConfigurationFolder = _configurationFolder;
        ProgramOptions.CurrentProgramOptions = null;
        MainForm.CurrentSplashScreen = null;
        // The existence check keeps the recursive delete from throwing when no folder remains.
        if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
    }

    /// <summary>
    /// Invokes a private instance method by name; an exception thrown inside it arrives wrapped in
    /// a TargetInvocationException.
    /// </summary>
    private static void Call(object target, string method, params object[] args)
    {
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
    }

    /// <summary>
    /// What the next start does with ProgramOptions.xml.
    /// </summary>
    private static ProgramOptions NextStart()
    {
        // Clearing the options first ensures that what is returned was built by LoadProgramOptions
        // and is not the object the test left behind.
        ProgramOptions.CurrentProgramOptions = null;
        typeof(Program).GetMethod("LoadProgramOptions", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        return ProgramOptions.CurrentProgramOptions;
    }

    [Fact]
    public void The_language_buttons_of_the_splash_switch_its_texts_and_the_next_start_keeps_the_language()
    {
        ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();
        using var splash = new SplashScreenKReaForm(new string[0]);
        // As its load leaves it: the manager of the licence search (no licence here).
        var licenseManager = new KreaSplashScreenLicenseManager(ProgramOptions.CurrentProgramOptions, ProtectionHelper.Protection, Customizer.Instance, Logger.Instance);
        licenseManager.AutoSearchLicense();
        // The splash keeps its manager in a private field; setting it gives the language handlers
        // the manager they would find after a load, which they use to refresh the licence label.
        typeof(SplashScreenKReaForm).GetField("licenseManager", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(splash, licenseManager);
        var quit = splash.Controls.Find("btnQuitter", true).OfType<KReaButton>().Single();
        var licence = splash.Controls.Find("lblLicence", true).OfType<KReaLabel>().Single();

        // The splash itself is passed as the sender, as a real click on it would pass it.
        Call(splash, "lblFrancais_Click", splash, EventArgs.Empty);
        Assert.Equal("Quitter", quit.Text);
        Assert.StartsWith("Aucune licence trouvée", licence.Text);
        Assert.Equal(EnumProgramLanguage.French, ProgramOptions.CurrentProgramOptions.ActiveLanguage);

        Call(splash, "pbxSpanish_Click", splash, EventArgs.Empty);
        Assert.Equal("Salir", quit.Text);

        // Only a saved language can be read from the file, so the handler must have saved Spanish
        // for the next start to read it.
        Assert.Equal(EnumProgramLanguage.Spanish, NextStart().ActiveLanguage);
    }

    [Fact]
    public void The_program_options_are_read_back_at_the_next_start_and_an_unreadable_file_gives_the_defaults()
    {
        ProgramOptions options = ProgramOptions.CurrentProgramOptions;
        options.ProjectFilesFolder = _folder;
        options.ActiveLanguage = EnumProgramLanguage.Spanish;
        // As the main window's options item hands on the user's choice and saves it.
        using (var form = new ProgramOptionsForm(options))
        {
            // The unit system is picked on the radio control and then copied into the options by
            // GetResults.
            form.Controls.Find("ctlUnitesRadio", true).OfType<KReaRadioButton>().Single().SelectedItem = EnumUnitSystem.MetricSystem3_t;
            form.GetResults(options);
        }
        Assert.True(options.Save());

        ProgramOptions read = NextStart();
        // A distinct object shows that the values were read back from the file and not carried
        // over in memory.
        Assert.NotSame(options, read);
        Assert.Equal(EnumUnitSystem.MetricSystem3_t, read.DefaultUnitSystem);
        Assert.Equal(EnumProgramLanguage.Spanish, read.ActiveLanguage);
        Assert.Equal(_folder, read.ProjectFilesFolder);

        // The file is truncated, malformed XML; loading it must not throw and must give the
        // defaults, MetricSystem1_KN units and English.
        File.WriteAllText(Configuration.GetConfigurationFilePath("ProgramOptions.xml"), "<ProgramOptions><DefaultUnitSystem>");
        read = NextStart();
        Assert.Equal(EnumUnitSystem.MetricSystem1_KN, read.DefaultUnitSystem);
        Assert.Equal(EnumProgramLanguage.English, read.ActiveLanguage);
    }

    [Fact]
    public void The_recent_projects_keep_the_five_last_most_recent_first_without_repeats_for_the_next_start()
    {
        ProgramOptions options = ProgramOptions.CurrentProgramOptions;
        // Six additions with a limit of five: p1 drops out, and the newest entry comes first.
        for (int i = 1; i <= 6; i++) options.AddRecentOpenedProject("p" + i + ".kbv");
        Assert.Equal(new[] { "p6.kbv", "p5.kbv", "p4.kbv", "p3.kbv", "p2.kbv" }, options.RecentOpenedProjects);

        // Re-adding p3 moves it to the front instead of duplicating it, and the empty name is
        // ignored, which leaves p3, p6, p5, p4, p2.
        options.AddRecentOpenedProject("p3.kbv");
        options.AddRecentOpenedProject("");
        Assert.Equal(new[] { "p3.kbv", "p6.kbv", "p5.kbv", "p4.kbv", "p2.kbv" }, options.RecentOpenedProjects);

        // The list is saved along with the options, so its order survives the restart.
        Assert.Equal(options.RecentOpenedProjects, NextStart().RecentOpenedProjects);
    }

    [Fact]
    public void A_licence_manager_that_cannot_be_started_reports_no_licence_update()
    {
        // LM Solnerex.exe (010, a WPF program) stands beside the program, but cannot run under Mono.
        MethodInfo existsUpdate = typeof(ProtectionHelper).Assembly.GetType("KRea.Protection.LMSolnerexManager").GetMethod("ExistsUpdate");

        // ExistsUpdate is static, takes a long key id and returns a task; its Result must be false
        // when the manager cannot run.
        var update = (Task<bool>)existsUpdate.Invoke(null, new object[] { 123456L });

        Assert.False(update.Result);
    }

    [Fact]
    public void Closing_the_main_window_gives_the_splash_back()
    {
        ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();
        ExternalDataSoils.Instance = new ExternalDataSoils();
        Project.ActiveProject = null;
        // An invisible form is enough to observe the splash becoming visible again.
        using var splash = new Form { Opacity = 0 };
        MainForm.CurrentSplashScreen = splash;
        using var mainForm = new MainForm("") { Opacity = 0 };
        MainForm.Instance = mainForm;

        // A user close with Cancel initially false; the handler could set Cancel, so the test
        // checks that it stays false.
        var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
        Call(mainForm, "MainForm_FormClosing", mainForm, closing);

        Assert.False(closing.Cancel);
        Assert.True(splash.Visible);
        // The close handler also clears the static MainForm.Instance.
        Assert.Null(MainForm.Instance);
    }
}
