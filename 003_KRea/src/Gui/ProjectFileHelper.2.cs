/*
 * Loads a project file and brings it up to the current format. LoadProject decodes the XML and
 * makes the result the active project through MainForm. It then applies upgrades chosen by file
 * extension, refreshes partial coefficients, reloads stored results, and runs licence and pile
 * checks. After SetActiveProject the helpers work on Project.ActiveProject rather than on the
 * local variable, so the order of calls matters. The duration of each stage is logged at DEBUG
 * level.
 */
using KReaBusinessLibrary;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using KRea.CommonLibrary;
using KRea.Customization;
using KRea.Files;
using KRea.Protection;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using KRea.Gui.Forms;
using KRea.Files.Project3DCodec;

namespace KRea.Gui
{
    public class ProjectFileHelper
    {
        /// <summary>
        /// Returns false, leaving the active project untouched, when the path is null, the file is
        /// missing or decoding yields null. Otherwise it returns true after every step has run.
        /// Exceptions from the later steps are not caught here.
        /// </summary>
        public static bool LoadProject(string? filePath)
        {
            if (filePath == null) return false;
            if (!File.Exists(filePath)) return false;

            DateTime tempsTemp = DateTime.Now;

            Project? project = XmlProjectCodec.LoadFromFile(filePath);
            if (project == null) return false;

            // The wait cursor is set only after decoding succeeds, so the early returns leave the
            // cursor as it was.
            Cursor.Current = Cursors.WaitCursor;

            TimeSpan tempsEcoule = DateTime.Now - tempsTemp;
            tempsTemp = DateTime.Now;
            Logger.Instance?.Log(LogLevel.DEBUG, "Durée FactoryFromFile : " + tempsEcoule.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

            // References are rebuilt on the decoded object before it is published as the active
            // project.
            project.UpdateReferencesAfterProjectLoad();

            UpdateSoftwareVersion(project);
            MainForm.SetActiveProject(project);

            // The extension is compared without its dot and in upper case, so ".abc" and "ABC" are
            // the same. Any file whose extension is not the current project extension has its
            // results cleared here.
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() != Configuration.GetProjectFileExtension()) Project.ActiveProject.ClearAllResults();

            tempsEcoule = DateTime.Now - tempsTemp;
            tempsTemp = DateTime.Now; Logger.Instance?.Log(LogLevel.DEBUG, "Durée UpdateReferencesAfterProjectLoad : " + tempsEcoule.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

            // Upgrade steps run oldest format first: the old-extension upgrade here, then the V3
            // upgrade and save, then the V4 rename and save.
            UpgradeIfV2(filePath);

            // Coefficients are refreshed before the saves in UpgradeIfV3 and UpgradeIfV4, so files
            // written there already carry the refreshed values.
            UpdatePartialFactor();

            tempsEcoule = DateTime.Now - tempsTemp;
            tempsTemp = DateTime.Now;
            Logger.Instance?.Log(LogLevel.DEBUG, "Durée UpgradeProject (si pas v4) : " + tempsEcoule.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

            UpgradeIfV3(filePath);

            UpgradeIfV4(filePath);

            tempsEcoule = DateTime.Now - tempsTemp;
            tempsTemp = DateTime.Now;
            Logger.Instance?.Log(LogLevel.DEBUG, "Durée Sauvegarde : " + tempsEcoule.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

            // Results are read only when a result file exists. 3D projects use their own decoder
            // and never build envelopes.
            if (File.Exists(Project.ActiveProject.GetResultFilePath()))
            {
                if (Project.ActiveProject.ProjectOptions.TypeProjet != DonneesInitiales.EnumTypeProjet.Projet3D)
                {
                    IResultDecoder resultDecoder = EncoderHelper.ProjectDecoder(Project.ActiveProject);
                    bool chargementResultatOK = resultDecoder.ChargeResultatsProjet(Project.ActiveProject);
                    tempsEcoule = DateTime.Now - tempsTemp;
                    tempsTemp = DateTime.Now; Logger.Instance?.Log(LogLevel.DEBUG, "Durée chargement résultats : " + tempsEcoule.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

                    // Envelopes are built only when results loaded successfully. A failed result
                    // load still lets LoadProject return true.
                    if (chargementResultatOK)
                    {
                        Project.ActiveProject.CreateEnveloppes();
                        tempsEcoule = DateTime.Now - tempsTemp; //Calcul le temps écoulé
                        Logger.Instance?.Log(LogLevel.DEBUG, "Durée calcul enveloppes : " + tempsEcoule.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

                    }
                }
                else
                {
                    Res3DDecoder resultDecoder = new Res3DDecoder();
                    bool chargementResultatOK = resultDecoder.ChargeResultatsProjet(Project.ActiveProject);
                    tempsEcoule = DateTime.Now - tempsTemp;
                    tempsTemp = DateTime.Now;
                    Logger.Instance?.Log(LogLevel.DEBUG, "Durée chargement résultats : " + tempsEcoule.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));
                }

            }

            Cursor.Current = Cursors.Default;

            // Runs after the cursor is reset because these checks may show message boxes.
            ExecuteTasksAfterProjectLoad();

            return true;
        }

        /// <summary>
        /// A V4 file is redirected to the same name with the current extension, for example
        /// "dir\a.&lt;v4&gt;" becomes "dir\a.&lt;current&gt;". If that file already exists, a free
        /// name is looked up instead so the existing file is not overwritten, and then the project
        /// is saved. Unlike the V3 path, ProjectUpgrader is not called here.
        /// </summary>
        private static void UpgradeIfV4(string filePath)
        {
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() == Configuration.GetV4ProjectFileExtension())
            {
                string newFilePath = Tools.GetFilePathWithoutExtension(filePath) + "." + Configuration.GetProjectFileExtension();
                Project.ActiveProject.ProjectFilePath = newFilePath;
                if (File.Exists(Project.ActiveProject.ProjectFilePath))
                {
                    Project.ActiveProject.ProjectFilePath = Tools.findNewFreeProjectName(Project.ActiveProject.ProjectFilePath);
                }
                Project.ActiveProject.Save();
            }
        }

        /// <summary>
        /// A project that needs the complete version tries a complete login only when the session
        /// is LT and not yet complete, and shows a message if that login fails. A project that does
        /// not need it has its complete login released.
        /// </summary>
        private static void ExecuteTasksAfterProjectLoad()
        {
            CheckSelectedPilesInProject();
            if (Project.ActiveProject.NeedCompleteVersion())
            {
                if (!Protection.ProtectionHelper.Protection.IsLoggedInComplete && Protection.ProtectionHelper.Protection.IsLoggedInLT)
                {
                    if (!Protection.ProtectionHelper.Protection.TryLogInComplete())
                        Customizer.ShowMessageBox(Project.Localizer["MainForm.NoCompleteLicence"], MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            else
            {
                Protection.ProtectionHelper.Protection.LogOutComplete();
            }
        }

        /// <summary>
        /// Contrôle le type de tête sélectionné
        /// Accroche, condition d'exécution behavior mixte et si type de tête hors norme, affiche deux messages
        /// </summary>
        private static void CheckSelectedPilesInProject()
        {
            // Pile checks run only for the AM program, so the third argument of the next call is
            // always true when it is reached.
            if (Configuration.ProgramName != Configuration.EnumProgram.AM) return;

            string messagePieuxExclusHorsNorme, messageAvertissement;
            Project.ActiveProject.CheckSelectedPiles(out messagePieuxExclusHorsNorme, out messageAvertissement, Configuration.ProgramName == Configuration.EnumProgram.AM);
            if (!string.IsNullOrEmpty(messagePieuxExclusHorsNorme))
                Customizer.ShowMessageBox(messagePieuxExclusHorsNorme, MessageBoxButtons.OK, MessageBoxIcon.None);
            if (!string.IsNullOrEmpty(messageAvertissement))
                Customizer.ShowMessageBox(messageAvertissement, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// A V3 file is upgraded and saved under the current extension. Any other extension except
        /// the old one, including current and V4 files, is saved again only when the stored path
        /// differs from the opened path, for example after the file was copied or renamed.
        /// Old-extension files are not saved here.
        /// </summary>
        private static void UpgradeIfV3(string filePath)
        {
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() == Configuration.GetV3ProjectFileExtension())
            {
                ProjectUpgrader.UpgradeProject(Project.ActiveProject);
                string newFilePath = Tools.GetFilePathWithoutExtension(filePath) + "." + Configuration.GetProjectFileExtension();
                Project.ActiveProject.ProjectFilePath = newFilePath;
                Project.ActiveProject.Save();
            }
            else if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() != Configuration.GetOldProjectFileExtension())
            {
                if (Project.ActiveProject.ProjectFilePath != filePath)
                {
                    Project.ActiveProject.ProjectFilePath = filePath;
                    Project.ActiveProject.Save();
                }
            }
        }

        /// <summary>
        /// A custom set with empty MEL coefficients falls back to NF94_282_Eurocode7. A named norm
        /// is recopied from the program table so it follows the current values. A custom set that
        /// is not empty is left as it is.
        /// </summary>
        private static void UpdatePartialFactor()
        {
            if (Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises && Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsMEL.IsEmpty())
            {
                Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7;
                Project.ActiveProject.ProjectOptions.PartialCoefs.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7));
            }
            else if (Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
            {
                Project.ActiveProject.ProjectOptions.PartialCoefs.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName));
            }
        }

        /// <summary>
        /// The upgrade happens in memory only. The project keeps its old-format path, and
        /// UpgradeIfV3 skips the save for the old extension.
        /// </summary>
        private static void UpgradeIfV2(string filePath)
        {
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() == Configuration.GetOldProjectFileExtension())
                ProjectUpgrader.UpgradeProject(Project.ActiveProject);
        }

        /// <summary>
        /// Mise à jour de la version du projet
        /// </summary>
        /// <param name="project">Le projet pour lequel il faut mettre à jour la version</param>
        public static void UpdateSoftwareVersion(Project project)
        {
            string prefix = Project.Localizer["AProposKReaForm.Control.lblVersion"];
            Version? version = Assembly.GetExecutingAssembly().GetName().Version;
            project.ProgramVersion = $"{Configuration.ProgramName} {prefix} {version}";
        }
    }
}
