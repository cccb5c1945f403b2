/*
 * Imports a project saved in an older line-based text format into a new Project object. The
 * constructor reads the file, and LoadProject then uses the first line to choose single or double
 * screen. It runs a fixed sequence: unit system, pre-phase data (options, soil layers, wall
 * sections, numbered supports), phase actions, and then either partial-factor actions or links
 * between the two screens. Numbered supports are parsed before the phase lines but only placed
 * into phases when a phase line cites their number, so the five dictionaries carry state from
 * ChargePrePhasage to ChargePhasage. The static OldFileDataLine.unitSystemOrigin is set first, so
 * later conversions know the source unit system.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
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




namespace KReaBusinessLibrary
{
	/// <summary>
	/// Built once per imported file: all parsing happens in the constructor, and ToProject only
	/// hands back the result.
	/// </summary>
	class OldFile
	{
		/// <summary>
		/// Lines of the main file. For a double-screen project only its first line and the link
		/// options are read from it; each screen's data come from lignesEcranG and lignesEcranD.
		/// </summary>
		List<OldFileDataLine> lignes;
		/// <summary>
		/// Left and right screen files of a double-screen project, found by replacing the main
		/// file's extension; they stay null when not read.
		/// </summary>
		List<OldFileDataLine> lignesEcranG;
		List<OldFileDataLine> lignesEcranD;

		/// <summary>
		/// Supports declared before the phase lines, keyed by their number in the file.
		/// ChargePhasage later places or deactivates them by that number; they are cleared between
		/// the two screen files so each file's numbering stands alone.
		/// </summary>
		private Dictionary <int, ActionDesactivable> listeTirants;
		private Dictionary <int, ActionDesactivable> listeButons;
		private Dictionary <int, ActionDesactivable> listeForces;
		private Dictionary <int, ActionDesactivable> listeMoment;
		private Dictionary <int, ActionDesactivable> listeEncastrement;

		/// <summary>
		/// Project being filled; it also becomes Project.ActiveProject during loading.
		/// </summary>
		Project project;

		/// <summary>
		/// Empty dictionaries and a freshly initialised project are prepared before loading,
		/// because ChargePrePhasage adds to both. The project file path is taken from
		/// Tools.findNewFreeProjectName applied to the old path, not the old path itself.
		/// </summary>
		public OldFile(string filePath)
		{
			this.listeButons = new Dictionary< int, ActionDesactivable >();
			this.listeEncastrement = new Dictionary< int, ActionDesactivable >();
			this.listeForces = new Dictionary< int, ActionDesactivable >();
			this.listeMoment = new Dictionary< int, ActionDesactivable >();
			this.listeTirants = new Dictionary< int, ActionDesactivable >();

			this.project = new Project ();
			this.project.InitSource ();
			this.project.ProjectFilePath = Tools.findNewFreeProjectName (filePath);

			LoadProject (filePath);
		}

		/// <summary>
		/// Returns the same Project instance filled by the constructor; calling it again loads
		/// nothing.
		/// </summary>
		public Project ToProject()
		{
			return project;
		}

		private void LoadProject(string filePath)
		{
			// Made the active project before any line is parsed, so it is already in place while
			// actions and options are built.
			Project.ActiveProject = project;

			ChargeFichierDansList(out lignes, filePath);

			// Only an exact first line '// Double rideau' selects the double-screen format; any
			// other text is read as a single-screen file.
			if(lignes[0].ToString() == "// Double rideau")
			{
				// Double screen: the options are replaced by the double-screen type, and a second
				// DonneesProjet is created for the right screen.
				project.ProjectOptions = new ProjectOptionsDoubleEcran();
				project.ProjectOptions.TypeProjet = EnumTypeProjet.DoubleEcran;
				project.DonneesProjet2 = new DonneesProjet(project);
				project.DonneesProjet2.InitSource();

				string nomFichierD;
				nomFichierD = Tools.GetFilePathWithoutExtension(filePath) + "." +
					Configuration.GetOldLeftProjectFileExtension();
				// Both side files must exist next to the main file. If either is missing, nothing
				// more loads, and the project keeps only the double-screen options and an empty
				// second data set.
				if (System.IO.File.Exists(nomFichierD))
				{
					ChargeFichierDansList(out lignesEcranG, nomFichierD);
					nomFichierD = Tools.GetFilePathWithoutExtension(filePath) + "." +
						Configuration.GetOldRightProjectFileExtension();

					if (System.IO.File.Exists(nomFichierD))
					{
						ChargeFichierDansList(out lignesEcranD, nomFichierD);

						// The unit system comes from the left file only; the static origin it sets
						// also applies while the right file is converted.
						this.ChargeUnitSystem(lignesEcranG);
						int iStartPhasage;
						iStartPhasage = ChargePrePhasage(lignesEcranG, project.DonneesProjet1);
						// The left screen creates the phases (creePhase true).
						ChargePhasage(lignesEcranG, iStartPhasage, project.DonneesProjet1.Phasage, true);

						// Support numbers restart in the right file, so the left file's entries
						// are dropped first; otherwise a number used in both files would be added
						// twice and Dictionary.Add would throw.
						listeButons.Clear();
						listeTirants.Clear();
						listeMoment.Clear();
						listeForces.Clear();
						listeEncastrement.Clear();

						iStartPhasage = ChargePrePhasage(lignesEcranD, project.DonneesProjet2);
						// The right screen passes creePhase false, so no phases are added. Its
						// phase lines index the DonneesProjet2 phasage by running count, so that
						// phasage must already hold that many phases.
						ChargePhasage(lignesEcranD, iStartPhasage, project.DonneesProjet2.Phasage, false);

						// Links between the screens are read from the main file last, because they
						// go into phases of both screens that must exist by then.
						ChargeOptionsDoubleRideau(lignes);
					}
				}
			}
			else
			{
				// Single screen keeps the default options and loads everything from the one file.
				project.ProjectOptions.TypeProjet = EnumTypeProjet.SimpleEcran;


				this.ChargeUnitSystem(lignes);
				int iStartPhasage;
				iStartPhasage = ChargePrePhasage(lignes, project.DonneesProjet1);
				ChargePhasage(lignes, iStartPhasage, project.DonneesProjet1.Phasage, true);

				// EffectuerVerificationsELU is switched on only by a '//EC7' line met in
				// ChargePrePhasage. The coefficient pass runs after ChargePhasage because it needs
				// the phases created there.
				if (project.ProjectOptions.EffectuerVerificationsELU == true)
				{
					ChargeActionsCoefficientMEL(lignes, iStartPhasage, project.DonneesProjet1.Phasage);
				}
			}

		}

		/// <summary>
		/// Reads the whole file with the Windows-1252 code page, making one OldFileDataLine per
		/// text line in file order. It logs the file name and every raw line at INFO level; the
		/// list is always replaced, so an empty file gives an empty list.
		/// </summary>
		private void ChargeFichierDansList(out List<OldFileDataLine> liste, string fileName)
		{
						
			liste = new List<OldFileDataLine> ();
			
			string ligne;

			Logger.Instance.Log (Logger.Level.INFO, "Importation d'un ancien fichier : " + fileName);
			using (StreamReader sr = new StreamReader (fileName, System.Text.Encoding.GetEncoding ("Windows-1252"))) {
				while ((ligne = sr.ReadLine ()) != null) {
					Logger.Instance.Log (Logger.Level.INFO, ligne);
					OldFileDataLine donnee = new OldFileDataLine (ligne);
					liste.Add (donnee);
				}
			}
		}
		
		/// <summary>
		/// Only the first SYSTEME line counts, because the scan stops there. Parameter 1 maps 1 to
		/// MetricSystem2_MN, 2 to MetricSystem1_KN, 3 to MetricSystem3_t, 4 to Imperial, and
		/// anything else to MetricSystem1_KN; for example, 'SYSTEME 3' selects MetricSystem3_t.
		/// </summary>
		private void ChargeUnitSystem(List<OldFileDataLine> source)
		{
			int i = 0;
			
			bool trouve = false;	
			while (!trouve && i < source.Count) {
				OldFileDataLine o = source[i] ;
			
				if (o.MotCle == "SYSTEME") 
				{
					switch (Convert.ToInt32(o.Parametres(1)))
					{
						case 1 :
							project.ProjectOptions.UnitSystem = EnumUnitSystem.MetricSystem2_MN;
							break;
						case 2 :
							project.ProjectOptions.UnitSystem = EnumUnitSystem.MetricSystem1_KN;
							break;
						case 3 :
							project.ProjectOptions.UnitSystem = EnumUnitSystem.MetricSystem3_t;
							break;
						case 4 :
							project.ProjectOptions.UnitSystem = EnumUnitSystem.Imperial;
							break;
						default :
							project.ProjectOptions.UnitSystem = EnumUnitSystem.MetricSystem1_KN;
							break;
					}
					// Dans certaines conditions, il faut qu'on puisse convertir les données de l'ancien systeme mais en connaissant l'ancien système
					// choisi. (lors de conversion de targete vers les trucs)
					OldFileDataLine.unitSystemOrigin = project.ProjectOptions.UnitSystem;

					project.ProjectOptions.PoidsVolumiqueEau.Value = o.ParametreValueConverted(2, EnumDataType.PoidsVolumique);
				
					trouve = true;
				}
				
				i++;
			}
			
			// Without a SYSTEME line, the origin is kN and the water unit weight is set to 10.0
			// directly, with no conversion; the project's UnitSystem keeps its default.
			if (!trouve) // On choisit par défaut le système métrique coordonné
			{
				OldFileDataLine.unitSystemOrigin = EnumUnitSystem.MetricSystem1_KN;
				project.ProjectOptions.PoidsVolumiqueEau.Value = 10.0;
			}
		}
		
		/// <summary>
		/// Reads everything before the first phase line into the project options and the given
		/// DonneesProjet, and returns that phase line's index so ChargePhasage starts on it. If no
		/// phase line exists it returns 0, so the phase scan starts from the top of the file.
		/// </summary>
		private int ChargePrePhasage(List<OldFileDataLine> source, DonneesProjet donneesProjet)
		{
			int i = 0;
			bool trouve = false;
			int indexStartPhasage = 0;

			while (!trouve && i < source.Count) {
				OldFileDataLine o = source[i];
				switch(o.MotCle) {
					// Turns on ELU checks and marks the partial factors as customised. Parameter
					// 24 equal to 0 disables the anchor seal length; any other value enables it.
					case "//EC7":
						project.ProjectOptions.EffectuerVerificationsELU = true;
						project.ProjectOptions.CoefficientsPartiels.InitFromOldFileDataLine(o);
						project.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName = 
							ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises;

						if (Convert.ToInt32(o.Parametres(24)) == 0)
						{
							((ProjectOptionsSimpleEcran)project.ProjectOptions).PriseCompteLongueurScellementTirants = false;
						}
						else
						{
							((ProjectOptionsSimpleEcran)project.ProjectOptions).PriseCompteLongueurScellementTirants = true;
						}

						break;

				case "TITRE":
					project.ProjectOptions.TitreProjet = o.ParametresConcat();
					break;

				case "LANGUE":
					// Output language: 1 is French, 2 is English, anything else French.
					switch(Convert.ToInt32(o.Parametres(1)))
					{
					case 1:
						project.ProjectOptions.LangueSorties = EnumProgramLanguage.French;
						break;
					case 2:
						project.ProjectOptions.LangueSorties = EnumProgramLanguage.English;
						break;
					default:
						project.ProjectOptions.LangueSorties = EnumProgramLanguage.French;
						break;
					}
					break;

				case "AFFAIRE":
					project.ProjectOptions.NumeroAffaire = o.ParametresConcat();
					break;
					
				// A soil layer spans a mandatory second line plus optional VARIATION and NOM
				// lines. These are consumed here by advancing i, so the main loop does not read
				// them again.
				case "COUCHE":
					Soil coucheActuelle = new Soil();
					coucheActuelle.InitFromOldFileDataLine(o);

					// When the second layer arrives, the first layer's top level is compared with
					// the new one: a higher first value means Cotes, otherwise Profondeurs. For
					// example, tops 10 then 5 give Cotes, and tops 0 then 3 give Profondeurs.
					if (donneesProjet.CouchesSol.Count == 1 ) // on a déjà des couches de sol, mais qui n'ont pas de nom. 
					{
						// on regarde la cote ou la profondeur de la 1ere couche de sol par rapport à la seconde couche de sol existante
						if(donneesProjet.CouchesSol[0].NiveauToitCouche.Value > coucheActuelle.NiveauToitCouche.Value)
							project.ProjectOptions.TypeProjetCotesProfondeurs = 
								EnumTypeProjetCotesProfondeurs.Cotes;
						else
							project.ProjectOptions.TypeProjetCotesProfondeurs = 
								EnumTypeProjetCotesProfondeurs.Profondeurs;

						// en theorie, on n'a pas de manque de cote de toit de la couche de sol basé sur l'interprétation de la ligne coucheActuelle.NiveauToitCouche
						// en revanche, c'etait le cas pour le niveau phreatique (la seconde ligne d'une seconde couche de sol concernait le niveau phréatique).
					}
	                
					// Each COUCHE line overwrites the water table with its parameter 6, so the
					// last layer's value is kept.
					donneesProjet.NiveauPhreatique.Value = o.ParametreValueConverted(6, EnumDataType.DistanceCote);
					
					i++;
					o = source[i];
					coucheActuelle.InitFromOldFileDataLine(o);

					// VARIATION is only looked for before NOM, so the two must appear in that
					// order.
					if (source[i+1].MotCle == "VARIATION")
					{
						i++;
						o = source[i];
						coucheActuelle.InitFromOldFileDataLine(o);
					}

					if (source[i+1].MotCle == "NOM")
					{
						i++;
						o = source[i];
						coucheActuelle.InitFromOldFileDataLine(o);
					}

					donneesProjet.CouchesSol.Add(coucheActuelle);
					break;
				// BETON lines are accepted and ignored.
				case "BETON":
					break;

				// Applies only once a PAROI or RAIDEUR line has created a section, and only to the
				// first section. Field 6 of the '|'-split parameters is parsed with the current
				// culture; if it parses, it overwrites that section's inertia, otherwise the
				// section line's value stays.
				case "//C/":
					if (donneesProjet.ProprietesEcran.Sections.Count > 0)
					{
						donneesProjet.ProprietesEcran.Sections[0].AssistantParoi.AssistantParoiRideauPalplanche = new AssistantParoiRideauPalplanche();
						donneesProjet.ProprietesEcran.Sections[0].AssistantParoi.AssistantParoiRideauPalplanche.InitFromOldFileDataLine(o);

						string[] tabChaine = o.ParametresConcat().Split('|');

						// Attention : la règle du flechissement d'un poutre augmente assez sensiblement le produit d'inertie. 
						//  en theorie la décision de viser une inertie reelle ou flechissement d'une poutre dépend du type de rideau
						// mais c'est un peu compliqué d'autant plus que la prise en compte de l'inertie réelle dans Racker n'existait que pour des rideux 
						//	"surdimensionnés" donc le benefice en faible.

						double inertie;
						if (Double.TryParse(tabChaine[6], out inertie ))
							donneesProjet.ProprietesEcran.Sections[0].ProduitInertieSection.Value = inertie;
					}
					break;
	
				case "//BA/":
					// Only the exact string '1' enables the beta-D modification; other values
					// leave it unchanged.
					if (o.Parametres(1) == "1")
					{
						donneesProjet.ProprietesEcran.AppliquerModificationFacteurBetaD = true;
					}
					break;

				case "//BD/":
					// BetaD is stored as parsed, without unit conversion, and is left unchanged if
					// parsing fails.
					double betaD;
					if (Double.TryParse(o.Parametres(1), out betaD))
					donneesProjet.ProprietesEcran.BetaD.Value = betaD;
					break;

				// Before the phases, PAROI and RAIDEUR both add a wall section from parameters 1,
				// 2, 4 and 5, and parameter 3 is not read. Any positive cylindrical stiffness
				// marks the wall as a cylindrical enclosure, and nothing here resets it to false.
				case "PAROI":
				case "RAIDEUR":
					SectionEcran s = new SectionEcran();
					s.CoteSection.Value = o.ParametreValueConverted(1, EnumDataType.DistanceCote);
					s.ProduitInertieSection.Value = o.ParametreValueConverted(2, EnumDataType.ProduitInertie);
					s.RigiditeCylindriqueSection.Value = o.ParametreValueConverted(4, EnumDataType.RigiditeCylindrique);
					s.PoidsSurfaciqueSection.Value = o.ParametreValueConverted(5, EnumDataType.PoidsSurfacique);

					donneesProjet.ProprietesEcran.Sections.Add(s);
					if(s.RigiditeCylindriqueSection.Value > 0.0) donneesProjet.ProprietesEcran.EnceinteCylindrique= true;
					break;
				
				case "PIED":
					donneesProjet.ProprietesEcran.GetNiveauPiedEcran().Value = o.ParametreValueConverted(1, EnumDataType.DistanceCote);

					// With at most one soil layer, layers cannot decide between Cotes and
					// Profondeurs, so head and toe are compared: a head at 5 above a toe at -10
					// gives Cotes.
					if(donneesProjet.CouchesSol.Count <= 1) // dans le anciens formats, on ne disposait pas de la notion de projet cotes ou projet profondeurs. 
					{                                       // il faut donc deviner en regardant les positions de couches de sol. 
						if (donneesProjet.ProprietesEcran.CoteTeteEcran.Value > donneesProjet.ProprietesEcran.GetNiveauPiedEcran().Value)
							project.ProjectOptions.TypeProjetCotesProfondeurs = 
							EnumTypeProjetCotesProfondeurs.Cotes;
						else
							project.ProjectOptions.TypeProjetCotesProfondeurs = 
							EnumTypeProjetCotesProfondeurs.Profondeurs;
					}

					break;
				
				case "PHASE":
				case "PHASED":
				case "PHASECD":
				case "PHASECP":
				case "PHASEP":
					// The first phase line ends this pass. Its index is returned, and the line
					// itself is left for ChargePhasage.
					indexStartPhasage = i;
					trouve = true;
					break;
				
				case "PAS":
					project.ProjectOptions.PasCalcul.Value = o.ParametreValueConverted(1, EnumDataType.DistanceCote);
					break;
				
				case "ITERATION":
					project.ProjectOptions.NbIterationParPhase.Value = Convert.ToInt32(o.Parametres(1));
					break;
				
				case "FLAMBAGE":
					project.ProjectOptions.MomentsSecondOrdre = true;
					break;
				
				// Numbered supports are only stored here, keyed by parameter 1; they join a phase
				// when a phase line names that number. A repeated number in the same file makes
				// Dictionary.Add throw.
				case "TIRANT":
					ActionTirant t = new ActionTirant();
					t.InitFromOldFileDataLine(o);
					listeTirants.Add(Convert.ToInt32(o.Parametres(1)), t);
					break;
				
				case "BUTON":
					ActionButon b = new ActionButon();
					b.InitFromOldFileDataLine(o);
					listeButons.Add(Convert.ToInt32(o.Parametres(1)), b);
					break;
				case "MOMENT":
					ActionMoment m = new ActionMoment ();
					m.InitFromOldFileDataLine (o);
					listeMoment.Add (Convert.ToInt32(o.Parametres(1)), m);
					break;
				case "ENCASTRE":
					ActionEncastrement e = new ActionEncastrement();
					e.InitFromOldFileDataLine (o);
					listeEncastrement.Add (Convert.ToInt32(o.Parametres(1)), e);
					break;
				case "FORCE":
					ActionForceLineaire f = new ActionForceLineaire ();
					f.InitFromOldFileDataLine (o);
					listeForces.Add (Convert.ToInt32(o.Parametres(1)), f);
					break;
		
				// PRESSION and POUSSEE get phase 0 as parent. The Caquot SURCHARGE is built
				// without a phase, but it is also added to phase 0.
				case "PRESSION":
					// On le met de force dans la première phase
					ActionPressionMaximale ap = new ActionPressionMaximale (donneesProjet.Phasage.Phases[0]);
					ap.InitFromOldFileDataLine (o);
					donneesProjet.Phasage.Phases [0].Actions.Add(ap);
					break;
				case "SURCHARGE":
					// On le met de force dans la première phase
					ActionSurchargeCaquot asc = new ActionSurchargeCaquot ();
					asc.InitFromOldFileDataLine (o);
					donneesProjet.Phasage.Phases [0].Actions.Add(asc);
					break;
				case "POUSSEE":
					ActionPousseeReduite apr = new ActionPousseeReduite (donneesProjet.Phasage.Phases[0]);
					apr.InitFromOldFileDataLine (o);
					donneesProjet.Phasage.Phases [0].Actions.Add(apr);
					break;
				}
				
				i++;
				
			}
	
			return indexStartPhasage;
	
		}
		
		private void ChargeOptionsDoubleRideau(List<OldFileDataLine> source)
		{
			// filenames
			int l = 1;
			l++;

			// Ancrages-liaisons
			int nbLiaison;
			nbLiaison = Convert.ToInt32(source[l].ParametreValueConverted(3, EnumDataType.Entier));
			l++;
			l++;
			
			for(int i = 0; i < nbLiaison; i++)
			{
				ActionAncrageLiaison actionLiaison = new ActionAncrageLiaison();
				l++;
				double raideur = source[l].ParametreValueConverted(3, EnumDataType.Raideur);
				l++;
				double zEcran2 = source[l].ParametreValueConverted(3, EnumDataType.DistanceCote);
				l++;
				double zEcran1 = source[l].ParametreValueConverted(3, EnumDataType.DistanceCote);
				l++;
				int numPhaseCreation = Convert.ToInt32(source[l].ParametreValueConverted(3, EnumDataType.Entier));

				// The link built at the top of the loop is replaced here by one bound to screen
				// 1's creation phase. That single instance is added to the same-numbered phase of
				// both screens.
				actionLiaison = new ActionAncrageLiaison (project.DonneesProjet1.Phasage.Phases [numPhaseCreation]);
				actionLiaison.Raideur.Value = raideur;
				actionLiaison.NiveauAncrageEcran1.Value = zEcran1;
				actionLiaison.NiveauAncrageEcran2.Value = zEcran2;

				// Sur le premier : on les ajoute dans les deux sur la meme phase. 
				project.DonneesProjet1.Phasage.Phases [numPhaseCreation].Actions.Add (actionLiaison);
				project.DonneesProjet2.Phasage.Phases [numPhaseCreation].Actions.Add (actionLiaison);

				l++;
				ActionAncrageLiaison ancien = null;
				
				int numPhaseDesactivation = Convert.ToInt32(source[l].ParametreValueConverted(3, EnumDataType.Entier));
				// A deactivation is added only when its phase number is later than the link's
				// parent phase number; 0 or an earlier number leaves the link active. The same
				// deactivation object is shared by both screens.
				if (numPhaseDesactivation > actionLiaison.ParentPhase.NumeroPhase) {
					ancien = new ActionAncrageLiaison (project.DonneesProjet1.Phasage.Phases[numPhaseDesactivation]);
					ancien.TypeActivation = EnumActiverDesactiver.Desactiver;
					ancien.ActionCible = actionLiaison;
					
					project.DonneesProjet1.Phasage.Phases[numPhaseDesactivation].Actions.Add (ancien);
					project.DonneesProjet2.Phasage.Phases[numPhaseDesactivation].Actions.Add (ancien);
				}
				l++;
				int numTypeTravail = Convert.ToInt32(source[l].ParametreValueConverted(3, EnumDataType.Entier));
				// 0 means unilateral; any other value means bilateral.
				if (numTypeTravail == 0)
				{
					actionLiaison.ModeTravailUnilateral = EnumModeTravail.Unilateral;
				}
				else
				{
					actionLiaison.ModeTravailUnilateral = EnumModeTravail.Bilateral;
				}
				l++;
				l++;
				int typeLiaison = Convert.ToInt32(source[l].ParametreValueConverted(3, EnumDataType.Entier));
				// 0 gives Buton; any other value gives Tirant.
				if (typeLiaison == 0)
				{
					actionLiaison.TypeLiaison = ActionAncrageLiaison.EnumTypeAncrageLiaison.Buton;
				}
				else
				{
					actionLiaison.TypeLiaison = ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant;
				}
				
			}

		}

		/// <summary>
		/// Rescans the phase part, counting phase lines the same way as ChargePhasage, so a
		/// '//CMEL' line is attached to the phase it follows. It reuses the phase's first existing
		/// CoefficientMEL action or creates a new one, so repeated '//CMEL' lines in one phase
		/// update the same action.
		/// </summary>
		private void ChargeActionsCoefficientMEL(List<OldFileDataLine> source, int iStartPhasage, Phasage phasage)
		{
			int numPhase = 0;
			for (int i = iStartPhasage; i < source.Count; i++)
			{
				OldFileDataLine o = source[i];

				switch(o.MotCle) {
					
				case "PHASE":
				case "PHASED":
				case "PHASECD":
				case "PHASECP":
				case "PHASEP":
					numPhase++;
					break;

				case "//CMEL":

					ActionCoefficientMEL cc;
					List<KReaAction> actions = phasage.Phases[numPhase].GetListeDesActionsDuType(EnumActions.CoefficientMEL, null);
					if (actions.Count == 0)
					{
						cc = new ActionCoefficientMEL(phasage.Phases[numPhase]);
					}
					else
					{
						cc = (ActionCoefficientMEL)actions[0];
					}
					
					cc.InitFromOldFileDataLine(o);

					if (actions.Count == 0)
					{
						// Inserted at the front only when new, and only after initialisation, so
						// an existing action is never added twice.
						phasage.Phases[numPhase].Actions.Insert(0, cc);
					}

					break;
				}
			}
		}

		/// <summary>
		/// numPhase starts at 0 and each phase line raises it, so the first phase line opens phase
		/// 1. With creePhase true, each phase line calls project.AddNewPhase before indexing, and
		/// phasage must gain a phase from that call for the index to exist.
		/// </summary>
		private void ChargePhasage(List<OldFileDataLine> source, int iStartPhasage, Phasage phasage, bool creePhase = true)
		{
			int numPhase = 0;
			for (int i = iStartPhasage; i < source.Count; i++)
			{
				OldFileDataLine o = source[i];

				switch(o.MotCle) {

				case "PHASE":
					if(creePhase) project.AddNewPhase();
					numPhase++;
					break;
				
				// PHASED: durable with EcranConsole false; PHASECD: durable, true; PHASECP:
				// provisional, true; PHASEP: provisional, false. Plain PHASE keeps the new phase's
				// defaults.
				case "PHASED":
					if(creePhase) project.AddNewPhase();
					numPhase++;
					phasage.Phases[numPhase].NaturePhase = Phase.EnumNaturePhase.Durable;
					phasage.Phases[numPhase].EcranConsole = false;
					break;

				case "PHASECD":
					if(creePhase) project.AddNewPhase();
					numPhase++;
					phasage.Phases[numPhase].NaturePhase = Phase.EnumNaturePhase.Durable;
					phasage.Phases[numPhase].EcranConsole = true;
					break;

				case "PHASECP":
					if(creePhase) project.AddNewPhase();
					numPhase++;
					phasage.Phases[numPhase].NaturePhase = Phase.EnumNaturePhase.Provisoire;
					phasage.Phases[numPhase].EcranConsole= true;
					break;

				case "PHASEP":
					if(creePhase) project.AddNewPhase();
					numPhase++;
					phasage.Phases[numPhase].NaturePhase = Phase.EnumNaturePhase.Provisoire;
					phasage.Phases[numPhase].EcranConsole = false;
					break;

				case "TIRANT":
					int iTirant = Convert.ToInt32(o.Parametres(1));
					// A positive number places a stored support into this phase and a negative one
					// deactivates it; see TraiteActionDesactivable.
					TraiteActionDesactivable(phasage, numPhase, iTirant, listeTirants);
					break;
				
				case "BUTON":
					int iButon = Convert.ToInt32(o.Parametres(1));
					double fluage;
					// A second parameter on a BUTON line is a creep stiffness, which turns the
					// line into a stiffness modification. Without it, NaN means plain activation
					// or deactivation.
					if (o.ParametersCount() > 1)
					{
						fluage = o.ParametreValueConverted(2, EnumDataType.Raideur);
					}
					else
					{
						fluage = Double.NaN;
					}
					TraiteActionDesactivable(phasage, numPhase, iButon, listeButons, fluage);
					break;
				
				case "MOMENT":
					int iMoment = Convert.ToInt32(o.Parametres(1));
					TraiteActionDesactivable(phasage, numPhase, iMoment, listeMoment);
					break;
				
				case "ENCASTRE":
					int iEncastre = Convert.ToInt32(o.Parametres(1));
					TraiteActionDesactivable(phasage, numPhase, iEncastre, listeEncastrement);
					break;
				
				case "FORCE":
					int iForce = Convert.ToInt32(o.Parametres(1));
					TraiteActionDesactivable(phasage, numPhase, iForce, listeForces);
					break;
				
				case "RISBERME":
					ActionRisberme r = new ActionRisberme(phasage.Phases[numPhase]);
					r.InitFromOldFileDataLine(o);
					phasage.Phases[numPhase].Actions.Add(r);
					break;
					
				case "INERTIE":
				// Inside the phases, INERTIE and RAIDEUR change the wall stiffness instead of
				// adding a section.
				case "RAIDEUR":
					ActionModificationRaideurEcran achangeI = new ActionModificationRaideurEcran(phasage.Phases[numPhase]);
					achangeI.InitFromOldFileDataLine(o);
					phasage.Phases[numPhase].Actions.Add(achangeI);
					break;

				case "EXTENSION":
					ActionRehausseEcran a = new ActionRehausseEcran(phasage.Phases[numPhase]);
					a.InitFromOldFileDataLine(o);
					phasage.Phases[numPhase].Actions.Add(a);
					break;
					
				case "GRADIENT":
					
					ActionGradientHydraulique g = new ActionGradientHydraulique(phasage.Phases[numPhase]);
					g.InitFromOldFileDataLine(o);
					phasage.Phases[numPhase].Actions.Add(g);
					break;
					
				case "BERLINOISE":
					ActionPoseBlindage b = new ActionPoseBlindage(phasage.Phases[numPhase]);
					b.InitFromOldFileDataLine(o);
					phasage.Phases[numPhase].Actions.Add(b);
					break;
					
				case "FOUILLE":
					ActionExcavationEau e = new ActionExcavationEau(phasage.Phases[numPhase]);
					e.InitFromOldFileDataLine(o);
					phasage.Phases[numPhase].Actions.Add(e);
					break;
					
				case "SURCHARGE":
					KReaAction actionSurcharge = null;
					// Only three subtypes are handled. Any other parameter 1 leaves
					// actionSurcharge null, and the line is skipped.
					switch (o.Parametres(1))
					{
					case "BOUSSINESQ" :
						actionSurcharge = new ActionSurchargeBoussinesq(phasage.Phases[numPhase]);
						break;
					case "LOCALISEE" :
						actionSurcharge = new ActionSurchargeGraux(phasage.Phases[numPhase]);
						break;
					case "HORIZONTALE" :
						actionSurcharge = new ActionChargeTrapezoidale(phasage.Phases[numPhase]);
						break;
				}
				if (actionSurcharge != null)
				{
					actionSurcharge.InitFromOldFileDataLine(o);
					phasage.Phases[numPhase].Actions.Add(actionSurcharge);
				}
				break;
				case "COUCHE":
					
					// A layer redefinition always consumes the following line as well.
					ActionRedefinitionCouchesSols ar = new ActionRedefinitionCouchesSols(phasage.Phases[numPhase]);
					ar.InitFromOldFileDataLine(o);
					
					i++;
					o = source[i];
					ar.InitFromOldFileDataLine(o);

					phasage.Phases[numPhase].Actions.Add(ar);
					
					break;
					
				case "//CKRZ":
					ActionOptionMiverix ako = new ActionOptionMiverix(phasage.Phases[numPhase]);
					ako.InitFromOldFileDataLine(o);
					phasage.Phases[numPhase].Actions.Add(ako);
					break;
				
				case "REMBLAI":
					// A backfill reads two more mandatory lines, then optional VARIATION, NOM and
					// SURCHARGE lines in that order. A SURCHARGE line right after it belongs to
					// the backfill and is not read as a separate surcharge.
					ActionRemblaiement ra = new ActionRemblaiement(phasage.Phases[numPhase]);
					
					ra.InitFromOldFileDataLine(o);
					
					i++;
					o = source[i];
					ra.InitFromOldFileDataLine(o);
					
					i++;
					o = source[i];
					ra.InitFromOldFileDataLine(o);

					if(i+1 < source.Count &&  source[i+1].MotCle == "VARIATION")
					{
						i++;
						o = source[i];
						ra.InitFromOldFileDataLine(o);
					}

					if(i+1 < source.Count &&  source[i+1].MotCle == "NOM")
					{
						i++;
						o = source[i];
						ra.InitFromOldFileDataLine(o);
					}

					if(i+1 < source.Count &&  source[i+1].MotCle == "SURCHARGE")
					{
						i++;
						o = source[i];
						ra.InitFromOldFileDataLine(o);
					}
						
					phasage.Phases[numPhase].Actions.Add(ra);
				break;
				}
			}
		}
		
		/// <summary>
		/// A positive number with no creep value re-parents the stored action itself to this phase
		/// and adds it. With a creep value, and only when the stored action is an ActionButon, a
		/// new action of the same runtime type is made to modify its stiffness. A zero or negative
		/// number looks up -numAction and adds a same-type deactivation action; unknown numbers are
		/// ignored. For example, -3 in phase 4 deactivates support 3 there.
		/// </summary>
		private void TraiteActionDesactivable(Phasage phasage, int numPhase, int numAction, Dictionary< int, ActionDesactivable > listeActions, double fluage = Double.NaN)
		{
			if (numAction > 0)        // On crée une nouvelle action
			{
				if (!Double.IsNaN(fluage))   // Là il faut une action de modification pour la raideur du fluage
				{
					ActionDesactivable actionCible;
					if (listeActions.TryGetValue(numAction, out actionCible))
					{
						ActionButon bCible = actionCible as ActionButon;
						if (bCible != null)
						{
							// Activator builds the concrete runtime type with the phase as
							// constructor argument, so each such type needs a constructor
							// accepting it.
							ActionButon b = Activator.CreateInstance(actionCible.GetType(), phasage.Phases[numPhase]) as ActionButon;
							
							b.TypeActivation = EnumActiverDesactiver.Modifier;
							b.Raideur.Value = fluage;
							b.ActionCible = bCible;

							phasage.Phases[numPhase].Actions.Add(b);
						}
					}
				}
				else        // Il faut activer un truc préexistant
				{
					
					ActionDesactivable actionCible;
					if (listeActions.TryGetValue(numAction, out actionCible))
					{
						actionCible.ParentPhase = phasage.Phases[numPhase];
						phasage.Phases[numPhase].Actions.Add(actionCible);
					}
				}
			}
			else   // On désactive un truc  
			{
				ActionDesactivable bCible;
				if (listeActions.TryGetValue(- numAction, out bCible))
				{
					// The deactivation is a new object of the target's own type pointing at the
					// target through ActionCible; the stored action itself is not changed.
					ActionDesactivable b = Activator.CreateInstance(bCible.GetType(), phasage.Phases[numPhase]) as ActionDesactivable;
					b.TypeActivation = EnumActiverDesactiver.Desactiver;
					b.ActionCible = bCible;
					
					phasage.Phases[numPhase].Actions.Add(b);
				}
			}

		}
	}
}
