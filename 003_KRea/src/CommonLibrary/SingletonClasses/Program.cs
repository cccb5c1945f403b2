/*
 * Starts the desktop program and holds the process-wide state its screens use. The protection
 * connector, options, main form and active project are mostly forwarded to static members of other
 * classes. Main picks a protection connector by program name, sets internal or external mode from
 * a marker file, and purges old logs. It then loads the skin, options, external data and language,
 * and runs either a validation screen (first argument "VALIDE") or the splash screen. Project
 * helpers go through MainForm, and LoadProject converts older project file extensions.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Hasp4Krea;
using KRea.CommonLibrary.Classes;
using KRea.Customization;
using KRea.Gui.Common.Forms;
using KRea.Gui.Forms;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;


namespace KRea.CommonLibrary.SingletonClasses
{
    public static partial class Program
    {
        /// <summary>
        /// Forwards to ProtectionHelper.Protection, so assigning here replaces the connector that
        /// ProtectionHelper itself uses.
        /// </summary>
        public static Hasp4KReaConnect Protection { get => ProtectionHelper.Protection; set => ProtectionHelper.Protection = value; }
        /// <summary>
        /// Forwards to ProgramOptions.CurrentProgramOptions; LoadProgramOptions assigns it and
        /// SwitchCurrentLanguage reads and saves it.
        /// </summary>
        public static ProgramOptions ProgramOptions { get => ProgramOptions.CurrentProgramOptions; set => ProgramOptions.CurrentProgramOptions = value; }
        /// <summary>
        /// Stored only here; Main assigns the KRea or PelviRen splash form and runs it as the form
        /// whose closing ends Application.Run.
        /// </summary>
        public static BaseForm SplashScreen { get; set; }
        /// <summary>
        /// Forwards to MainForm.Instance, so both names always refer to the same form.
        /// </summary>
        public static MainForm MainForm { get => KRea.Gui.Forms.MainForm.Instance; set => KRea.Gui.Forms.MainForm.Instance = value; }

        // Nom du programme par défaut
        public static Configuration.EnumProgram ProgramName { get => Configuration.ProgramName; set => Configuration.ProgramName = value; }
        public static Configuration.EnumInterne ModeInterneExterne { get => Configuration.ModeInterneExterne; set => Configuration.ModeInterneExterne = value; }

        /// <summary>
        /// Windows Forms needs a single-threaded COM apartment on the UI thread for dialogs,
        /// clipboard and drag and drop.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Any exception escaping startup or the message loop is handed to ExceptionManager at
            // ERROR level, and the finally block still logs the shutdown.
            try
            {
                IsRuntime = true;
                // connect protection
                if (ProgramName == Configuration.EnumProgram.PelviRen)
                {
                    // Only PelviRen gets its own connector; every other program name, KRea
                    // included, uses InitProtectKRea.
                    Protection = ProtectionHelper.InitProtectPelviRen();
                }
                // The splash screen searches the licence with this connector (not logged in yet).
                else Protection = ProtectionHelper.InitProtectKRea();

                Logger.Instance.Log(Logger.Level.INFO, "Démarrage de l'application");

                //Determiner si l'application en mode interne ou externe
                if (File.Exists("krea_interne"))
                {
                    // Only the presence of the file matters, and the relative name is resolved
                    // against the process's current directory.
                    ModeInterneExterne = Configuration.EnumInterne.Interne;
                    Logger.Instance.Log(Logger.Level.INFO, "Mode interne activé");
                }
                else
                {
                    ModeInterneExterne = Configuration.EnumInterne.Externe;
                    Logger.Instance.Log(Logger.Level.INFO, "Mode externe activé");
                }
                
                // Purger les vieux fichiers de logs
                PurgeLogs();

                // Charger le skin de l'application
                Customizer.Instance.InitProgramSkin();

                // Charger les options du programme
                LoadProgramOptions();
                // Soils and steel sections come from configuration files, while the piles instance
                // is always created empty.
                LoadExternalData();

                // Init current program language
                SwitchCurrentLanguage(ProgramOptions.ActiveLanguage);

                // Init Devexpress localizer
                DevExpress.XtraEditors.Controls.Localizer.Active = new KReaDevExpressControlLocalizer();

                // Ecran de validation lancé par une tâche planifiée
                if (args.Length != 0 && args[0].ToUpperInvariant() == "VALIDE")
                {
                    // A second argument overrides the extension, e.g. "VALIDE xyz" validates "xyz"
                    // projects. The first-argument test ignores case, so "valide" also matches.
                    string projectExtension;
                    if (args.Length > 1) projectExtension = args[1];
                    else projectExtension = Configuration.GetProjectFileExtension();
                    // When the validation screen ends, control falls through to the same
                    // temporary-file cleanup as the UI path.
                    ExecuteValidation(projectExtension);
                }
                else
                {
                    // Lancer l'application en mode interface utilisateur
                    if (ProgramName == Configuration.EnumProgram.KRea) SplashScreen = new SplashScreenKReaForm(args);
                    else SplashScreen = new SplashScreenPelviRenForm(args);

                    // An exception a screen's handler lets through is shown and the program goes on (Windows' own
                    // dialog does so; Mono would end the message loop), e.g. a link with no browser to open it.
                    Application.ThreadException += (sender, e) => ExceptionManager.ManageException(e.Exception);
                    // Blocks until the splash form closes, so the cleanup below runs only after
                    // the user interface has ended.
                    Application.Run(SplashScreen);
                }

                // Nettoyage dossier de calculs
                Logger.Instance.Log(Logger.Level.INFO, "Nettoyage des fichiers temporaires");
                // Skipped if any earlier step throws, because control then jumps straight to the
                // catch block.
                Tools.CleanCalculationPath();
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, Logger.Level.ERROR);
            }
            finally {
                Logger.Instance.Log(Logger.Level.INFO, "Fermeture de l'application");
            }
        }


        /// <summary>
        /// Connects protection separately and opens the validation screen only when that returns
        /// true; otherwise it returns silently and Main proceeds to cleanup.
        /// </summary>
        private static void ExecuteValidation(string extension)
        {

            bool result = ProtectionHelper.ConnectProtectionKRea();


            if (result)
            {
                EcranValidationForm MonEcran = new EcranValidationForm();
                // Set before Application.Run so the form already has the extension when it loads.
                MonEcran.ProjectExtension = extension;
                Application.Run(MonEcran);
            }
        }

        /// <summary>
        /// Deletes "*.log" files in the top level of each log directory whose last write is more
        /// than ten days old. For example, a file written eleven days ago is deleted and one
        /// written nine days ago is kept.
        /// </summary>
        private static void PurgeLogs()
        {
            var logsPaths = Logger.Instance.GetLogsPaths();
            foreach (string logsPath in logsPaths)
            {
                var files = new DirectoryInfo(logsPath).GetFiles("*.log");
                foreach (var file in files)
                {
                    // Both sides are in UTC, so local clock changes do not shift the ten-day
                    // limit.
                    if (file.LastWriteTimeUtc < DateTime.UtcNow.AddDays(-10))
                    {
                        File.Delete(file.FullName);
                    }
                }
            }
        }

        #region ActiveProject
        /// <summary>
        /// Read-only view of Project.ActiveProject; callers change the project through
        /// SetActiveProject.
        /// </summary>
        public static Project ActiveProject
        {
            get { return Project.ActiveProject; }
        }

        /// <summary>
        /// CreateNewProject and LoadProject read ActiveProject right after this call and expect it
        /// to return the project passed here.
        /// </summary>
        public static void SetActiveProject(Project project)
        {
            KRea.Gui.Forms.MainForm.SetActiveProject(project);
        }
        #endregion

        #region Langue
        /// <summary>
        /// Saves the options right after switching, so the chosen language is used at the next
        /// start.
        /// </summary>
        public static void SwitchCurrentLanguage(EnumProgramLanguage selectedLanguage)
        {
            Localizer.Instance.Load(selectedLanguage);
            ProgramOptions.ActiveLanguage = selectedLanguage;
            ProgramOptions.Save();
        }
        #endregion

        #region OpenSave
        /// <summary>
        /// If FactoryFromFile returns null, default options are used and a warning is logged, so
        /// startup continues.
        /// </summary>
        private static void LoadProgramOptions()
        {
            string configFileName = "ProgramOptions.xml";
            string configFilePath = Configuration.GetConfigurationFilePath(configFileName);

            var programOptions = SerializableDataCenter<ProgramOptions>.FactoryFromFile(configFilePath);

            if (programOptions == null)
            {
                ProgramOptions = new ProgramOptions();
                Logger.Instance.Log(Logger.Level.WARNING, "Echec du chargement des options du programme à partir du fichier : " + configFilePath);

            }
            else
            {
                ProgramOptions = programOptions;
                Logger.Instance.Log(Logger.Level.INFO, "Options du programme chargées à partir du fichier : " + configFilePath);

            }
        }

        /// <summary>
        /// Soils and steel sections are each deserialized as ExternalData and then cast to their
        /// concrete type. A null result falls back to a new empty instance and a warning.
        /// </summary>
        private static void LoadExternalData()
        {
            // Sols
            string configFileName = "Soils.xml";
            string configFilePath = Configuration.GetConfigurationFilePath(configFileName);

            var externalData = SerializableDataCenter<ExternalData>.FactoryFromFile(configFilePath);

            if (externalData == null)
            {
                ExternalDataSoils.Instance = new ExternalDataSoils();
                Logger.Instance.Log(Logger.Level.WARNING, "Impossible de charger le fichier des sols : " + configFilePath);
            }
            else
            {
                ExternalDataSoils.Instance = (ExternalDataSoils)externalData;
                Logger.Instance.Log(Logger.Level.INFO, "Données des sols chargées à partir du fichier : " + configFilePath);
            }

            // Piles
            ExternalDataPiles.Instance = new ExternalDataPiles();

            // Profilés
            configFileName = "SteelSections.xml";
            configFilePath = Configuration.GetConfigurationFilePath(configFileName);

            externalData = SerializableDataCenter<ExternalData>.FactoryFromFile(configFilePath);

            if (externalData == null)
            {
                ExternalDataSteelSections.Instance = new ExternalDataSteelSections();
                Logger.Instance.Log(Logger.Level.WARNING, "Impossible de charger le fichier des profilés : " + configFilePath);
            }
            else
            {
                ExternalDataSteelSections.Instance = (ExternalDataSteelSections)externalData;
                Logger.Instance.Log(Logger.Level.INFO, "Données des profilés chargées à partir du fichier : " + configFilePath);
            }

            
        }

        /// <summary>
        /// Closes the piles AccessManager before clearing the instance, since the manager is
        /// unreachable once the instance is null.
        /// </summary>
        private static void UnloadExternalData()
        {
            ExternalDataSoils.Instance = null;
            ExternalDataPiles.Instance.AccessManager.Close();
            ExternalDataPiles.Instance = null;
            ExternalDataSteelSections.Instance = null;
        }

        /// <summary>
        /// The current project is unloaded first so the main form detaches from it before the new
        /// project is set and initialized.
        /// </summary>
        public static void CreateNewProject()
        {
            UnloadActiveProject();
            SetActiveProject(new Project());
            ActiveProject.InitSource();
        }


        /// <summary>
        /// Returns false without touching the active project when the file is missing or cannot be
        /// read; true once the project is set.
        /// </summary>
        public static bool LoadProject(string filePath)
        {
            if (!File.Exists(filePath)) return false;

            var projectOpen = Project.FactoryFromFile(filePath);
            if (projectOpen == null) return false;

            SetActiveProject(projectOpen);

            // The extension is compared without its dot and in upper case, e.g. ".abc" becomes
            // "ABC". Any file not in the current format loses its stored results.
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() != Configuration.GetProjectFileExtension())
                ActiveProject.ClearAllResults();

            // References are rebuilt before any upgrade, which then works on the reconnected
            // project.
            ActiveProject.UpdateReferencesAfterProjectLoad();
            // Old-format files are upgraded in memory only; the else-if below excludes them, so
            // they are not saved here.
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() == Configuration.GetOldProjectFileExtension())
                ActiveProject.UpgradeProject();

            // A v3 file is upgraded and saved beside the original under the current extension,
            // e.g. "site.<v3>" becomes "site.<current>", leaving the v3 file in place.
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() == Configuration.GetV3ProjectFileExtension())
            {
                // Opening a v3 project file: update it and save it
                ActiveProject.UpgradeProject();

                var path = Tools.GetFilePathWithoutExtension(filePath) + "." + Configuration.GetProjectFileExtension();
                ActiveProject.ProjectFilePath = path;

                ActiveProject.Save();
            }
            else if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() != Configuration.GetOldProjectFileExtension())
            {
                // Saves only when the stored path differs from the opened file, so the project
                // records where it was actually loaded from.
                if (ActiveProject.ProjectFilePath != filePath)
                {
                    // Save without .mek file but with .mek2 or other file extension
                    ActiveProject.ProjectFilePath = filePath;
                    ActiveProject.Save();
                }
            }

            // Every successful load is reported to Mouchard.Instance before returning true.
            Mouchard.Instance.logProjectActivity(ActiveProject);

            return true;
        }

        /// <summary>
        /// The main form detaches itself from the old project before it is released.
        /// </summary>
        public static void UnloadActiveProject()
        {
            KRea.Gui.Forms.MainForm.UnloadActiveProject();
        }
        #endregion
    }
}
