using System;
using System.IO;
using System.Windows.Forms;
using Hasp4Krea;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.GUI;
using KRea.MainLibrary.GUI.Forms;


namespace KRea.CommonLibrary.SingletonClasses
{
    public static class Program
    {
        public static Hasp4KReaConnect Protection;
        private static KRea.MainLibrary.Classes.Project _ActiveProject = null;
        public static ProgramOptions ProgramOptions { get; set; }
        public static BaseForm SplashScreen { get; set; }
        public static MainForm MainForm { get; set; }

        // Nom du programme par défaut
        public static Configuration.EnumProgram ProgramName = Configuration.EnumProgram.KRea;
        public static Configuration.EnumInterne ModeInterneExterne;

        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                // connect protection
                if (ProgramName == Configuration.EnumProgram.PelviRen)
                {
                    // The login result is not checked here, so startup continues whether or not
                    // the dongle login succeeds.
                    Protection = new Hasp4KReaConnect();
                    bool result = Protection.LogIN(ModeConnexion.Full, ScopeConnexion.Reseau);
                }

                Logger.Instance.Log(Logger.Level.INFO, "Démarrage de l'application");

                //Determiner si l'application en mode interne ou externe
                if (File.Exists("krea_interne"))
                {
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
                // Reference data is loaded after the options and before the language is set, and
                // each file falls back to an empty instance if loading fails.
                LoadExternalData();

                // Init current program language
                SwitchCurrentLanguage(ProgramOptions.ActiveLanguage);

                // Init Devexpress localizer
                DevExpress.XtraEditors.Controls.Localizer.Active = new KReaDevExpressControlLocalizer();

                // Ecran de validation lancé par une tâche planifiée
                if (args.Length != 0 && args[0].ToUpperInvariant() == "VALIDE")
                {
                    string projectExtension;
                    if (args.Length > 1) projectExtension = args[1];
                    else projectExtension = Configuration.GetProjectFileExtension();
                    ExecuteValidation(projectExtension);
                }
                else
                {
                    // Lancer l'application en mode interface utilisateur
                    if (ProgramName == Configuration.EnumProgram.KRea) SplashScreen = new SplashScreenKReaForm();
                    else SplashScreen = new SplashScreenPelviRenForm();

                    Application.Run(SplashScreen);
                }

                // Nettoyage dossier de calculs
                Logger.Instance.Log(Logger.Level.INFO, "Nettoyage des fichiers temporaires");
                // Temporary calculation files are removed after the interface or validation screen
                // closes; an exception raised earlier skips this step.
                Tools.CleanCalculationPath();
            }
            catch (Exception e)
            {
                ExceptionManager.ManageException(e, Logger.Level.ERROR);
            }
            finally {
                // Logged in the finally block so closing is recorded even when startup failed.
                Logger.Instance.Log(Logger.Level.INFO, "Fermeture de l'application");
            }
        }


        /// <summary>
        /// Tries each licence mode and scope in turn and stops at the first successful login; if
        /// none succeeds, the validation screen never opens and the program simply exits.
        /// </summary>
        private static void ExecuteValidation(string extension)
        {

            Protection = new Hasp4KReaConnect();
            bool result = Protection.LogIN(ModeConnexion.ModeValidationServeurDedie, ScopeConnexion.Local);
            if (!result) result = Protection.LogIN(ModeConnexion.ModeValidationServeurDedie, ScopeConnexion.MachineDistante);
            if (!result) result = Protection.LogIN(ModeConnexion.Base, ScopeConnexion.Local);
            if (!result) result = Protection.LogIN(ModeConnexion.ModeValidationSansServeurDedie, ScopeConnexion.Local);


            if (result)
            {
                EcranValidationForm MonEcran = new EcranValidationForm();
                MonEcran.projectExtension = extension;
                Application.Run(MonEcran);
            }
        }

        /// <summary>
        /// Deletes .log files not written to for more than 10 days, in every log folder the logger
        /// reports; a file that cannot be deleted throws up to the handler in Main.
        /// </summary>
        private static void PurgeLogs()
        {
            var logsPaths = Logger.Instance.GetLogsPaths();
            foreach (string logsPath in logsPaths)
            {
                var files = new DirectoryInfo(logsPath).GetFiles("*.log");
                foreach (var file in files)
                {
                    if (file.LastWriteTimeUtc < DateTime.UtcNow.AddDays(-10))
                    {
                        File.Delete(file.FullName);
                    }
                }
            }
        }

        #region ActiveProject
        public static KRea.MainLibrary.Classes.Project ActiveProject
        {
            get { return _ActiveProject; }
        }

        /// <summary>
        /// Subscribes the main form only for a non-null project; passing null just clears the
        /// reference, so callers must unsubscribe first, as UnloadActiveProject does.
        /// </summary>
        public static void SetActiveProject(KRea.MainLibrary.Classes.Project project)
        {
            _ActiveProject = project;
            if (project != null) SuscribeMainFormToProject();
        }
        #endregion

        #region Langue
        /// <summary>
        /// Each language switch writes the options file at once, including the one made at startup.
        /// </summary>
        public static void SwitchCurrentLanguage(EnumProgramLanguage selectedLanguage)
        {
            TSLocalizer.Instance.Load(selectedLanguage);
            ProgramOptions.ActiveLanguage = selectedLanguage;
            ProgramOptions.Save();
        }
        #endregion

        #region OpenSave
        /// <summary>
        /// A missing or unreadable options file is not fatal: defaults are used and a warning is
        /// logged.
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
                ProgramOptions = (ProgramOptions)programOptions;
                Logger.Instance.Log(Logger.Level.INFO, "Options du programme chargées à partir du fichier : " + configFilePath);

            }
        }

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

        private static void UnloadExternalData()
        {
            ExternalDataSoils.Instance = null;
            ExternalDataPiles.Instance.AccessManager.Close();
            ExternalDataPiles.Instance = null;
            ExternalDataSteelSections.Instance = null;
        }

        /// <summary>
        /// The previous project is detached from the main form before the new one is set, so the
        /// form never stays bound to a project that has been replaced.
        /// </summary>
        public static void CreateNewProject()
        {
            UnloadActiveProject();
            SetActiveProject(new KRea.MainLibrary.Classes.Project());
            ActiveProject.InitSource();
        }


        public static bool LoadProject(string filePath)
        {
            if (!File.Exists(filePath)) return false;

            var projectOpen = KRea.MainLibrary.Classes.Project.FactoryFromFile(filePath);
            if (projectOpen == null) return false;

            // The project becomes active before extension handling, because the steps below all
            // work through ActiveProject.
            SetActiveProject(projectOpen);

            // Any file whose extension is not the current one has its stored results cleared, so
            // calculations are redone after a format change rather than trusting old results.
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() != Configuration.GetProjectFileExtension())
                ActiveProject.ClearAllResults();

            ActiveProject.UpdateReferencesAfterProjectLoad();
            // Old-format files are upgraded in memory only; the save branches below skip them, so
            // nothing is written until the user saves.
            if (Path.GetExtension(filePath).Replace(".", "").ToUpperInvariant() == Configuration.GetOldProjectFileExtension())
                ActiveProject.UpgradeProject();

            // A v3 file is upgraded, then its path is switched to the current extension before
            // saving, so the v3 file stays as it was and a new file is written beside it.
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
                // Saving only happens when the stored path differs from the opened path, which
                // covers files that were renamed or moved since their last save.
                if (ActiveProject.ProjectFilePath != filePath)
                {
                    // Save without .mek file but with .mek2 or other file extension
                    ActiveProject.ProjectFilePath = filePath;
                    ActiveProject.Save();
                }
            }

            Mouchard.Instance.logProjectActivity(ActiveProject);

            return true;
        }

        /// <summary>
        /// Unsubscribing has to run while the old project is still active, since it reads
        /// ActiveProject to find what to detach from.
        /// </summary>
        public static void UnloadActiveProject()
        {
            UnsuscribeMainFormToProject();
            SetActiveProject(null);
        }

        /// <summary>
        /// Does nothing until MainForm exists, so a project loaded before the form is created is
        /// not subscribed by this call.
        /// </summary>
        private static void SuscribeMainFormToProject()
        {
            if (ActiveProject == null || MainForm == null) return;
            MainForm.ctlDrawingSettingsPanel.SuscribeToSource(ActiveProject.DrawingSettings);
            ActiveProject.SuscribeToSource(MainForm.MainForm_ProjectUpdated);
        }

        private static void UnsuscribeMainFormToProject()
        {
            if (ActiveProject == null || MainForm == null) return;
            MainForm.ctlDrawingSettingsPanel.UnsuscribeFromSource(ActiveProject.DrawingSettings);
            ActiveProject.UnsuscribeFromSource(MainForm.MainForm_ProjectUpdated);
        }
        #endregion
    }
}
