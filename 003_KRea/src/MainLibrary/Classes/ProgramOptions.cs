/*
 * Holds the program-wide settings: project folder, recent projects, unit system, window placement,
 * language, last protection mode, last key, external program path and contact addresses. Save
 * writes them to ProgramOptions.xml in the configuration folder. Several setters raise Updated;
 * OnNeedSaveTo raises SaveTo and then Updated, and OnDies asks subscribers to unsubscribe.
 * CurrentProgramOptions gives one shared instance, created with defaults on first read when none
 * has been assigned.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;
using Hasp4KRea.Connectors;
using KRea.CommonLibrary.Classes;
using KReaBusinessLibrary.CasDeCharges;

namespace KReaBusinessLibrary.DonneesInitiales
{
    public class ProgramOptions : SerializableDataCenter<ProgramOptions>, IEventSource<ProgramOptions>
    {
        private string _DefaultProjectFilesFolder = Configuration.GetDefaultProjectFilesFolder();
        private List<string> _RecentOpenedProjects = new List<string> { };
        private EnumUnitSystem _DefaultUnitSystem = EnumUnitSystem.MetricSystem1_KN;
        /// <summary>
        /// The default window is 1280 × 800 at position 0,0 and opens maximized.
        /// </summary>
        private WindowLocation _WindowLocation = new WindowLocation(1280, 800, 0, 0, FormWindowState.Maximized);

        private EnumProgramLanguage _ActiveLanguage = EnumProgramLanguage.English;

        private ModeConnexion _LastProtectionMode = default(ModeConnexion);

        public event TEventHandler<ProgramOptions> Updated;
        public event TEventHandler<ProgramOptions> SaveTo;
        public event TEventHandler<ProgramOptions> ShallUnsubscribe;

        /// <summary>
        /// SaveTo handlers run before Updated handlers. Each event is skipped when it has no
        /// subscriber, and the sink argument is not used.
        /// </summary>
        public void OnNeedSaveTo(IEventSink_Base i_mySinkObject)
        {
            if (this.SaveTo != null)
                this.SaveTo(this);
            if (this.Updated != null)
                this.Updated(this);
        }

        public void OnDies(IEventSink_Base i_mySinkObject, Type i_mySourceType)
        {
            // A null type counts as a match, so a caller that passes no type always triggers
            // ShallUnsubscribe.
            if (i_mySourceType == null || i_mySourceType == this.GetType())
            {
                if (this.ShallUnsubscribe != null)
                    this.ShallUnsubscribe(this);
            }
        }

        public string ProjectFilesFolder
        {
            get { return _DefaultProjectFilesFolder; }
            set
            {
                _DefaultProjectFilesFolder = value;
                if (this.Updated != null)
                    this.Updated(this);
            }
        }

        public List<string> RecentOpenedProjects
        {
            get { return _RecentOpenedProjects; }
            set
            {
                _RecentOpenedProjects = value;
                if (this.Updated != null)
                    this.Updated(this);
            }
        }

        public EnumUnitSystem DefaultUnitSystem
        {
            get { return _DefaultUnitSystem; }
            set
            {
                _DefaultUnitSystem = value;
                if (this.Updated != null)
                    this.Updated(this);
            }
        }

        public WindowLocation WindowLocation
        {
            get { return _WindowLocation; }
            set
            {
                // A null value is ignored. Otherwise an existing location is updated in place, so
                // holders of the old object see the new values. Unlike the other setters shown,
                // this one raises no Updated event.
                if (value != null)
                {
                    if (_WindowLocation == null)
                        _WindowLocation = value;
                    else
                        _WindowLocation.Update(value);
                }
            }
        }

        public EnumProgramLanguage ActiveLanguage
        {
            get { return _ActiveLanguage; }
            set
            {
                _ActiveLanguage = value;
                if (this.Updated != null)
                    this.Updated(this);
            }
        }

        public ModeConnexion LastProtectionMode
        {
            get { return _LastProtectionMode; }
            set
            {
                _LastProtectionMode = value;
                if (this.Updated != null)
                    this.Updated(this);
            }
        }

        #region "-- Methods --"

        /// <summary>
        /// Keeps a most-recent-first list of at most five paths: a known path moves to the front,
        /// and a new path drops the last entry once five are held. For example, with [A,B,C,D,E],
        /// adding C gives [C,A,B,D,E], while adding F gives [F,A,B,C,D].
        /// </summary>
        public void AddRecentOpenedProject(string projectFilePath)
        {
            // Null or empty paths change nothing and are not saved.
            if (String.IsNullOrEmpty(projectFilePath)) return;

            if (_RecentOpenedProjects.Contains(projectFilePath))
            {
                // Contains and FindIndex both use ordinal string equality, so paths that differ
                // only in case are kept as separate entries.
                int i = _RecentOpenedProjects.FindIndex(myString => myString == projectFilePath);
                if (i >= 0)
                    _RecentOpenedProjects.RemoveAt(i);
            }
            else
            {
                if (_RecentOpenedProjects.Count >= 5)
                    _RecentOpenedProjects.RemoveAt(_RecentOpenedProjects.Count - 1);
            }
            // The field is changed directly, so no Updated event is raised; Save then writes the
            // file at once.
            _RecentOpenedProjects.Insert(0, projectFilePath);

            Save();
        }

        #endregion

        /// <summary>
        /// Path of the external program Scage, which the projects can be exported to.
        /// </summary>
        public string ScagePath { get; set; } = string.Empty;

        /// <summary>
        /// Addresses of the support, of quotation and evaluation requests (mailto: or web links).
        /// </summary>
        public string SupportMailAdress { get; set; } = "mailto:support@vendor.example";
        public string QuotationUrl { get; set; } = "mailto:sales@vendor.example";
        public string EvaluationRequestAddress { get; set; } = "mailto:sales@vendor.example";

        /// <summary>
        /// Identifier of the licence key used last (0: none), tried first at the next start.
        /// </summary>
        public long LastKeyId { get; set; }

        #region "-- Constructors --"

        public ProgramOptions()
        {
        }

        /// <summary>
        /// The options of the running program (read from ProgramOptions.xml when it starts; the
        /// defaults until then).
        /// </summary>
        public static ProgramOptions CurrentProgramOptions
        {
            // Created on first read when none has been assigned. Assigning null makes the next
            // read create a new instance with default values.
            get { return _CurrentProgramOptions ?? (_CurrentProgramOptions = new ProgramOptions()); }
            set { _CurrentProgramOptions = value; }
        }
        private static ProgramOptions _CurrentProgramOptions;

        /// <summary>
        /// Names about the options' file, for the callers that import them with
        /// `using static ...ProgramOptions.ProgramOption;` (the licence and project-creation
        /// services).
        /// </summary>
        public static class ProgramOption
        {
            /// <summary>
            /// Name of the options' file in the configuration folder.
            /// </summary>
            public const string ProgramOptionsFileName = "ProgramOptions.xml";
        }
        #endregion 

        #region "-- Private methods --"

        #endregion

        public override bool Save()
        {
            // The path comes from Configuration for ProgramOptions.xml in the configuration
            // folder.
            return this.Save(Configuration.GetConfigurationFilePath(ProgramOption.ProgramOptionsFileName));
        }

        /// <summary>
        /// Logs whether the save succeeded or failed and returns SaveToFile's result unchanged, so
        /// callers still see false on failure.
        /// </summary>
        protected override bool Save(string iStrFilePath)
        {
            bool ret = this.SaveToFile(iStrFilePath);
            if (ret)
            {
                Logger.Instance.Log(Logger.Level.INFO, "Sauvegarde des options du programme avec succès.");
            }
            else
            {
                Logger.Instance.Log(Logger.Level.WARNING, "Echec de la sauvegarde des options du programme.");
            }
            return ret;

        }
    }
}
