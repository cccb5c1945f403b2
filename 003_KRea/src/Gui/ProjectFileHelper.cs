/*
 * Loads a project file from disk and brings it up to the current format. It decodes the XML, makes
 * the result the active project, stamps the running program version, upgrades older formats,
 * reloads partial factors and saves converted files under the current extension. It then checks
 * integrity, loads any saved results with a decoder chosen by project type, and runs the pile and
 * licence checks. The steps run in a fixed order because later steps read state that earlier ones
 * set.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using KRea.Customization;
using KRea.Files;
using KRea.Files.Project3DCodec;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui;

public class ProjectFileHelper
{
    /// <summary>
    /// Returns null for a null path, a missing file or a file the codec cannot decode. Otherwise it
    /// returns the loaded project, which is also left as the active project.
    /// </summary>
    public static Project? LoadProject(string? filePath)
    {
        if (filePath is null)
        {
            return null;
        }

        if (!File.Exists(filePath))
        {
            return null;
        }

        // The timer is reset after each logged stage, so each DEBUG line gives the duration of
        // that stage only.
        var timerFullLoad = DateTime.Now;
        var project = XmlProjectCodec.LoadFromFile(filePath);

        if (project is null)
        {
            return null;
        }
        // The upgrades, saves and checks below read the active project (levels, units).
        Project.ActiveProject = project;

        // The wait cursor stays on until results are loaded and is reset before the post-load
        // tasks, which may show message boxes.
        Cursor.Current = Cursors.WaitCursor;

        var spanFactory = DateTime.Now - timerFullLoad;

        timerFullLoad = DateTime.Now;
        Logger.Instance?.Log(LogLevel.DEBUG,
            "Durée FactoryFromFile : " + spanFactory.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

        project.UpdateReferencesAfterProjectLoad();

        var fileVersionOnDisk = project.ProgramVersion;
        UpdateSoftwareVersion(project);

        // Results are cleared for every file that does not carry the current extension, so only
        // files already in the current format keep their results.
        if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() !=
            Configuration.GetProjectFileExtension())
        {
            project.ClearAllResults(true);
        }

        var span = DateTime.Now - timerFullLoad;
        timerFullLoad = DateTime.Now;
        Logger.Instance?.Log(LogLevel.DEBUG,
            "Durée UpdateReferencesAfterProjectLoad : " + span.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

        //Mise à jour du projet ancien format
        UpgradeIfV2(project, filePath);
        // Runs after the V2 upgrade and before the V3 and V4 steps, which may save the project, so
        // a saved file carries the refreshed coefficients.
        UpdatePartialFactor(project);

        span = DateTime.Now - timerFullLoad;
        timerFullLoad = DateTime.Now;
        Logger.Instance?.Log(LogLevel.DEBUG,
            "Durée UpgradeProject (si pas v4) : " + span.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));


        // V3 files are upgraded and saved under the current extension. Files in other formats,
        // except V2, are saved back only when their stored path differs from the path they were
        // opened from.
        UpgradeIfV3(project, filePath);

        UpgradeIfV4(project, filePath);

        span = DateTime.Now - timerFullLoad;
        timerFullLoad = DateTime.Now;
        Logger.Instance?.Log(LogLevel.DEBUG,
            "Durée Sauvegarde : " + span.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

        project.CheckIntegrity();

        if (File.Exists(project.GetResultFilePath()))
        {
            // Non-3D projects use the decoder that EncoderHelper picks for the project; 3D
            // projects use Res3DDecoder and need the mesh rebuilt afterwards.
            if (project.ProjectOptions.TypeProjet != EnumTypeProjet.Projet3D)
            {
                var projectDecoder = EncoderHelper.ProjectDecoder(project);
                var res = projectDecoder.ChargeResultatsProjet(project);


                span = DateTime.Now - timerFullLoad;
                timerFullLoad = DateTime.Now;
                Logger.Instance?.Log(LogLevel.DEBUG,
                    "Durée chargement résultats : " + span.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));


                // Envelopes are built only when results were actually read.
                if (res)
                {
                    project.CreateEnveloppes();
                    span = DateTime.Now - timerFullLoad;
                    Logger.Instance?.Log(LogLevel.DEBUG,
                        "Durée calcul enveloppes : " + span.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));
                }
            }
            else
            {
                var projectDecoder = new Res3DDecoder();
                var res = projectDecoder.ChargeResultatsProjet(project);
                // The mesh the results are read on is not saved with the project: it is made again, as the calculation made it.
                if (res)
                    project.Structure3D.MeshResults = new KReaBusinessLibrary.Meshers.MesherSolnerex().MeshProject(project);

                span = DateTime.Now - timerFullLoad;
                timerFullLoad = DateTime.Now;
                Logger.Instance?.Log(LogLevel.DEBUG,
                    "Durée chargement résultats : " + span.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));
            }
        }


        Cursor.Current = Cursors.Default;

        ExecuteTasksAfterProjectLoad(project);

        return project;
    }

    /// <summary>
    /// A V4 file keeps its data as decoded but is saved under the current extension. If that name
    /// is taken, a free one is found so that no existing project is overwritten. The V4 file itself
    /// is not deleted here.
    /// </summary>
    private static void UpgradeIfV4(Project project, string filePath)
    {
        if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() ==
            Configuration.GetV4ProjectFileExtension())
        {
            var newFilePath = Tools.GetFilePathWithoutExtension(filePath) + "." +
                              Configuration.GetProjectFileExtension();

            project.ProjectFilePath = newFilePath;

            if (File.Exists(project.ProjectFilePath))
            {
                project.ProjectFilePath = Tools.FindNewFreeProjectName(project.ProjectFilePath);
            }

            project.Save();
        }
    }

    /// <summary>
    /// If the project needs the complete version and the user holds only an LT login, a complete
    /// login is tried, and a message is shown if it fails. A project that does not need the
    /// complete version logs the complete licence out.
    /// </summary>
    private static void ExecuteTasksAfterProjectLoad(Project project)
    {
        CheckSelectedPilesInProject(project);

        if (project.NeedCompleteVersion())
        {
            if (!ProtectionHelper.Protection.IsLoggedInComplete && ProtectionHelper.Protection.IsLoggedInLT)
            {
                if (!ProtectionHelper.Protection.TryLogInComplete())
                {
                    Customizer.ShowMessageBox(
                        Project.Localizer["MainForm.NoCompleteLicence", LocalizedGroup.MessageBox],
                        MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
        }
        else
        {
            ProtectionHelper.Protection.LogOutComplete();
        }
    }

    /// <summary>
    /// Runs only for the kMb program, so the flag passed to CheckSelectedPiles is always true.
    /// Warning and info messages are shown in separate boxes, the warning first, and each only when
    /// it is non-empty.
    /// </summary>
    private static void CheckSelectedPilesInProject(Project project)
    {
        if (Configuration.ProgramName != Configuration.EnumProgram.kMb)
        {
            return;
        }

        project.CheckSelectedPiles(out var warningMessage, out var infoMessage,
            Configuration.ProgramName == Configuration.EnumProgram.kMb);

        if (!String.IsNullOrEmpty(warningMessage))
        {
            Customizer.ShowMessageBox(warningMessage, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        if (!String.IsNullOrEmpty(infoMessage))
        {
            Customizer.ShowMessageBox(infoMessage, MessageBoxButtons.OK, MessageBoxIcon.None);
        }
    }

    /// <summary>
    /// The else branch skips V2 files, so a file in the old format is upgraded in memory but not
    /// saved at load.
    /// </summary>
    private static void UpgradeIfV3(Project project, string filePath)
    {
        if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() ==
            Configuration.GetV3ProjectFileExtension())
        {
            ProjectUpgrader.UpgradeProject(project);

            var newFilePath = Tools.GetFilePathWithoutExtension(filePath) + "." +
                              Configuration.GetProjectFileExtension();

            project.ProjectFilePath = newFilePath;

            if (File.Exists(project.ProjectFilePath))
            {
                project.ProjectFilePath = Tools.FindNewFreeProjectName(project.ProjectFilePath);
            }

            project.Save();
        }
        else if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() !=
                 Configuration.GetOldProjectFileExtension())
        {
            if (project.ProjectFilePath != filePath)
            {
                project.ProjectFilePath = filePath;
                project.Save();
            }
        }
    }

    /// <summary>
    /// There are three cases. Personnalises with no MEL coefficients is switched to
    /// NF94_282_Eurocode7 and takes its values. Any other named set is reloaded for the current
    /// program, overwriting the stored values. Personnalises with MEL coefficients is left
    /// unchanged.
    /// </summary>
    private static void UpdatePartialFactor(Project project)
    {
        //Conversion d'un projet avec des coefficients perso pour le summer 2025 qui utilise maintenant les fichiers de coefficients
        if (project.ProjectOptions.PartialCoefs.CoefficientsPartielsName ==
            ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises && project.ProjectOptions.PartialCoefs.CoefficientsMEL.IsEmpty())
        {
            project.ProjectOptions.PartialCoefs.CoefficientsPartielsName =
                ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7;
            project.ProjectOptions.PartialCoefs.CopyFrom(ProgramCoefficientsPartiels.Instance
                .GetCoefficientsPartielsByNormeForCurrentProgram(
                    ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7));
        }
        else if (project.ProjectOptions.PartialCoefs.CoefficientsPartielsName !=
                 ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
        {
            project.ProjectOptions.PartialCoefs.CopyFrom(ProgramCoefficientsPartiels.Instance
                .GetCoefficientsPartielsByNormeForCurrentProgram(project.ProjectOptions.PartialCoefs
                    .CoefficientsPartielsName));
        }
    }

    /// <summary>
    /// Upgrades in memory only; nothing here saves the file.
    /// </summary>
    private static void UpgradeIfV2(Project project, string filePath)
    {
        if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() ==
            Configuration.GetOldProjectFileExtension())
        {
            ProjectUpgrader.UpgradeProject(project);
        }
    }

    /// <summary>
    /// Builds the version stamp from the program name, the localized version label and the assembly
    /// version, separated by spaces. It overwrites the version read from the file.
    /// </summary>
    public static void UpdateSoftwareVersion(Project project)
    {
        var version = Assembly.GetExecutingAssembly().GetName().Version;
        var versionLocalized = Project.Localizer["AProposKReaForm.Control.lblVersion", LocalizedGroup.UI];
        project.ProgramVersion = $"{Configuration.ProgramName} {versionLocalized} {version}";
    }
}
