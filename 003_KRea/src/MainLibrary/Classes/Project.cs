using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Ionic.Zip;
using System.IO.Compression;
using DevExpress.XtraSplashScreen;
using System.Diagnostics;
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
using KRea.CommonLibrary.Classes;
using KReaBusinessLibrary.CasDeCharges;
using Hasp4Krea;
using Hasp4KRea.Connectors;
using KReaBusinessLibrary.Validation;
using KReaBusinessLibrary.Phasages;
using KReaBusinessLibrary.Assistants.Tassement;

namespace KReaBusinessLibrary
{
    public class Project : SerializableDataCenter<Project>
	{
		[XmlIgnore]
        public bool HasError { get; private set; }
		public string ProjectFilePath { get; set; }
		
        public string ProgramVersion	
        {
            get
            {
                // The version the project was written with; a new project takes the running
                // assembly's.
                return _programVersion ?? Configuration.ProgramName + string.Format(" {0} {1}", Localizer.Instance[@"AProposKReaForm.Control.lblVersion", LocalizedGroup.Controls], Assembly.GetExecutingAssembly().GetName().Version);
            }
            set
            {
                _programVersion = value;
            }
        }
        private string _programVersion;

        [XmlIgnore]
        public bool IsModified
        {
            get
            {
                return _isModified;
            }
            set
            {
                // The field is assigned before the check, so any assignment of true clears every
                // result, even if the project was already modified. Assigning false leaves results
                // in place.
                _isModified = value;
                if (this.IsModified)
                {
                    this.ClearAllResults(); // pour éviter qu'une ancienne note ne soit disponible
                }
            }
        }

		[XmlIgnore]
		public bool HasCalculationResults
        {
            get
            {
                // Phase 0 is never used to judge results. Results are looked for only from phase 1
                // on, so a project with a single phase never has calculation results.
                return (this.DonneesProjet1.Phasage.Phases.Count > 1
                    && this.DonneesProjet1.Phasage.Phases[1].HasResults(ProjectOptions.EffectuerVerificationsELU)) ? true : false;
            }
        }

        [XmlIgnore]
        public bool HasMiverixResults
        {
            get
            {
                bool hasMiverixResults = false;
                if (this.HasCalculationResults)
                {
                    hasMiverixResults = this.DonneesProjet1.HasMiverixResult;
                    if (this.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran
                        && !hasMiverixResults)
                        hasMiverixResults = this.DonneesProjet2.HasMiverixResult;
                }
                return hasMiverixResults;
            }
        }

		public ProjectOptions ProjectOptions { get; set; }
        [Obsolete]
		public Project.EnumEcran SelectedEcran
		{
			get
			{
				// Always returns Ecran1.
				return Project.EnumEcran.Ecran1;
			}
		}
		
		[Obsolete("N'est plus utilisé par le nouveau moteur de calcul")]
		public Data DeplacementUnitaire { get; set; }
		[Obsolete]
		public Phase SelectedPhase
		{
			get
			{
				if (SelectedPhaseIndex >= 0 && SelectedPhaseIndex < ActiveDonneesProjet.Phasage.Phases.Count)
					return ActiveDonneesProjet.Phasage.Phases[SelectedPhaseIndex];
				else
					return null;
			}
		}
		public int SelectedPhaseIndex { get; set; }
		public DonneesProjet DonneesProjet1
		{
			get
			{
				return _DonneesProjet1;
			}
			set
			{
				_DonneesProjet1 = value;
				// Every assignment re-parents the data to this project. A null value is not
				// accepted here, unlike DonneesProjet2.
				_DonneesProjet1.ParentProject = this;
			}
		}
		public DonneesProjet DonneesProjet2
		{
            get
            {
                return _DonneesProjet2;
            }
            set
            {
                _DonneesProjet2 = value;
                if (_DonneesProjet2 != null)
                    _DonneesProjet2.ParentProject = this;
            }
        }
        [XmlIgnore, Obsolete]
        public DonneesProjet ActiveDonneesProjet
        {
            get
            {
                // Always screen 1, whatever the project type.
                return this.DonneesProjet1;
            }
        }
		public AssistantsMenuProjet AssistantsMenuProjet { get; set; }
		public DateTime DateDernierCalcul { get; set; }
		public DrawingSettings.DrawingSettings DrawingSettings
		{
			get
			{
				return _DrawingSettings;
			}
			set
			{
				_DrawingSettings = value;
				if (_DrawingSettings != null)
					_DrawingSettings.ParentProject = this;
			}
		}
		public bool EnceinteCylindrique
		{
			get
			{
				bool enceinteCylindrique;

	            enceinteCylindrique = this.DonneesProjet1.ProprietesEcran.EnceinteCylindrique;
                if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
	            {
		            enceinteCylindrique = enceinteCylindrique || this.DonneesProjet2.ProprietesEcran.EnceinteCylindrique;
	            }

				return enceinteCylindrique;
			}
		}

        //---------------------------------------------------------------------------
        /// <summary>
        /// The project the program works on (null before one is created or opened).
        /// </summary>
        public static Project ActiveProject { get; set; }

        /// <summary>
        /// The program's string tables: Project.Localizer["key", group].
        /// </summary>
        public static Localizer Localizer
        {
            get { return Localizer.Instance; }
        }

        /// <summary>
        /// How the project is written to its file (see Save); the projects read from a file
        /// keep the codec that read them.
        /// </summary>
        [XmlIgnore]
        public IProjectCodec ProjectCodec { get; set; }

        /// <summary>
        /// Walls of a 3D project (an empty structure for the 2D projects).
        /// </summary>
        public Structure3D Structure3D { get; set; }

        /// <summary>
        /// Settings of the settlement assistant.
        /// </summary>
        public AssistantTassementParameter AssistantTassementParameter { get; set; }

        /// <summary>
        /// The 3D result views the user kept for printing (this session only: they name actions
        /// and phases of the loaded project).
        /// </summary>
        [XmlIgnore]
        public List<KReaBusinessLibrary.Snapshots.Snapshot> PrintSnapshots { get; set; } = new List<KReaBusinessLibrary.Snapshots.Snapshot>();

        /// <summary>
        /// Print settings of a 3D project (the print form keeps its choices here for the session).
        /// </summary>
        [XmlIgnore]
        public KReaBusinessLibrary.Printing.Configuration.PrintOptions3D PrintOptions3D { get; set; } = new KReaBusinessLibrary.Printing.Configuration.PrintOptions3D();

        /// <summary>
        /// The 3D results' computations (iso values, sections) of this project.
        /// </summary>
        [XmlIgnore]
        public KReaBusinessLibrary.Resultats.Services.ResultsService ResultsService { get; set; } = new KReaBusinessLibrary.Resultats.Services.ResultsService();

        /// <summary>
        /// Number of the wall of a 3D project the screens show (0: all the walls).
        /// </summary>
        [XmlIgnore]
        public int CurrentWall { get; set; }

        /// <summary>
        /// Action selected in the screens.
        /// </summary>
        [XmlIgnore]
        public KReaAction CurrentAction { get; set; }

        /// <summary>
        /// An example opened from the program's examples: it has no file of its own and is not
        /// calculated until it is saved under a name.
        /// </summary>
        [XmlIgnore]
        public bool IsExemple { get; private set; }

        /// <summary>
        /// The checks before a calculation (CheckIntegrity) have run since it was last cleared.
        /// </summary>
        [XmlIgnore]
        public bool IsChecked { get; set; }

        [XmlIgnore]
        public int PhasesCount
        {
            get { return DonneesProjet1.Phasage.Phases.Count; }
        }

        /// <summary>
        /// True when a phase is followed by several phases (a fork of the phasing).
        /// </summary>
        [XmlIgnore]
        public bool HasSeveralBranches
        {
            get { return PhasageTree.HasSeveralBranches(DonneesProjet1.Phasage); }
        }

        /// <summary>
        /// True when a phase after the initial one has ultimate limit state results.
        /// </summary>
        [XmlIgnore]
        public bool HasEluResults
        {
            get { return DonneesProjet1.Phasage.Phases.Skip(1).Any(p => p.HasResults(true)); }
        }

        /// <summary>
        /// False when the results of a phase of either wall say the calculation did not converge.
        /// </summary>
        [XmlIgnore]
        public bool Converge
        {
            get
            {
                IEnumerable<Phase> phases = DonneesProjet1.Phasage.Phases;
                if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && DonneesProjet2 != null)
                    phases = phases.Concat(DonneesProjet2.Phasage.Phases);
                return phases.Where(p => p.ResultatsELS != null).All(p => p.ResultatsELS.AConverge);
            }
        }

        /// <summary>
        /// Date of the last calculation as the calculation files record it.
        /// </summary>
        [XmlIgnore]
        public string LastCalculation
        {
            get { return DateDernierCalcul.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture); }
        }

        private event EventHandler ProjectUpdated;
        private bool _isModified;

        private DonneesProjet _DonneesProjet1 = null;
        private DonneesProjet _DonneesProjet2 = null;
        private DrawingSettings.DrawingSettings _DrawingSettings = null;

        //---------------------------------------------------------------------------
        public Project()
        {
            ProjectFilePath = string.Empty;
            ProjectOptions = new ProjectOptionsSimpleEcran();
            _isModified = false;
            SelectedPhaseIndex = 0;
            DonneesProjet1 = new DonneesProjet(this);
            DonneesProjet2 = null;
            AssistantsMenuProjet = new AssistantsMenuProjet();
            DateDernierCalcul = DateTime.MinValue;
            DrawingSettings = new DrawingSettings.DrawingSettings(this);
            // Every project has its 3D structure (empty, unused by the 2D projects), as the 3D
            // screens and codecs read it.
            Structure3D = new Structure3D();
            // Done through the property, so a new project starts as modified and with no results.
            IsModified = true;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// A new project with these options, written to its file by the codec.
        /// </summary>
        public Project(ProjectOptions projectOptions, IProjectCodec projectCodec)
            : this()
        {
            ProjectOptions = projectOptions;
            ProjectCodec = projectCodec;
        }

        //---------------------------------------------------------------------------
        public void InitSource()
        {
            DonneesProjet1.InitSource();
            if (DonneesProjet2 != null) DonneesProjet2.InitSource();
        }
        //---------------------------------------------------------------------------
        public List<CasDeCharges.Famille> GetActiveFamillies()
        {
            return ProjectOptions.CombinaisonsDeCharges.GetListeFamilles();
        }

        //---------------------------------------------------------------------------
        public void SuscribeToSource(System.EventHandler projectUpdatedMethod)
        {
            ProjectUpdated += projectUpdatedMethod;
        }
        //---------------------------------------------------------------------------
        public void UnsuscribeFromSource(System.EventHandler projectUpdatedMethod)
        {
            ProjectUpdated -= projectUpdatedMethod;
        }
       //---------------------------------------------------------------------------
        public void FireProjectUpdatedEvent()
        {
            if (ProjectUpdated != null) 
                ProjectUpdated(this, new EventArgs());
        }
		
		//---------------------------------------------------------------------------
		public static Project FactoryFromFile(string filePath)
		{
			Project project = null;
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				//Chargement du fichier si le format est ancien : Versions K-Rea v1.20 jusque v2.500
				if (Path.GetExtension(filePath)?.Replace(".", "").ToUpperInvariant() == Configuration.GetOldProjectFileExtension())
				{
					OldFile oldFile = new OldFile(filePath);
					project = oldFile.ToProject();
				}
				else //Chargement du fichier si le format est nouveau : Versions K-Rea v3.00 et +
				{
					#region: Vérifie que le fichier est un simple fichier XML
					if (IsProjectFileXMLValid(filePath))
					{
						FileStream fsXML = new FileStream(filePath, FileMode.Open);
						XmlSerializer xmlSerializer = new XmlSerializer(typeof (Project));
						project = (Project) xmlSerializer.Deserialize(fsXML);
						fsXML.Close();
					}
					#endregion
					
					else // sinon c'est un fichier XML compressé en GZIP
					{
						#region: Décompression GZIP puis lecture XML
						
						FileStream fs = new FileStream(filePath, FileMode.Open);
						GZipStream gZipStream = new GZipStream(fs, CompressionMode.Decompress);
						XmlSerializer deserializer = new XmlSerializer(typeof(Project));
						project = (Project)deserializer.Deserialize(gZipStream);
						gZipStream.Close();
						fs.Close();
						#endregion
					}
				}
				
				if (project != null)
				{
					// Assigning false does not clear results. The archived calculation directory
					// is then unpacked so earlier results can be found again.
					project.IsModified = false;
				}
				project?.UnzipTmpResultIfExist();
			}
			catch (Exception e)
			{
				ExceptionManager.ManageException(e, Logger.Level.ERROR);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
			return project;
		}


        //---------------------------------------------------------------------------
        public void CheckIntegrity()
        {
            HasError = false;

            // met à jour les coefficients partiels si on est en normes NF ou EC7
            if (this.ProjectOptions.EffectuerVerificationsELU)
            {
                // Standard coefficient sets are reloaded from the program's tables on each check.
                // Only custom sets keep the values stored in the project.
                if (ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                    this.ProjectOptions.CoefficientsPartiels.CopyFrom(
                        ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(this.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName)
                        );
            }

            // The second screen is checked only in double-wall mode. The short-circuit skips its
            // check once an error is already known.
            this.HasError = this.HasError || !DonneesProjet1.Phasage.CheckIntegrity();
            if (this.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran )
                this.HasError = this.HasError || !DonneesProjet2.Phasage.CheckIntegrity();
            IsChecked = true;
        }
		
		//---------------------------------------------------------------------------
		/// <summary>
		/// Adds a phase after parentPhase (by default after the last non-dynamic phase): when the
		/// parent is already followed by a phase, the new one starts a branch. The second wall
		/// gets the same phase. With selectNewPhase, the new phase becomes the selected one.
		/// </summary>
		public Phase AddNewPhase(Phase parentPhase = null, bool selectNewPhase = true)
		{
			// The phasing is capped at 100 phases. A null return tells the caller nothing was
			// added.
			if (DonneesProjet1.Phasage.Phases.Count >= 100)
				return null;

			UpdateBranchInfos();
			if (parentPhase == null)
				parentPhase = DonneesProjet1.Phasage.Phases.Last(p => !p.EstDynamique);
			int parentIndex = parentPhase.NumeroPhase;

			Phase newPhase = null;
			foreach (Phasage phasage in GetPhasages())
			{
				Phase phase = new Phase(phasage, phasage.Phases[parentIndex]);
				phasage.Phases.Add(phase);
				phasage.UpdateBranchInfos();
				if (newPhase == null) newPhase = phase;
			}

			if (selectNewPhase)
				SelectedPhaseIndex = newPhase.NumeroPhase;

            FireProjectUpdatedEvent();

            return newPhase;
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// Inserts a phase between selectedPhase and the phase it follows (null for the initial
		/// phase or when the phasing is full).
		/// </summary>
		public Phase InsertPhaseBeforePhase(Phase selectedPhase, bool selectNewPhase = true)
		{
			if (DonneesProjet1.Phasage.Phases.Count >= 100 || selectedPhase.PreviousPhase == null)
				return null;

			UpdateBranchInfos();
			int index = selectedPhase.NumeroPhase;

			Phase newPhase = null;
			foreach (Phasage phasage in GetPhasages())
			{
				Phase following = phasage.Phases[index];
				Phase phase = new Phase(phasage, following.PreviousPhase);
				following.PreviousPhaseID = phase.Identifiant;
				// In the list it takes the place of the phase it comes before, so the branches
				// keep their order (the tree orders the phases that follow one phase by the list).
				phasage.Phases.Insert(index, phase);
				phasage.UpdateBranchInfos();
				if (newPhase == null) newPhase = phase;
			}

			if (selectNewPhase)
				SelectedPhaseIndex = newPhase.NumeroPhase;

			UpdateProjectForIntegrity();
			FireProjectUpdatedEvent();

			return newPhase;
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// Inserts a phase right after selectedPhase: the phases that followed it now follow the
		/// new one (its seismic variants stay with it). Null when the phasing is full.
		/// </summary>
		public Phase InsertPhaseAfterPhase(Phase selectedPhase, bool selectNewPhase = true)
		{
			if (DonneesProjet1.Phasage.Phases.Count >= 100)
				return null;

			UpdateBranchInfos();
			int index = selectedPhase.NumeroPhase;

			Phase newPhase = null;
			foreach (Phasage phasage in GetPhasages())
			{
				Phase previous = phasage.Phases[index];
				List<Phase> followers = previous.GetChildren(false);
				Phase phase = new Phase(phasage, previous);
				foreach (Phase follower in followers)
					follower.PreviousPhaseID = phase.Identifiant;
				phasage.Phases.Insert(index + 1, phase);
				phasage.UpdateBranchInfos();
				if (newPhase == null) newPhase = phase;
			}

			if (selectNewPhase)
				SelectedPhaseIndex = newPhase.NumeroPhase;

			UpdateProjectForIntegrity();
			FireProjectUpdatedEvent();

			return newPhase;
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// The phasing of each wall of the project (the second only for a double wall).
		/// </summary>
		private List<Phasage> GetPhasages()
		{
			List<Phasage> phasages = new List<Phasage> { DonneesProjet1.Phasage };
			if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && DonneesProjet2 != null)
				phasages.Add(DonneesProjet2.Phasage);
			return phasages;
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// Stores the phasing tree of each wall and puts its phases in the order of the tree.
		/// </summary>
		public void UpdateBranchInfos()
		{
			DonneesProjet1.Phasage.UpdateBranchInfos();
			if (DonneesProjet2 != null)
				DonneesProjet2.Phasage.UpdateBranchInfos();
		}
		
		//---------------------------------------------------------------------------
		/// <summary>
		/// Removes the phase at phaseIndex (in the order of the phasing tree) from both walls; the
		/// phases that followed it then follow its previous phase. When later actions deactivate
		/// or modify actions of the phase, confirmCascade is asked whether they go too. Returns
		/// the message to show, empty when there is none.
		/// </summary>
		public string RemovePhase(int phaseIndex, Func<string, bool> confirmCascade = null)
		{
			// Phase 0 can never be removed, and out-of-range indices are ignored silently.
			if (phaseIndex <= 0 || phaseIndex >= DonneesProjet1.Phasage.Phases.Count)
				return string.Empty;
			UpdateBranchInfos();
            #region : Check actions avant de supprimer
			if (!RemoveActionsCiblantLaPhase(phaseIndex, confirmCascade))
				return string.Empty;
			string erreurKey = string.Empty;
			foreach (KReaAction a in DonneesProjet1.Phasage.Phases[phaseIndex].Actions)
			{
                if(a is ActionDesactivable)
                {
                    // With isAddingAction false, CheckProjectIntegrityOnAction also removes
                    // AncrageLiaison and Dalle actions from screen 2 at SelectedPhaseIndex, as a
                    // side effect of the check.
                    if(!CheckProjectIntegrityOnAction(a, false, out erreurKey))
                    {
                        // If any single action is blocked, the whole removal is abandoned. Checks
                        // that passed before it may already have taken effect.
                        return Localizer.Instance[erreurKey, LocalizedGroup.Erreurs];
                    }
                }
			}
			
			// Screen 2 phases are read at the same index as screen 1. Both phasings are expected
			// to stay the same length.
			if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && DonneesProjet2 != null)
			{
				foreach (KReaAction a in DonneesProjet2.Phasage.Phases[phaseIndex].Actions)
				{
					if (a is ActionDesactivable)
					{
						if (!this.CheckProjectIntegrityOnAction(a, false, out erreurKey))
						{
							return Localizer.Instance[erreurKey, LocalizedGroup.Erreurs];
						}
					}
				}
			}
            #endregion
            
            // Rafraichir la phase à éditer
            if (phaseIndex == (DonneesProjet1.Phasage.Phases.Count - 1))
                SelectedPhaseIndex = phaseIndex - 1;
            else
                SelectedPhaseIndex = phaseIndex;

            // Enlever la phase dans les deux projets (Ecran 1 et Ecran 2); ses suivantes
            // suivent désormais sa phase précédente
            foreach (Phasage phasage in GetPhasages())
            {
                Phase removed = phasage.Phases[phaseIndex];
                foreach (Phase follower in phasage.Phases.Where(p => p.PreviousPhase == removed).ToList())
                    follower.PreviousPhaseID = removed.PreviousPhaseID;
                phasage.Phases.RemoveAt(phaseIndex);
                phasage.UpdateBranchInfos();
            }
            
            UpdateProjectForIntegrity();
            FireProjectUpdatedEvent();
            return string.Empty;
        }

		//---------------------------------------------------------------------------
		/// <summary>
		/// The actions of later phases that deactivate or modify an action of the phase would be
		/// left without their target: with the user's agreement (confirmCascade) they are
		/// removed too. False when the user refuses.
		/// </summary>
		private bool RemoveActionsCiblantLaPhase(int phaseIndex, Func<string, bool> confirmCascade)
		{
			List<KReaAction> dependantes = new List<KReaAction>();
			foreach (Phasage phasage in GetPhasages())
			{
				List<KReaAction> actionsPhase = phasage.Phases[phaseIndex].Actions;
				foreach (Phase phase in phasage.Phases)
				{
					if (phase == phasage.Phases[phaseIndex]) continue;
					dependantes.AddRange(phase.Actions.OfType<ActionDesactivable>().Where(a => a.ActionCible != null && actionsPhase.Any(c => c.Identifiant == a.ActionCible.Identifiant)));
				}
			}
			if (dependantes.Count == 0)
				return true;
			if (confirmCascade == null || !confirmCascade(Localizer.Instance["MainForm.ConfirmDeleteCascadeActionDesactivable", LocalizedGroup.Messages]))
				return false;
			foreach (KReaAction action in dependantes)
				action.ParentPhase.Actions.Remove(action);
			return true;
		}
		//---------------------------------------------------------------------------
		public void MovePhaseFromTo(int phaseIndexStart, int phaseIndexEnd)
		{
            // Phase 0 can neither be moved nor receive another phase, so both indices must be at
            // least 1.
            if (phaseIndexStart <= 0 || phaseIndexStart >= DonneesProjet1.Phasage.Phases.Count 
                || phaseIndexEnd <= 0 || phaseIndexEnd >= DonneesProjet1.Phasage.Phases.Count )
				return;

            // In the phasing tree the phase leaves its place (the phases that followed it follow
            // its previous phase) and comes before the phase that has the end index once it is
            // gone, or after the last phase.
            UpdateBranchInfos();
            Phase movedPhase = DonneesProjet1.Phasage.Phases[phaseIndexStart];
            foreach (Phasage phasage in GetPhasages())
            {
                Phase moved = phasage.Phases[phaseIndexStart];
                foreach (Phase follower in phasage.Phases.Where(p => p.PreviousPhase == moved).ToList())
                    follower.PreviousPhaseID = moved.PreviousPhaseID;
                phasage.Phases.RemoveAt(phaseIndexStart);
                phasage.UpdateBranchInfos();
                if (phaseIndexEnd < phasage.Phases.Count)
                {
                    Phase following = phasage.Phases[phaseIndexEnd];
                    moved.PreviousPhaseID = following.PreviousPhaseID;
                    following.PreviousPhaseID = moved.Identifiant;
                }
                else
                    moved.PreviousPhaseID = phasage.Phases.Last(p => !p.EstDynamique).Identifiant;
                phasage.Phases.Add(moved);
                phasage.UpdateBranchInfos();
            }
			SelectedPhaseIndex = movedPhase.NumeroPhase;

            FireProjectUpdatedEvent();
		}
		//---------------------------------------------------------------------------
        public void InitPhasageEcran2FromEcran1()
        {
            if (DonneesProjet2 == null)
                return;

            // Screen 2 gets one empty phase for each screen 1 phase, named after it and placed in
            // the same phasing tree. Any actions already in screen 2 are lost.
            DonneesProjet1.Phasage.UpdateBranchInfos();
            DonneesProjet2.Phasage.Phases.Clear();
            foreach (Phase p in DonneesProjet1.Phasage.Phases)
            {
                Phase previous = p.PreviousPhase;
                Phase p2 = new Phase(DonneesProjet2.Phasage, previous == null ? null : DonneesProjet2.Phasage.Phases[previous.NumeroPhase]);
                DonneesProjet2.Phasage.Phases.Add(p2);
            }
            // Named once all are in: each name fires the project's update, which reads the phase of screen 2 at the selected index.
            for (int i = 0; i < DonneesProjet1.Phasage.Phases.Count; i++) DonneesProjet2.Phasage.Phases[i].NomPhaseSaisi = DonneesProjet1.Phasage.Phases[i].NomPhase;
        }

        //---------------------------------------------------------------------------
        public void CreateEnveloppes()
        {
            // nettoie les anciens résultats
            DonneesProjet1.Phasage.ResultatsEnveloppesELS.Clear();
            DonneesProjet1.Phasage.ResultatsEnveloppesELU.Clear();

            // créé les résultats
			if (ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran)
			{
                // créé les enveloppes
				DonneesProjet1.Phasage.UpdateResultatsEnveloppes(EnumTypeVerification.ELS);
				if (this.ProjectOptions.EffectuerVerificationsELU)
					DonneesProjet1.Phasage.UpdateResultatsEnveloppes(EnumTypeVerification.ELU);
			}
			else if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
			{
				// récupère les efforts demandés sur le premier écran
				DonneesProjet2.Phasage.ResultatsEnveloppesELS.Clear();
				DonneesProjet2.Phasage.ResultatsEnveloppesELU.Clear();
				DonneesProjet2.Phasage.ImportAskedEnv(DonneesProjet1.Phasage);
				// créé les enveloppes
				DonneesProjet1.Phasage.UpdateResultatsEnveloppes(EnumTypeVerification.ELS);
				DonneesProjet2.Phasage.UpdateResultatsEnveloppes(EnumTypeVerification.ELS);
				if (ProjectOptions.EffectuerVerificationsELU)
				{
					DonneesProjet1.Phasage.UpdateResultatsEnveloppes(EnumTypeVerification.ELU);
					DonneesProjet2.Phasage.UpdateResultatsEnveloppes(EnumTypeVerification.ELU);
				}
			}
        }
		//---------------------------------------------------------------------------
		public void ClearAllResults()
		{
			DonneesProjet1.ClearAllResults();
			// In double-wall mode, screen 2 must exist.
			if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
				DonneesProjet2.ClearAllResults();
			ResultsService?.ClearResults();
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// Clears the results; with withResults3D, the mesh of the 3D walls goes too (a project saved under a new name, or read from another format).
		/// </summary>
		public void ClearAllResults(bool withResults3D)
		{
			ClearAllResults();
			if (!withResults3D)
				return;
			if (Structure3D != null)
				Structure3D.MeshResults = null;
		}

		//---------------------------------------------------------------------------
		public void CheckSelectedPiles(out string errorMessageEcran1, out string errorMessageEcran2, bool checkPiles = true)
		{
			// The piles are checked only by the programs that have them.
			errorMessageEcran2 = string.Empty;
			errorMessageEcran1 = string.Empty;
			if (!checkPiles)
				return;
			errorMessageEcran1 = DonneesProjet1.CheckSelectedPiles(Project.EnumEcran.Ecran1);
			if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && DonneesProjet2 != null)
				errorMessageEcran2 = DonneesProjet2.CheckSelectedPiles(Project.EnumEcran.Ecran2);
			else
				errorMessageEcran2 = string.Empty;
		}

        //---------------------------------------------------------------------------
        /// <summary>
        /// Exécution du calcul K-REA
        /// </summary>
        /// <param name="protection">Clé logicielle de protection</param>
        /// <param name="splashScreenManager">Classe AF gérant l'ouverture et la fermeture de la fenêtre wait (peut être null)</param>
        /// <param name="decoder">Lecture des résultats du moteur (null : les résultats ne sont pas chargés)</param>
        /// <param name="encoder">Écriture des fichiers d'entrée du moteur</param>
        /// <param name="keepTempFiles">Garde le dossier de calcul après l'archivage des résultats</param>
        /// <param name="outputFolder">Si défini, le calcul est fait dans ce dossier et les résultats ne sont ni chargés ni archivés</param>
        /// <returns>Le message à afficher, vide si le calcul a réussi</returns>
        public string Calcule(Hasp4KReaConnect protection, SplashScreenManager splashScreenManager, IResultDecoder decoder, IProjectEncoder encoder, bool keepTempFiles, string outputFolder = null)
        {
            bool success = false;
            string message = string.Empty;
            try
            {
                if (IsExemple)
                    return Localizer.Instance["MainForm.CalculImpossibleExemple"];
                if (protection != null && protection.IsLoggedIn)
                {
                    // met à jour le projet
                    CheckIntegrity();

                    // Saving sets IsModified to false. That setter clears results only when the
                    // value is true, so the save does not wipe anything here. The integrity check
                    // runs first so the saved file holds the refreshed partial coefficients.
                    Save();

                    if (this.HasError)
                    {
                        return Path.GetFileName(ProjectFilePath) + @" - " + Localizer.Instance[@"MainForm.CalculImpossibleErreur", LocalizedGroup.Erreurs];
                    }

                    string checkBeforeCalculationWarning;
                    string checkBeforeCalculationError;

                    // on vérifie les piles
                    CheckSelectedPiles(out checkBeforeCalculationWarning, out checkBeforeCalculationError);

                    if (string.IsNullOrEmpty(checkBeforeCalculationWarning) && string.IsNullOrEmpty(checkBeforeCalculationError))
                    {
						#region: Affichage de la fenêtre patienter

						if (splashScreenManager != null)
						{
							splashScreenManager.ShowWaitForm();
							splashScreenManager.SendCommand(WaitFormCommand.InitForm, true);
						}
						#endregion

						string strCalculFilePath = string.IsNullOrEmpty(outputFolder)
							? Tools.GetCalculationFilePathWithoutExtension(ProjectFilePath)
							: Path.Combine(outputFolder, Path.GetFileNameWithoutExtension(ProjectFilePath));
						
						#region: On encode les données du projet
						// A 3D project is meshed with its actions first: the encoder writes that mesh.
						if (ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
							Structure3D.MeshResults = new Meshers.MesherSolnerex().MeshProject(this);
						encoder.Encode(this, strCalculFilePath);
						#endregion
						
						string strProgramDirectory = null;

						#region: On récupère le chemin d'accès au dossier contenant le calculateur externe (ecran.exe)

						Assembly objCalculateur = System.Reflection.Assembly.GetExecutingAssembly();
						AssemblyName objAppName = objCalculateur.GetName();
						string strCodeBaseCalculateur = objAppName.CodeBase;
						strProgramDirectory	= Path.GetDirectoryName(strCodeBaseCalculateur);

						// CodeBase is a file URI: its local path gives the directory of the program.
						strProgramDirectory = Path.GetDirectoryName(new Uri(strCodeBaseCalculateur).LocalPath);
						#endregion

						#region: On indique le chemin d'accès aux fichiers externes au K-Rea (ecran.exe)
						// The engine reads its input location from inputEcran.txt in the program
						// directory. The file holds the quoted calculation path plus ".ik001" and
						// is written in code page 1252.
						File.WriteAllText(Path.Combine(strProgramDirectory, "inputEcran.txt"), "\""+ strCalculFilePath +".ik001\"",System.Text.Encoding.GetEncoding(1252));
						// This changes the current directory for the whole process, not just for
						// the engine. The engine is started from this directory (by its full path:
						// Mono does not look a bare file name up in the current directory).
						Directory.SetCurrentDirectory(strProgramDirectory);
						#endregion

						#region: On effectue le calcul
						Process prProcess = new Process();

						string executable = "ecran_mono.exe";

						// The engine executable depends on the protection connection mode. Any
						// mode not listed keeps ecran_mono.exe.
						switch (protection.ModeDeConnexion)
						{
							case ModeConnexion.KReaLDK: executable = "ecran_ldk.exe"; break;
						}

						ProcessStartInfo objStartInfo = new ProcessStartInfo
						{
							FileName = Path.Combine(strProgramDirectory, executable),
							Arguments = "",
							UseShellExecute = false,
							RedirectStandardOutput = true,
							CreateNoWindow = true
						};

						prProcess = Process.Start(objStartInfo);
						_calculationProcess = prProcess;

						// The engine's output is shown in the wait window as it comes.
						if (prProcess != null)
						{
							prProcess.OutputDataReceived += (sender, e) =>
							{
								if (e.Data != null && splashScreenManager != null && splashScreenManager.IsSplashFormVisible)
									splashScreenManager.SendCommand(WaitFormCommand.UpdateCalculationOutput, e.Data);
							};
							prProcess.BeginOutputReadLine();
						}

						bool bWaitExitOK = false;
						if (prProcess != null)
							bWaitExitOK = prProcess.WaitForExit(300000);
						_calculationProcess = null;

						if (!bWaitExitOK)
						{
							if (prProcess != null && !prProcess.HasExited)
								prProcess.Kill();

							if (splashScreenManager != null && splashScreenManager.IsSplashFormVisible)
								splashScreenManager.CloseWaitForm();

							Exception crCalculProcessError = new Exception("Process ecran.exe not completed");
							ExceptionManager.ManageException(crCalculProcessError, Logger.Level.ERROR);
							message = Path.GetFileName(ProjectFilePath) + @" - " + Localizer.Instance[@"MainForm.CalculNonTermine", LocalizedGroup.Messages];
							success = false;
						}
						else if (prProcess.ExitCode != 0)
						{
							if (splashScreenManager != null && splashScreenManager.IsSplashFormVisible)
								splashScreenManager.CloseWaitForm();

							message = Path.GetFileName(ProjectFilePath) + @" - " + string.Format(Localizer.Instance[@"CalculsDoubleRideaux.IntroMessageErreur", LocalizedGroup.Messages], prProcess.ExitCode);

							Exception crExternalProcessError = new Exception("Le moteur a renvoyé le code d'erreur suivant : " + prProcess.ExitCode);
							ExceptionManager.ManageException(crExternalProcessError, Logger.Level.INFO);
							success = false;
						}
						else
						{
							success = true;
							DateDernierCalcul = DateTime.Now;
						}
						#endregion

						#region: On Charge les résultats

						if (success && decoder != null && string.IsNullOrEmpty(outputFolder))
						{
							success = decoder.ChargeResultatsProjet(this);

						}
                        #endregion

                        #region: On construit les enveloppes

                        if (success && decoder != null && string.IsNullOrEmpty(outputFolder))
                        {
                            CreateEnveloppes();

							SyntheseEncoder.GenereFichierSyntheseResultat(this, strCalculFilePath + "_SYNTHESE.xml", SyntheseEncoder.EnumTypeSortie.XML);
						}
						else if (string.IsNullOrEmpty(outputFolder))
						{
							ClearAllResults();
						}
						#endregion

						// The calculation directory is archived whenever the engine exited within
						// the timeout, including a nonzero exit code. A timed-out run is never
						// archived.
						if (bWaitExitOK && string.IsNullOrEmpty(outputFolder))
						{
							this.SaveTmpResultsToZip();
							if (!keepTempFiles)
								Directory.Delete(Tools.GetCalculationDirectoryPath(ProjectFilePath), true);
						}

						if (splashScreenManager != null && splashScreenManager.IsSplashFormVisible)
							splashScreenManager.CloseWaitForm();
                    }
                    else
                    {
                        message = string.Join(Environment.NewLine, new[] { checkBeforeCalculationWarning, checkBeforeCalculationError }.Where(m => !string.IsNullOrEmpty(m)));
                   }
                }
                else
                {
                    // Without a licence the calculation is not run.
                    message = Localizer.Instance[@"MainForm.CalculImpossibleLicence", LocalizedGroup.Messages];
                }
            }
            catch (Exception excp)
            {
                success = false;
                ExceptionManager.ManageException(excp, Logger.Level.ERROR);
                message = excp.Message;
            }
            finally
            {
				_calculationProcess = null;
				if (splashScreenManager != null && splashScreenManager.IsSplashFormVisible)
					splashScreenManager.CloseWaitForm();
			}
            return message;
        }

		//---------------------------------------------------------------------------
		/// <summary>
		/// The engine process of the running calculation (null when none runs).
		/// </summary>
		private static Process _calculationProcess;

		//---------------------------------------------------------------------------
		/// <summary>
		/// Stops the engine of the running calculation; the calculation then ends as failed.
		/// </summary>
		public static void CancelCalculation()
		{
			Process process = _calculationProcess;
			if (process != null && !process.HasExited)
				process.Kill();
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// Loads the results of the last calculation through the decoder and builds the
		/// envelopes; false when they could not be loaded.
		/// </summary>
		public bool ChargeResultats(IResultDecoder decoder)
		{
			bool success = decoder.ChargeResultatsProjet(this);
			if (success)
				CreateEnveloppes();
			return success;
		}
		//---------------------------------------------------------------------------
		/// <summary>
		/// Zip le dossier de résultat d'un calcul
		/// </summary>
		private void SaveTmpResultsToZip()
		{
			string zipFileName = Tools.GetFilePathWithoutExtension(ProjectFilePath) + "." + Configuration.GetResultFileExtension();
			string directoryToZip = Tools.GetCalculationDirectoryPath(ProjectFilePath);

			// BestSpeed compression is used. The comment records when the archive was made.
			using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
			{
				zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestSpeed;
                zip.UseUnicodeAsNecessary = true;

				zip.AddDirectory(directoryToZip);

				zip.Comment = "This file was created at " + System.DateTime.Now.ToString("G");
				zip.Save(zipFileName);
			}
		}

		//---------------------------------------------------------------------------
		/// <summary>
		/// Récupère le dossier des résultats de calcul contenu dans le zip
		/// </summary>
		private void UnzipTmpResultIfExist()
		{
			// A file written without its own path (no calculation beside it) has nothing to unpack.
			if (string.IsNullOrEmpty(ProjectFilePath))
				return;
			string zipFileName = Tools.GetFilePathWithoutExtension(ProjectFilePath) + "." + Configuration.GetResultFileExtension();
			string directoryToZip = Tools.GetCalculationDirectoryPath(ProjectFilePath);

			if (File.Exists(zipFileName))
			{
				string baseFullPath = Path.GetFullPath(directoryToZip);
				// The trailing separator keeps the prefix test from accepting a sibling directory
				// whose name merely starts with the same characters.
				if (!baseFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
					baseFullPath += Path.DirectorySeparatorChar;

				using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zipFileName))
				{
					foreach (ZipEntry e in zip)
					{
						// Each entry path is resolved against the calculation directory. Entries
						// that would land outside it, for example through "..\" segments, are
						// skipped rather than extracted.
						string targetPath = Path.GetFullPath(Path.Combine(baseFullPath, e.FileName));
						if (!targetPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
							continue;
						e.Extract(directoryToZip, ExtractExistingFileAction.OverwriteSilently);
					}
				}
			}
		}

		//---------------------------------------------------------------------------
		public void SetPhaseNature(int selectedPhaseIndex, Phase.EnumNaturePhase naturePhase)
		{
			if (selectedPhaseIndex < DonneesProjet1.Phasage.Phases.Count)
			{
                DonneesProjet1.Phasage.Phases[selectedPhaseIndex].NaturePhase = naturePhase;
                if ( ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran )
                    DonneesProjet2.Phasage.Phases[selectedPhaseIndex].NaturePhase = naturePhase;
            }
		}
		//---------------------------------------------------------------------------
		public void SetPhaseEcranConsole(int selectedPhaseIndex, Project.EnumEcran ecran, bool estEnConsole)
		{
			// Ecran2 with no second screen is silently ignored.
			DonneesProjet donneesProjet = (ecran == EnumEcran.Ecran1) ? DonneesProjet1 : DonneesProjet2;
			if (donneesProjet != null
                && selectedPhaseIndex < donneesProjet.Phasage.Phases.Count
				&& donneesProjet.Phasage.Phases[selectedPhaseIndex].CanSetEcranConsole)
			{
				donneesProjet.Phasage.Phases[selectedPhaseIndex].EcranConsole = estEnConsole;
            }
		}
		
        //---------------------------------------------------------------------------
        public void SetPhaseAccidental(int selectedPhaseIndex, bool isAccidental)
        {
            foreach (Phasage phasage in GetPhasages())
            {
                if (selectedPhaseIndex < phasage.Phases.Count)
                    phasage.Phases[selectedPhaseIndex].IsAccidental = isAccidental;
            }
            FireProjectUpdatedEvent();
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// The tab name of the phase at that index of the phasing ("P03").
        /// </summary>
        public string GetPhaseStringFromIndex(int phaseIndex)
        {
            List<Phase> phases = DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            return phaseIndex >= 0 && phaseIndex < phases.Count ? phases[phaseIndex].NomPhasePourOnglet : string.Empty;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Moves the action to targetPhase (a phase of the first wall: an action of the second
        /// wall goes to the phase of the same number there). An action both walls share moves on
        /// both.
        /// </summary>
        public void MoveAction(KReaAction action, Phase targetPhase)
        {
            Phase sourcePhase = action.ParentPhase;
            int sourceIndex = sourcePhase.NumeroPhase;
            int targetIndex = targetPhase.NumeroPhase;
            if (sourceIndex == targetIndex)
                return;
            foreach (Phasage phasage in GetPhasages())
            {
                Phase source = phasage.Phases[sourceIndex];
                if (!source.Actions.Contains(action))
                    continue;
                source.Actions.Remove(action);
                phasage.Phases[targetIndex].Actions.Add(action);
                if (source == sourcePhase)
                    action.ParentPhase = phasage.Phases[targetIndex];
            }
            UpdateProjectForIntegrity();
            FireProjectUpdatedEvent();
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Unit of the kind of value in the project's unit system, e.g. "kN/m".
        /// </summary>
        public string GetUnitLabel(EnumDataType dataType, bool bHeight = false)
        {
            return ProgramDataTypes.Instance.GetUnitLabel(dataType, ProjectOptions.UnitSystem, bHeight);
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Changes every level of the project between elevations and depths below refValue: a
        /// level z becomes refValue - z (soil roofs, water levels, wall head and sections, the
        /// levels of the actions and of the 3D walls).
        /// </summary>
        public void Transpose(double refValue)
        {
            foreach (DonneesProjet donneesProjet in new[] { DonneesProjet1, DonneesProjet2 })
            {
                if (donneesProjet == null) continue;
                foreach (Soil soil in donneesProjet.CouchesSol)
                    soil.NiveauToitCouche.Transpose(refValue);
                donneesProjet.NiveauPhreatique?.Transpose(refValue);
                donneesProjet.ProprietesEcran.CoteTeteEcran?.Transpose(refValue);
                donneesProjet.ProprietesEcran.CotePiedEcran?.Transpose(refValue);
                foreach (SectionEcran section in donneesProjet.ProprietesEcran.Sections)
                    section.CoteSection.Transpose(refValue);
                foreach (Phase phase in donneesProjet.Phasage.Phases)
                    foreach (KReaAction action in phase.Actions)
                        action.Transpose(refValue);
            }
            if (Structure3D != null)
            {
                Structure3D.CoteTete.Transpose(refValue);
                foreach (Section3D section in Structure3D.Sections)
                    section.BaseSection.Transpose(refValue);
            }
            IsModified = true;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Marks the project as an example of the program (see IsExemple).
        /// </summary>
        public void SetExemple()
        {
            IsExemple = true;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// A double wall, a 3D project or the ultimate limit state checks need the complete
        /// version of the licence.
        /// </summary>
        public bool NeedCompleteVersion()
        {
            return ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran
                || ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D
                || ProjectOptions.EffectuerVerificationsELU;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// The zip of the calculation results beside the project file.
        /// </summary>
        public string GetResultFilePath()
        {
            return Tools.GetFilePathWithoutExtension(ProjectFilePath) + "." + Configuration.GetResultFileExtension();
        }

        //---------------------------------------------------------------------------
        public void SetPhaseDynamique(int selectedPhaseIndex, bool estDynamique)
        {
            if (selectedPhaseIndex < DonneesProjet1.Phasage.Phases.Count)
            {
               DonneesProjet1.Phasage.Phases[selectedPhaseIndex].EstDynamique = estDynamique;
               if ( ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran )
                    DonneesProjet2.Phasage.Phases[selectedPhaseIndex].EstDynamique = estDynamique;
           }
        }
		//---------------------------------------------------------------------------
		/// <summary>
		/// Synchronise certaines références après chargement d'un projet.
		/// </summary>
		public void UpdateReferencesAfterProjectLoad()
		{
			if (ProjectOptions.CombinaisonsDeCharges != null)
			{
				// If the load combinations cannot restore their references, they are dropped
				// entirely.
				if (!ProjectOptions.CombinaisonsDeCharges.CheckAndRestoreReferences())
					ProjectOptions.CombinaisonsDeCharges = null;
			}
			
			if (_DonneesProjet1 != null)
        		_DonneesProjet1.UpdateReferencesAfterProjectLoad();
            if (_DonneesProjet2 != null)
            {
                _DonneesProjet2.UpdateReferencesAfterProjectLoad();
                // Corriger le problème de doublons de guid entre ecran 1 et 2.
                RemoveActionsDoublonsBetweenEcran1Ecran2();
            }
            // The phasing tree of older files follows the list of phases: it is stored now.
            UpdateBranchInfos();
		}

        //---------------------------------------------------------------------------
        /// <summary>
        /// Diagnostique le fichier donné en paramètre comme étant correctement formé au format XML ou non.
        /// </summary>
        /// <param name="filePath">Chemin d'accès au fichier dont la validité est à vérifier.</param>
        /// <returns>True, si le fichier spécifié par le chemin est valide. Sinon, False est retourné.</returns>
        private static bool IsProjectFileXMLValid(string filePath)
        {
             var isXmlValid = true;

            // Leaving XmlResolver null means no external DTD or entity is fetched while probing.
            using (XmlTextReader reader = new XmlTextReader(filePath))
            {
                reader.XmlResolver = null;
            	try
                {
                    // The whole file is read. Any parse failure means the file is not plain XML,
                    // and it is then treated as GZip-compressed.
                    while (reader.Read()) { /* Intentionely empty! */ }
            	}
                catch
                {
                    return false;
                }
			}

            return isXmlValid;
        }

		//---------------------------------------------------------------------------
		/// <summary>
		/// Sauvegarde le projet en cours. Si aucun nom de fichier n'a été défini, retourne false.
		/// </summary>
		/// <returns>True si la sauvegarde a réussi</returns>
		public override bool Save()
		{
            if (!string.IsNullOrEmpty(ProjectFilePath))
                return Save(ProjectFilePath);

		    return false;
        }
		

		//---------------------------------------------------------------------------
		/// <summary>
		/// Gestion d'un changement de modèle de phasage : flip horizontal complet (comme miroir par rapport Z0)
		/// </summary>
		public void InverseModele()
		{
            #region -- Traitement du phasage
			if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran )
			{
				// corrige les cotes des appuis
				List<KReaAction> appuis = DonneesProjet1.Phasage.GetAllActionsOfType( EnumActions.AncrageLiaison, -1, false );
				// Anchor levels are corrected on screen 1 before the swap, so the corrected
				// anchors end up on screen 2.
				foreach( ActionAncrageLiaison appui in appuis )
				{
					appui.InverseCotes();
				}
				
				// on inverse les écrans
				DonneesProjet tmp = DonneesProjet1;
				// The swap goes through the property setters, which keeps each screen's
				// ParentProject set to this project.
				DonneesProjet1 = DonneesProjet2;
				DonneesProjet2 = tmp;
				
				DonneesProjet2.InverseActions();
			}

            // gestion des actions
            DonneesProjet1.InverseActions();
			#endregion
		}
		//---------------------------------------------------------------------------
		#region ***** gestion des noms fichiers *****

        /// <summary>
        /// Sauvegarde une copie du projet en cours sous un nouveau nom de fichier.
        /// </summary>
		public void SaveCopyAs( string filePath )
		{
			if( !string.IsNullOrEmpty( filePath ))
				SaveProjectToFile( filePath );
		}
		
        //---------------------------------------------------------------------------
		internal void SaveProjectToFile( string filePath )
		{
			// Clears read-only and other attributes so that FileMode.Create can overwrite an
			// existing file.
			if (File.Exists(filePath))
				File.SetAttributes(filePath, FileAttributes.Normal);
			
			FileStream fs = new FileStream(filePath, FileMode.Create);
			GZipStream gZipStream = new GZipStream(fs, System.IO.Compression.CompressionMode.Compress);
			XmlSerializer serializer = new XmlSerializer(typeof (Project));
			serializer.Serialize(gZipStream, this);
			gZipStream.Close();
			fs.Close();
		}
        
        //---------------------------------------------------------------------------
        protected override bool Save(string iStrFilePath)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The project's codec writes the file; without one, the project's own XML is
                // written.
                if (ProjectCodec != null)
                    ProjectCodec.SaveToFile(this, iStrFilePath);
                else
                    SaveProjectToFile(iStrFilePath);

                // Ajout du fichier dans les récents
                ProgramOptions.CurrentProgramOptions.AddRecentOpenedProject(iStrFilePath);

                IsModified = false;
                
                Logger.Instance.Log(Logger.Level.INFO, "Projet sauvegardé : " + iStrFilePath);
                Mouchard.Instance.logProjectActivity(this);

                return true;
            }
            catch (Exception ex)
            {
                Logger.Instance.Log(Logger.Level.WARNING, "Echec de sauvegarde du projet : " + iStrFilePath);
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        #endregion
		
        //---------------------------------------------------------------------------
        /// <summary>
        /// Vérifie si l'ajout ou la suppression de l'action donnée est compatible avec un projet double écran.
        /// </summary>
        /// <param name="action">Action à contrôler</param>
        /// <param name="isAddingAction">Définit si l'action donnée est en cours d'ajout</param>
        /// <param name="errorMessage">Message d'erreur à afficher</param>
        /// <returns>True si l'opération est possible, False sinon</returns>
        /// <summary>
        /// As <see cref="CheckProjectIntegrityOnAction(KReaAction, bool, out string)"/>; on a
        /// removal, when later actions deactivate or modify the action, confirmCascade is asked
        /// (with the message to show) whether they go too: yes removes them and the check goes on,
        /// no (or no confirmCascade) leaves the older answer (the removal is refused).
        /// </summary>
        public bool CheckProjectIntegrityOnAction(KReaAction action, bool isAddingAction, Func<string, bool> confirmCascade, out string errorMessage)
        {
            if (!isAddingAction && confirmCascade != null && action is ActionDesactivable && action.ParentPhase?.ParentPhasage != null)
            {
                Phasage phasage = action.ParentPhase.ParentPhasage;
                List<ActionDesactivable> dependantes = phasage.Phases
                    .SelectMany(p => p.Actions.OfType<ActionDesactivable>())
                    .Where(a => a != action && a.ActionCible != null && a.ActionCible.Identifiant == action.Identifiant)
                    .ToList();
                if (dependantes.Count > 0 && confirmCascade(Localizer.Instance["MainForm.ConfirmDeleteCascadeActionDesactivable", LocalizedGroup.Messages]))
                {
                    foreach (ActionDesactivable dependante in dependantes)
                        dependante.ParentPhase?.Actions.Remove(dependante);
                }
            }
            return CheckProjectIntegrityOnAction(action, isAddingAction, out errorMessage);
        }

        public bool CheckProjectIntegrityOnAction(KReaAction action, bool isAddingAction, out string errorMessage)
        {
            errorMessage = string.Empty;
            
            if (isAddingAction)
            {
            	switch( action.TypeAction )
            	{
            		case EnumActions.AncrageLiaison:
            			// The same action instance is also added to screen 2, at the currently
            			// selected phase rather than at the action's own phase.
            			this.DonneesProjet2.Phasage.Phases[ SelectedPhaseIndex ].Actions.Add( action );
            			break;
            		case EnumActions.PoseBlindage:
            			// PoseBlindage requires a PousseeReduite action in phase 0 of the same
            			// phasing.
            			if (!action.ParentPhase.ParentPhasage.Phases[0].ExisteAction(EnumActions.PousseeReduite))
							errorMessage = "MainForm.AddPoseBlindageActionMissPousseeReduite";
            			break;
            		case EnumActions.Dalle:
            			this.DonneesProjet2.Phasage.Phases[ SelectedPhaseIndex ].Actions.Add( action );
            			break;
            	}
            }
            else
            {
                // Vérif pas d'action dépendante
                if(action is ActionDesactivable)
                {
                    // An activatable action cannot be removed while a later action deactivates or
                    // modifies it.
                    if(action.ParentPhase.ParentPhasage.CheckIfActionIsDesactiveOrModify(action))
                        errorMessage = "MainForm.RemoveActionDesactivableDesactivee";
                }

                if (string.IsNullOrEmpty(errorMessage))
                {
                	switch( action.TypeAction )
		            {
		                case EnumActions.Dalle:
		                    DonneesProjet2.Phasage.Phases[SelectedPhaseIndex].Actions.Remove(action);
		                    break;
		                case EnumActions.AncrageLiaison:
							DonneesProjet2.Phasage.Phases[ SelectedPhaseIndex ].Actions.Remove( action );
		                    break;
		                case EnumActions.PousseeReduite:
	                        // PousseeReduite cannot be removed while any PoseBlindage exists in
	                        // the phasing.
	                        if (action.ParentPhase.ParentPhasage.ExisteAction(EnumActions.PoseBlindage))
	                            errorMessage = "MainForm.RemovePousseeReduiteWithPoseBlindage";
		                    break;
		                case EnumActions.ExcavationEau:
		                    break;
		            }
                }
            }
            // Success means that no error key was set.
            return String.IsNullOrEmpty(errorMessage);
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Vérifie et met à jour les actions et résultats du projet.
        /// </summary>
        public void UpdateProjectForIntegrity()
        {
            DonneesProjet1.Phasage.UpdateActionsAutomatiques();
			if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran )
				DonneesProjet2.Phasage.UpdateActionsAutomatiques();
		}
		//---------------------------------------------------------------------------
		public void RemoveActionsDoublonsBetweenEcran1Ecran2()
        {
            if (this.DonneesProjet2 == null)
                return;

            int actionIndex = -1;
            foreach (Phase p in DonneesProjet1.Phasage.Phases)
            {
                foreach (KReaAction a in p.Actions)
                {
                    // NumeroPhase is used directly as an index into screen 2's phases. This
                    // assumes phase numbers match list positions and that both phasings have the
                    // same length.
                    actionIndex = DonneesProjet2.Phasage.Phases[p.NumeroPhase].GetActionIndexByGUID(a.Identifiant);
                    if (actionIndex != -1)
                    {
                        // An action that appears on both screens under the same GUID is replaced
                        // on screen 2 by the screen 1 instance. After this, both screens share one
                        // object.
                        DonneesProjet2.Phasage.Phases[p.NumeroPhase].Actions[actionIndex] = a;
                    }
                }
            }
        }

		//---------------------------------------------------------------------------
		#region: Passage version .NET 2.0 -> .NET 4.0 : upgrade des projets de K-REA
		//Upgrade des projets dans le programme principal pour être en accord avec les évolutions concernant les versions.
		public void UpgradeProject()
		{
            // mise à jour des données
            UpgradeDonneesProjet(DonneesProjet1);

			// mise à jour des données
			if (DonneesProjet2 != null)
                UpgradeDonneesProjet(DonneesProjet2);

			// mise à jour des options
            if (ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran )
				UpgradeDistanceEcran(DonneesProjet1);
            if (ProjectOptions.EffectuerVerificationsELU)
                UpgradeOptionsELU(DonneesProjet1);
            // Custom partial coefficients are replaced by the NF94-282 / Eurocode 7 set, and the
            // standard values are then copied in.
            if (ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7;
            this.ProjectOptions.CoefficientsPartiels.CopyFrom(
                ProgramCoefficientsPartiels.Instance.GetCoefficientsPartielsByNormeForCurrentProgram(this.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName)
                );
        }

        //---------------------------------------------------------------------------
        private void UpgradeOptionsELU(DonneesProjet donneesProjet)
        {
            List<KReaAction> coefficientsMEL = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.CoefficientMEL, -1, false);
            foreach (ActionCoefficientMEL mel in coefficientsMEL)
            {
                mel.CheckIntegrity();
                // Assumes the options derive from ProjectOptionsSimpleEcran.
                mel.CalculMEL = ((ProjectOptionsSimpleEcran)donneesProjet.ParentProject.ProjectOptions).CalculMEL;
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeDonneesProjet(DonneesProjet donneesProjet)
		{
			// changement carrière : passage en tête et pied écran multiples (v3.4)
			UpgradeSection(donneesProjet);

			// changement rehausse : regroupement des actions (v3.2)
			UpgradeRehausses(donneesProjet);

			// changement action gradient : regroupé avec action Hydraulique (v3.1b)
			UpgradeGradientToGradient2(donneesProjet);
			
			// changement action caquot : sépare en deux actions (v3.1b)
			UpgradeCaquotInitial(donneesProjet);

			// changement butons (v4.0)
			UpgradeButons(donneesProjet);

			// changement pression de courbe de Coulomb dite pression max (v3.5)
			UpgradePressionMax(donneesProjet);
			
			// modifs couches sol (v4) et actions remblai / redéf (v3.6)
			UpgradeSoilAndSoilAction(donneesProjet);

            // modifs caquot, eau, excavation et remblai (v4.2)
            UpgradeEauCaquotExcavRemb(donneesProjet);

			// surcharge boussinesq (v4.3)
			UpgradeBoussinesq(donneesProjet);
			
			// encastrement (v4.3)
			UpgradeEncastrements(donneesProjet);
			
			// action charges trapèze (v4.3)							(v4.9.0.7)
			UpgradeChargesTrapez(donneesProjet);

            // action risbermes (v4.9.0.9)
            UpgradeRisbermes(donneesProjet);

            // rehaussement écran angle inertie (v4.9.0.9)
            UpgradeModificationRaideur(donneesProjet);
			
            //*** Par sécurité checker l'intégrité à la fin du passage
            donneesProjet.Phasage.CheckIntegrity();
		}

        //---------------------------------------------------------------------------
        private void UpgradeRisbermes(DonneesProjet donneesProjet)
        {
            List<KReaAction> risbermes = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.Risberme, -1, false);
            foreach (KReaAction risberme in risbermes)
            {
                // Berm actions are dropped entirely, with no replacement.
                risberme.ParentPhase.Actions.Remove(risberme);
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeRehausses(DonneesProjet donneesProjet)
        {
            List<KReaAction> rehausses = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.RehausseEcran, -1, false);
            foreach (ActionRehausseEcran rehausse in rehausses)
            {
                rehausse.CheckIntegrity();
                rehausse.TypeAction = EnumActions.RehausseEcran;
                // Copies the old raise values into the unified section fields. Self weight starts
                // at 0.
                rehausse.NiveauTeteSection.Value = rehausse.NouveauNiveauTeteEcran.Value;
                rehausse.ProduitInertieSection.Value = rehausse.ProduitInertieRehausse.Value;
                rehausse.RigiditeCylindriqueSection.Value = rehausse.RigiditeCylindriqueRehausse.Value;
                rehausse.PoidsPropreSection.Value = 0.0;
                // Older versions assumed a radius of 1 m.
                rehausse.Rayon.Value = 1.0; //1m considéré dans les anciennes versions
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeModificationRaideur(DonneesProjet donneesProjet)
        {
			List<KReaAction> modificationRaideurs = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.ModificationRaideurEcran, -1, false);
			foreach (ActionModificationRaideurEcran modificationRaideur in modificationRaideurs)
            {
                modificationRaideur.CheckIntegrity();
                if (Data.IsNullOrVoid(modificationRaideur.NouveauPoidsPropre))
                    modificationRaideur.NouveauPoidsPropre.Value = 0.0;
                if (Data.IsNullOrVoid(modificationRaideur.NouvelleRigiditeCylindrique))
                    modificationRaideur.NouvelleRigiditeCylindrique.Value = 0.0;
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeDistanceEcran(DonneesProjet donneesProjet)
        {
        	List<KReaAction> ancragesDouble = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.AncrageLiaison, -1, false);
        	
        	if (ancragesDouble.Count > 0)
            {
				ActionAncrageLiaison prElement = (ActionAncrageLiaison)ancragesDouble[0];
                if (prElement.LongueurUtile != null)
                {
                    ((ProjectOptionsDoubleEcran)ProjectOptions).DistanceEntreEcrans.Value = prElement.LongueurUtile.Value;
                }
                else
                {
                	((ProjectOptionsDoubleEcran)ProjectOptions).DistanceEntreEcrans.Value = 10.0;
                }
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeChargesTrapez(DonneesProjet donneesProjet)
        {
			List<KReaAction> trapezes = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.ChargesTrapezoidales, -1, false);
			foreach (ActionChargeTrapezoidale trapeze in trapezes)
            {
                trapeze.CheckIntegrity();
                // Guarantees a non-null angle for data from older files.
                trapeze.Angle.Value = 0.0; //prevent NULL
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeEncastrements(DonneesProjet donneesProjet)
        {
        	List<KReaAction> encastrements = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.Encastrement, -1, false);
			foreach (ActionEncastrement encast in encastrements)
            {
                encast.CheckIntegrity();
                encast.MomentInitial.Value = 0.0; //prevent NULL
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeButons(DonneesProjet donneesProjet)
        {
        	List<KReaAction> butons = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.Buton, -1, false);
			foreach (ActionButon buton in butons)
            {
                buton.CheckIntegrity();
                buton.Precontrainte.Value = 0.0; //prevent NULL
                buton.Angle.Value = 0.0;         //prevent NULL
                switch (buton.TypeButonAction)
                {
                    case ActionButon.EnumTypeButon.Activer: buton.TypeActivation = EnumActiverDesactiver.Activer;
                        break;
                    case ActionButon.EnumTypeButon.Desactiver: buton.TypeActivation = EnumActiverDesactiver.Desactiver;
                        break;
                    case ActionButon.EnumTypeButon.Fluage:
                        buton.TypeActivation = EnumActiverDesactiver.Modifier;
                        buton.GuidActionDesactive = buton.GuidActionFluage;
                        buton.Raideur.Value = buton.RaideurFluage.Value;
						List<KReaAction> prActions = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.Buton, -1, false);
						// For creep, only earlier Modifier struts that target the same deactivated
						// action are kept. After the list is reversed, the last one found becomes
						// the target, so modifications form a chain.
						prActions.RemoveAll(n => (n.ParentPhase.NumeroPhase >= buton.ParentPhase.NumeroPhase));
						prActions.RemoveAll(n => !(((ActionDesactivable)n).TypeActivation == EnumActiverDesactiver.Modifier));
						prActions.RemoveAll(n => ((ActionDesactivable)n).GuidActionDesactive != buton.GuidActionDesactive);
						if (prActions.Count > 0)
						{
							prActions.Reverse();
							buton.GuidActionDesactive = ((ActionDesactivable)prActions[0]).Identifiant;
						}
						break;
                }
                // The integrity check runs again after the activation type and target have
                // changed.
                buton.CheckIntegrity();
            }
        }
        
        //---------------------------------------------------------------------------
        private void UpgradeBoussinesq(DonneesProjet donneesProjet)
        {
        	List<KReaAction> surchargesBoussinesq = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.SurchargeBoussinesq, -1, false);
			foreach (ActionSurchargeBoussinesq boussinesq in surchargesBoussinesq)
            {
                boussinesq.CheckIntegrity();
                boussinesq.ParametreCorrecteur.Value = 1.0; //prevent NULL
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeEauCaquotExcavRemb(DonneesProjet donneesProjet)
        {
        	List<KReaAction> excavations = donneesProjet.Phasage.GetAllActionsOfType( EnumActions.ExcavationEau, -1, false );
			List<KReaAction> remblais;
			
			foreach( ActionExcavationEau excavation in excavations )
			{
				Phase phase = excavation.ParentPhase;
                if (excavation.ValeurSurcharge != null && excavation.ValeurSurcharge.Value != 0.0)
                {
                    ActionSurchargeCaquotPhasage newSurchargeCaquot = new ActionSurchargeCaquotPhasage(phase);
                    newSurchargeCaquot.CoteApplication = excavation.CoteApplication;
                    newSurchargeCaquot.ValeurSurcharge.Value = excavation.ValeurSurcharge.Value;
                    newSurchargeCaquot.NatureSurchargePermanenteVariable = excavation.NatureSurchargePermanenteVariable;
					phase.Actions.Add(newSurchargeCaquot);
                }
                if (excavation.NiveauNappe != null)
                {
                	// The water level is compared with the level at the end of the previous phase.
                	// A hydraulic action is only created when the level actually changes.
                	Data currentGroundwater = phase.ParentPhasage.ParentDonneesProjet.GetNiveauNappe( phase.NumeroPhase - 1, excavation.CoteApplication );
					if( excavation.NiveauNappe.Value != currentGroundwater.Value )
					{
		                ActionHydraulique newHydraulics = new ActionHydraulique(phase);
		                newHydraulics.CoteApplication = excavation.CoteApplication;
		                newHydraulics.NiveauNappe = excavation.NiveauNappe;
						phase.Actions.Add(newHydraulics);
					}
                }
            }
			
			remblais = donneesProjet.Phasage.GetAllActionsOfType( EnumActions.Remblaiement, -1, false );
			foreach( ActionRemblaiement remblai in remblais )
			{
				Phase phase = remblai.ParentPhase;
                if (remblai.ValeurSurcharge != null && remblai.ValeurSurcharge.Value != 0.0)
                {
                    ActionSurchargeCaquotPhasage newSurchargeCaquot = new ActionSurchargeCaquotPhasage(phase);
                    newSurchargeCaquot.CoteApplication = remblai.CoteApplication;
					newSurchargeCaquot.ValeurSurcharge.Value = remblai.ValeurSurcharge.Value;
					newSurchargeCaquot.NatureSurchargePermanenteVariable = remblai.NatureSurchargePermanenteVariable;
					phase.Actions.Add(newSurchargeCaquot);
                }
                if (remblai.NiveauNappe != null)
                {
                	Data currentGroundwater = phase.ParentPhasage.ParentDonneesProjet.GetNiveauNappe( phase.NumeroPhase - 1, remblai.CoteApplication );
					if( remblai.NiveauNappe.Value != currentGroundwater.Value )
					{
						ActionHydraulique newHydraulics = new ActionHydraulique(phase);
						newHydraulics.CoteApplication = remblai.CoteApplication;
						newHydraulics.NiveauNappe = remblai.NiveauNappe;
		                phase.Actions.Add(newHydraulics);
					}
                }
			}
        }

        //---------------------------------------------------------------------------
        private void UpgradeSoilAndSoilAction(DonneesProjet donneesProjet)
        {
        	foreach( Soil couche in donneesProjet.CouchesSol )
        	{
        		// Older soil layers get a minimum thrust coefficient of 0.
        		couche.CoefficientPousseeMinimale.Value = 0.0;
        	}
        	
        	List<KReaAction> newSoils = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.RedefinitionCouchesSols, -1, false);
        	foreach( ActionRedefinitionCouchesSols newSoil in newSoils )
			{
                newSoil.CheckIntegrity();
				newSoil.SolApresModifications.CoefficientPousseeMinimale.Value = 0.0;
				newSoil.SolApresModifications.IncrementCohesion.Value = 0.0;
			}

			List<KReaAction> remblais = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.Remblaiement, -1, false);
			foreach( ActionRemblaiement remblai in remblais )
			{
                remblai.CheckIntegrity();
				remblai.SolRemblai.CoefficientPousseeMinimale.Value = 0.0;
			}
        }

        //---------------------------------------------------------------------------
        private void UpgradeSection(DonneesProjet donneesProjet)
        {
            if (donneesProjet.ProprietesEcran.CotePiedEcran != null && !donneesProjet.ProprietesEcran.CotePiedEcran.IsVoid)
            {
            	List<SectionEcran> sections = donneesProjet.ProprietesEcran.Sections;
                // The list is reversed in place, so the stored section order changes. Each section
                // then takes the level of the section below it, with the bottom one taking the
                // wall foot.
                sections.Reverse();
                // For example, with a foot at -10 and sections at 0 and -5, the sections become -5
                // and -10, and the wall head becomes 0.
                double nextCote = donneesProjet.ProprietesEcran.CotePiedEcran.Value;
                foreach (SectionEcran section in sections)
                {
                    double previousCote = section.CoteSection.Value;
                    section.CoteSection.Value = nextCote;
                    nextCote = previousCote;
                    if (section.RayonSection == null)
                    {
                        section.RayonSection = new Data("rS", 0.0, EnumDataType.DistanceCote, false);
                    }
                }
                donneesProjet.ProprietesEcran.CoteTeteEcran = new Data("zt", nextCote, EnumDataType.DistanceCote, false);
                // A null foot level marks the data as already upgraded, so this conversion never
                // runs twice.
                donneesProjet.ProprietesEcran.CotePiedEcran = null;
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeGradientToGradient2(DonneesProjet donneesProjet)
        {
        	List<KReaAction> gradients = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.GradientHydraulique, -1, false);
        	// Gradients are processed last first, and each replacement keeps the old action's
        	// position.
        	gradients.Reverse();
            if (gradients.Count > 0)
            {
                // Any gradient found switches the whole project to pressure-based gradient
                // definition.
                donneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient = EnumModeGradient.Pressions;

            	foreach (ActionGradientHydraulique action in gradients)
                    replaceAction(action, new ActionHydraulique(action));
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradeCaquotInitial(DonneesProjet donneesProjet)
        {
            List<KReaAction> caquots = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.SurchargeCaquot, -1, false);
            foreach (ActionSurchargeCaquot caquot in caquots)
            {
                Phase phase = caquot.ParentPhase;
                // Each old two-sided surcharge is replaced by a left action and a right action
                // with the same value.
                phase.Actions.Remove(caquot);

                ActionSurchargeCaquotPhasage newActionL = new ActionSurchargeCaquotPhasage(phase);
                newActionL.CoteApplication = EnumCoteParoi.Gauche;
                newActionL.ValeurSurcharge.Value = caquot.ValeurSurcharge.Value;
                phase.Actions.Add(newActionL);

                ActionSurchargeCaquotPhasage newActionR = new ActionSurchargeCaquotPhasage(phase);
                newActionR.CoteApplication = EnumCoteParoi.Droite;
                newActionR.ValeurSurcharge.Value = caquot.ValeurSurcharge.Value;
                phase.Actions.Add(newActionR);
            }
        }

        //---------------------------------------------------------------------------
        private void UpgradePressionMax(DonneesProjet donneesProjet)
        {
        	List<KReaAction> pressions = donneesProjet.Phasage.GetAllActionsOfType(EnumActions.PressionMaximale, -1, false);
			foreach (ActionPressionMaximale pressionMax in pressions)
            {
                Phase phase = pressionMax.ParentPhase;
                phase.Actions.Remove(pressionMax);
                foreach (Soil soil in donneesProjet.CouchesSol)
                {
                    // Every soil layer gets the limit pressure. If there are several such actions,
                    // the last one processed wins.
                    soil.PressionLimite.Value = pressionMax.PressionMax.Value;
                }
            }
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// Cette méthode remplace simplement le contenu de l'ancienne action par une nouvelle
        /// </summary>
        /// <param name="oldAction"></param>
        /// <param name="newAction"></param>
        private void replaceAction(KReaAction oldAction, KReaAction newAction)
        {
            Phase phase = oldAction.ParentPhase;
            int nIndex = phase.Actions.IndexOf(oldAction);
            phase.Actions.Remove(oldAction);
            phase.Actions.Insert(nIndex, newAction);
            // Only clears the local parameter. The caller's reference is not affected.
            oldAction = null;
        }
		#endregion
		//---------------------------------------------------------------------------

		#region Enum
		public enum EnumEcran
		{
			Ecran1,
			Ecran2,
			// No wall (a print that has ended).
			NONE = -1,
			// Other names of the first wall
			ecran1 = Ecran1,
			ECRAN1 = Ecran1,
			Ecran_1 = Ecran1,
			enuEcran1 = Ecran1,
			Ec1 = Ecran1,
			E1 = Ecran1,
			Wall1 = Ecran1,
			Paroi1 = Ecran1,
			Gauche = Ecran1,
			Amont = Ecran1,
			Principal = Ecran1,
			Structure = Ecran1,
			Soil1 = Ecran1,
			// and to the second.
			Ecran_2 = Ecran2,
			Wall2 = Ecran2,
			Paroi2 = Ecran2,
			Droite = Ecran2,
			Aval = Ecran2
		}
		#endregion
	}
}
