using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KRea.Files;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Meshers.Models;

// The program keeps its active project, options, unit system and localizer in statics: the tests run one after the other.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Shared by the test projects (each links this file): the program started as the tests need it, the project they
/// work on, its calculation behind the licence check, the main form holding it, and the user's typing in a screen.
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
    /// What the program writes to its application log while the work runs, as its log file has it. Kept in this
    /// process: another run of the tests from this folder writes to the same file meanwhile.
    /// </summary>
    internal static string Logged(Action work)
    {
        var memory = new log4net.Appender.MemoryAppender();
        // Once the program has read its log settings, which set the logger's own appenders.
        _ = Logger.Instance;
        var application = (log4net.Repository.Hierarchy.Logger)log4net.LogManager.GetLogger("Application").Logger;
        application.AddAppender(memory);
        try
        {
            work();
        }
        finally
        {
            application.RemoveAppender(memory);
        }
        return string.Concat(memory.GetEvents().Select(e => e.RenderedMessage + Environment.NewLine + e.GetExceptionString()));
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
            project.ProjectFilePath = Path.Combine(NewFolder(), fileName);
        return project;
    }

    /// <summary>
    /// A 3D project of one phase, its mesh a single 1 m square wall plate (on wall 1, nodes 1 to 4 from the head at 0
    /// down to -1), active in that phase; its calculation folder made, for the 3D kernel's result files.
    /// </summary>
    internal static Project New3DProjectOfOnePlate(string fileName)
    {
        Project project = NewEmptyProject(fileName);
        project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
        Phase phase = project.AddNewPhase();
        var n1 = new PopulatedMeshNode(1, 0, 0, 0); var n2 = new PopulatedMeshNode(2, 1, 0, 0);
        var n3 = new PopulatedMeshNode(3, 1, 0, -1); var n4 = new PopulatedMeshNode(4, 0, 0, -1);
        var quad = new PopulatedMeshQuad(1, n1, n2, n3, n4) { IsActif = true };
        var mesh = new MesherResults();
        mesh.PopulatedMeshNodes.AddRange(new[] { n1, n2, n3, n4 });
        mesh.PopulatedMeshQuads.Add(quad);
        mesh.QuadToScreens[1] = 1;
        mesh.PhasageResults[phase.Identifiant] = new PhasageResults();
        mesh.PhasageResults[phase.Identifiant].Quads.Add(quad);
        project.Structure3D = new Structure3D { MeshResults = mesh };
        Directory.CreateDirectory(Tools.GetCalculationDirectoryPath(project.ProjectFilePath));
        return project;
    }

    /// <summary>
    /// A new empty folder of the machine's temporary folder.
    /// </summary>
    internal static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "kreatests" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return folder;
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

    /// <summary>
    /// The kernel (its stand-in, beside KRea) run on the calculation files <paramref name="calcul"/> as Project.Calcule
    /// starts it behind its licence check.
    /// </summary>
    internal static void RunTheKernel(string calcul)
    {
        string programDirectory = Path.GetDirectoryName(new Uri(typeof(Project).Assembly.CodeBase).LocalPath);
        // Another run of the tests from this folder hands its own files to the kernel through the same list: one at a
        // time.
        using (var turn = new FileStream(Path.Combine(programDirectory, "inputEcran.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
        {
            for (DateTime asked = DateTime.Now; ; Thread.Sleep(100))
            {
                try
                {
                    turn.Lock(0, 1);
                    break;
                }
                catch (IOException) when (DateTime.Now - asked < TimeSpan.FromMinutes(2))
                {
                }
            }
            File.WriteAllText(Path.Combine(programDirectory, "inputEcran.txt"), "\"" + calcul + ".ik001\"", System.Text.Encoding.GetEncoding(1252));
            using (Process kernel = Process.Start(new ProcessStartInfo(Path.Combine(programDirectory, "ecran_ldk.exe")) { UseShellExecute = false, WorkingDirectory = programDirectory }))
            {
                Xunit.Assert.True(kernel.WaitForExit(60000));
                Xunit.Assert.Equal(0, kernel.ExitCode);
            }
        }
    }

    /// <summary>
    /// The project calculated behind the licence check, as Project.Calcule does it: checked, saved, its kernel files
    /// encoded, the kernel run, its results read back into the phases and their envelopes built.
    /// </summary>
    internal static Project Calculate(Project project)
    {
        project.CheckIntegrity();
        project.Save();
        string calcul = Tools.GetCalculationFilePathWithoutExtension(project.ProjectFilePath);
        EncoderHelper.ProjectEncoder(project).Encode(project, calcul);
        RunTheKernel(calcul);
        Xunit.Assert.True(project.ChargeResultats(EncoderHelper.ProjectDecoder(project)));
        return project;
    }

    /// <summary>
    /// The main form holding <paramref name="project"/>, as its Load builds its controls (not shown: Load would open
    /// the project selection).
    /// </summary>
    internal static MainForm OpenInTheMainForm(Project project)
    {
        MainForm.Instance = new MainForm();
        typeof(MainForm).GetMethod("ChargeControls", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(MainForm.Instance, null);
        MainForm.SetActiveProject(project);
        return MainForm.Instance;
    }

    /// <summary>
    /// The fixture's sand typed by the user in the soil layers form (its water at -2).
    /// </summary>
    internal static void TypeTheSand(Control form)
    {
        foreach (var field in new[] { ("txtNom", "Sable"), ("txtNiveauToitCouche", "0"), ("txtPoidsVolumiqueHumide", "18"), ("txtPoidsVolumiqueDejauge", "10"),
                                      ("txtAngleFrottement", "30"), ("txtCohesion", "0"), ("txtCoefPousseeActive", "0.33"), ("txtCoefPousseePassive", "3"),
                                      ("txtCoefPousseeTerre", "0.5"), ("txtCoefReaction", "20000"), ("txtZw", "-2"), ("txtObliquitePoussee", "0"),
                                      ("txtObliquiteButee", "0"), ("txtCoefPousseeCohesion", "0"), ("txtCoefButeeCohesion", "0") })
            Type(form.Controls.Find(field.Item1, true).OfType<KReaLabelValue>().First(), field.Item2);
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
        Type(Part<KReaTextBox>(field, "txtTextbox"), text);
    }

    /// <summary>
    /// The user types <paramref name="text"/> in the box and presses Enter.
    /// </summary>
    internal static void Type(KReaTextBox box, string text)
    {
        box.IsBeingModified = false;
        box.Text = text;
        // Entering the box starts the edit, as OnEnter does.
        box.IsBeingModified = true;
        typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
    }
}
