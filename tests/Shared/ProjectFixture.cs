using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KRea.Files;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

// The program keeps its active project, options, unit system and localizer in statics: the tests run one after the other.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Shared by the test projects (each links this file): the program started as the tests need it, the project they
/// work on, and the user's typing in a screen.
/// </summary>
internal static class ProjectFixture
{
    /// <summary>
    /// The program shows an exception in a message box, which would block a test run: keep them in the log alone.
    /// </summary>
    internal static void KeepMessagesInTheLog()
    {
        typeof(ExceptionManager).GetField("silentMode", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
    }

    /// <summary>
    /// The program in French and in kN, numbers in the invariant culture, exceptions kept in the log.
    /// </summary>
    internal static void StartInFrench()
    {
        KeepMessagesInTheLog();
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        ProgramOptions.CurrentProgramOptions = new ProgramOptions { DefaultUnitSystem = EnumUnitSystem.MetricSystem1_KN, ActiveLanguage = EnumProgramLanguage.French };
        Localizer.Instance.Load(EnumProgramLanguage.French);
    }

    /// <summary>
    /// A new empty single-wall project, the active one; given a file name, its file in a folder of its own.
    /// </summary>
    internal static Project NewEmptyProject(string fileName = null)
    {
        StartInFrench();
        Project project = new Project(new ProjectOptionsSimpleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French), new XmlProjectCodec());
        Project.ActiveProject = project;
        project.InitSource();
        if (fileName != null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "kreatests" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            project.ProjectFilePath = Path.Combine(folder, fileName);
        }
        return project;
    }

    /// <summary>
    /// A single wall from 0 down to -12 in a sand over a clay from -6, water at -2, and a first phase that excavates
    /// to -3 on the left.
    /// </summary>
    internal static Project NewProject(string fileName = null)
    {
        Project project = NewEmptyProject(fileName);
        project.DonneesProjet1.CouchesSol.Add(new Soil(0, 18, 10, 30, 0, 0, 0, 0, 0.5, 1, 1, 0.33, 3, 0, 0, 20000, 0, 0.1, 10000) { Nom = "Sable" });
        project.DonneesProjet1.CouchesSol.Add(new Soil(-6, 20, 11, 25, 10, 0, 0, 0, 0.6, 1, 1, 0.4, 2.5, 1.2, 3.1, 15000, 0, 0.1, 10000) { Nom = "Argile" });
        project.DonneesProjet1.NiveauPhreatique.Value = -2;
        ProprietesEcran ecran = project.DonneesProjet1.ProprietesEcran;
        ecran.CoteTeteEcran.Value = 0;
        ecran.CotePiedEcran.Value = -12;
        SectionEcran section = new SectionEcran();
        section.CoteSection.Value = -12;
        section.ProduitInertieSection.Value = 150000;
        section.PoidsSurfaciqueSection.Value = 5;
        ecran.Sections.Add(section);

        Phase phase = project.AddNewPhase();
        ActionExcavationEau excavation = new ActionExcavationEau(phase);
        excavation.NiveauExcavation.Value = -3;
        phase.Actions.Add(excavation);
        return project;
    }

    internal static T Part<T>(Control control, string name) where T : Control
    {
        return control.Controls.Find(name, true).OfType<T>().Single();
    }

    /// <summary>
    /// The user types <paramref name="text"/> in the field's box and presses Enter.
    /// </summary>
    internal static void Type(KReaLabelValue field, string text)
    {
        KReaTextBox box = Part<KReaTextBox>(field, "txtTextbox");
        box.IsBeingModified = false;
        box.Text = text;
        // Entering the box starts the edit, as OnEnter does.
        box.IsBeingModified = true;
        typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
    }
}
