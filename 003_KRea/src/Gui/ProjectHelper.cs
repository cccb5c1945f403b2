using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using KRea.Customization;
using KRea.Files;
using KRea.Files.K0Codec;
using KRea.Gui.Forms;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.DonneesInitiales.ProjectOptions;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Stab;
using KReaBusinessLibrary.StructureAndProperties.RectParametricSection;
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Configuration = KReaBusinessLibrary.Configuration;

namespace KRea.Gui
{
    /// <summary>
    /// Opens a project file and makes it the active project, then runs the format upgrades, safety
    /// factor refresh, result reload and licence check.
    /// </summary>
    public class ProjectHelper
    {
        /// <summary>
        /// Returns false, with no project change, when the path is null, the file is gone, or the
        /// file cannot be read; true once the project is active.
        /// </summary>
        public static bool LoadProject(string filePath) {
            // On refait une sécurité sur l'existence du fichier car il peut avoir été surpprimé entre la liste des fichiers chargés par le programme
            // (MRUManager) et la procédure de sélection de fichier dans la fenêtre prévue à cet effet.
            if (filePath == null)
                return false;
            else if (!File.Exists(filePath))
                return false;

            // 27/04/2020 : mesure du temps pour améliorer la perfo
            DateTime start = DateTime.Now;

            // .........................
            // Chargement du projet
            // .........................
            Project tempLoadedProject = XmlProjectCodec.LoadFromFile(filePath);
            // Nothing has been changed at this point, so failing here leaves the current project
            // as it was.
            if (tempLoadedProject == null)
                return false;

            // Set after the read, so the wait cursor covers only the upgrade and result steps.
            Cursor.Current = Cursors.WaitCursor;

            TimeSpan elapsed = DateTime.Now - start;
            // demarrage nouveau chrono
            start = DateTime.Now;
            Logger.Instance?.Log(LogLevel.INFO, "Durée FactoryFromFile : " + elapsed.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

            // ..........................................................................
            // Affectation du projet chargé au projet dans le contexte de l'application
            // ..........................................................................
            MainForm.SetActiveProject(tempLoadedProject);

            // Si l'on ouvre pas en .kbv (donc en .kwin ou .k4), ce projet ne doit jamais avoir de résultats
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() != Configuration.GetProjectFileExtension())
                Project.ActiveProject.ClearAllResults(true);

            // References must be rebuilt before any upgrade or save below touches the project.
            Project.ActiveProject.UpdateReferencesAfterProjectLoad();
            // Captured before UpdateSoftwareVersion overwrites the stored version.
            string initialProgramVersion = Project.ActiveProject.ProgramVersion;

            // The new version string goes into any save made by the upgrades below.
            UpdateSoftwareVersion(Project.ActiveProject);

            elapsed = DateTime.Now - start;
            // demarrage nouveau chrono
            start = DateTime.Now;
            Logger.Instance?.Log(LogLevel.INFO, "Durée UpdateReferencesAfterProjectLoad : " + elapsed.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

            // 30/01/2016 : mise à jour mini de la version 3 --> 4 de KWIN
            UpgradeIfV2(filePath);

            // Update du coefficient partiel si besoin
            UpdatePartialFactor();

            elapsed = DateTime.Now - start;
            // demarrage nouveau chrono
            start = DateTime.Now;
            Logger.Instance?.Log(LogLevel.INFO, "Durée UpgradeProject (si pas v4) : " + elapsed.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

            // Order matters: the v3 step saves under the current extension, and the v4 step
            // renames and saves; each acts only on its own extension.
            UpgradeIfV3(filePath);
            UpgradeIfV4(filePath);

            elapsed = DateTime.Now - start;
            // demarrage nouveau chrono
            start = DateTime.Now;
            Logger.Instance?.Log(LogLevel.INFO, "Durée Sauvegarde : " + elapsed.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));

            /*------------------------------------------------
             *	Chargement des résultats si le fichier existe
             *------------------------------------------------*/
            string fileResults = Project.ActiveProject.GetResultFilePath();
            // Results are loaded only when the result file sits next to the project; files from
            // other extensions had their results cleared above.
            if (File.Exists(fileResults)) {
                bool resultatsLoaded = false;
                resultatsLoaded = Project.ActiveProject.ChargeResultats(new K0Decoder());
                elapsed = DateTime.Now - start;
                // demarrage nouveau chrono
                start = DateTime.Now;
                Logger.Instance?.Log(LogLevel.INFO, "Durée chargement résultats : " + elapsed.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));
                if (resultatsLoaded) {
                    // Envelopes are built from loaded results, so they are skipped when loading
                    // fails.
                    Project.ActiveProject.CreateEnveloppes();

                    // fin chrono
                    elapsed = DateTime.Now - start;
                    Logger.Instance?.Log(LogLevel.INFO, "Durée calcul enveloppes : " + elapsed.TotalMilliseconds.ToString(CultureInfo.InvariantCulture));
                }
            }

            // Réactivation du curseur
            Cursor.Current = Cursors.Default;

            // Ops a effectuer a la fin du chargement d'un projet
            ExecuteTasksAfterProjectLoad();

            return true;
        }

        /// <summary>
        /// Saves a .k4 file under the current extension; when that name is taken, a free name is
        /// chosen so the existing file is never overwritten.
        /// </summary>
        private static void UpgradeIfV4(string filePath) {
            // Mise à jour de la v4 vers la v5 (.k4 --> .kbv)
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() == Configuration.GetV4ProjectFileExtension()) {
                string newPathFile = Tools.GetFilePathWithoutExtension(filePath) + "." + Configuration.GetProjectFileExtension();
                Project.ActiveProject.ProjectFilePath = newPathFile;
                if (File.Exists(Project.ActiveProject.ProjectFilePath))
                    Project.ActiveProject.ProjectFilePath = Tools.findNewFreeProjectName(Project.ActiveProject.ProjectFilePath);

                Project.ActiveProject.Save();
            }
        }

        /// <summary>
        /// Runs after the cursor reset so message boxes show over a normal cursor.
        /// </summary>
        private static void ExecuteTasksAfterProjectLoad() {
            CheckSelectedPilesInProject();

            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran) {
                // Tries the second-wall licence only for a logged-in user who does not hold it
                // yet; on failure the project still opens with a warning.
                if ((!ProtectionHelper.Protection.IsLoggedInDoubleRideau) && ProtectionHelper.Protection.IsLoggedIn) {
                    if (!ProtectionHelper.Protection.TryLogInDoubleRideau())
                        Customizer.ShowMessageBox(Project.Localizer["MainForm.NoDoubleLicence", LocalizedGroup.Messages]);
                }
            } else {
                // Single-wall projects release the second-wall licence so it is free for others.
                ProtectionHelper.Protection.LogOutDoubleRideau();
            }
        }

        private static void CheckSelectedPilesInProject() {
            // The pile check applies only to the KWIN program.
            if (Configuration.ProgramName != Configuration.EnumProgram.KWIN)
                return;

            string infoMessage, errorMessage;
            Project.ActiveProject.CheckSelectedPiles(out infoMessage, out errorMessage, Configuration.ProgramName == Configuration.EnumProgram.KWIN);
            if (!string.IsNullOrEmpty(infoMessage))
                Customizer.ShowMessageBox(infoMessage);

            if (!string.IsNullOrEmpty(errorMessage))
                Customizer.ShowMessageBox(errorMessage);
        }

        /// <summary>
        /// A v3 file is upgraded and saved under the current extension without a free-name check,
        /// so an existing file of that name is overwritten.
        /// </summary>
        private static void UpgradeIfV3(string filePath) {
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() == Configuration.GetV3ProjectFileExtension()) {
                // Upgrade des projets avant la version 4.0.
                ProjectUpgrader.UpgradeProject(Project.ActiveProject);

                string fileName = Tools.GetFilePathWithoutExtension(filePath) + "." + Configuration.GetProjectFileExtension();  // déplacé depuis l'ouverture de fichier
                Project.ActiveProject.ProjectFilePath = fileName;

                Project.ActiveProject.Save();
            } else if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() != Configuration.GetOldProjectFileExtension()) {
                // Saves only when the stored path differs from the opened path, so later automatic
                // saves write to the file actually opened.
                if (Project.ActiveProject.ProjectFilePath != filePath) {
                    //le fichier ouvert n'est plus le meme (utile pour une sauvegarde auto)
                    Project.ActiveProject.ProjectFilePath = filePath;
                    Project.ActiveProject.Save();
                }
            }
        }

        /// <summary>
        /// An imported set with empty MEL coefficients is switched to the Eurocode 7 2004 with EC2
        /// set; any named set is reloaded from the program's tables, dropping edited values.
        /// </summary>
        private static void UpdatePartialFactor() {
            if (Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises) {
                if (Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsMEL.IsEmpty()) {
                    // Certainement un KWIN venant de KATTR : on met à jour
                    Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7;
                    Project.ActiveProject.ProjectOptions.PartialCoefs.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7));
                }
            } else if (Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises) {
                //on remplace les coef par ceux du CoefficientsPartielsName choisi
                Project.ActiveProject.ProjectOptions.PartialCoefs.CopyFrom(ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName));
            }
        }

        private static void UpgradeIfV2(string filePath) {
            // Upgrade des projets avant la version 4.0.
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() == Configuration.GetOldProjectFileExtension())
                ProjectUpgrader.UpgradeProject(Project.ActiveProject);
        }

        /// <summary>
        /// Stamps the project with the program name, localized version label and running assembly
        /// version.
        /// </summary>
        public static void UpdateSoftwareVersion(Project project) {
            string version = Project.Localizer["AProposKReaForm.Control.lblVersion", LocalizedGroup.HMI];
            Version softVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            project.ProgramVersion = $"{Configuration.ProgramName} {version} {softVersion}";
        }
    }
}
