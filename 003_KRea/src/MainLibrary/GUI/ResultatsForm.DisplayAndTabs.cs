/*
 * Builds and refreshes the results form: anchor-force columns in the synthesis grids, one tab per
 * phase and per envelope, and the labels, grids and charts of whichever tab is selected.
 * InitFromSource creates the tabs and records two things: FirstPhaseTabNumero and the
 * envelope-to-tab list _ListeEnveloppeProjet. The Get...FromTabIndex and Get...TabFromNumero
 * helpers convert between tab indexes and phase or envelope numbers using those two values, so
 * InitFromSource must run before UpdateIHM. UpdateIHM then sends control to the phase, envelope or
 * synthesis refresh path depending on the selected tab. Synthesis cells are filled by
 * UpdateSynthese, which finds anchor columns by field names of the form TypeAction followed by
 * NumeroAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.RepositoryItems;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraTab;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.TSParameters;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.Hasp4KRea.SingletonClasses;

using KRea.MainLibrary.GUI;
using KRea.MainLibrary.Methods.Calculs;
using KRea.MainLibrary.Classes.Resultats;
using Action = KRea.MainLibrary.Classes.Action;
using EnumActions = KRea.MainLibrary.Classes.Action.EnumActions;
using EnumActiverDesactiver = KRea.MainLibrary.Classes.Action.EnumActiverDesactiver;
using KRea.MainLibrary.Classes.Resultats.Enveloppes;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.CasDeCharges;
using KRea.MainLibrary.Classes.Reports;
using KRea.MainLibrary.Classes.ModelesSol;
using KRea.MainLibrary.Classes.Loads;
using KRea.MainLibrary.Classes.IncompatibiliteLoads;
using KRea.MainLibrary.Constants.Compatibilite;

namespace KRea.MainLibrary.GUI
{
	public partial class ResultatsForm: BaseForm

	{

		#region Gestion general

		//Remplir gridSynthese : ajoute les colonnes nécessaires à l'affichage des ancrages
		private void AddColumnInGridSynthese(DonneesProjet donneesProjet, GridView gridView, KReaGridControl gridControl)
		{
			// Nothing is added when there is no project data. Anchor columns are added one element
			// type at a time in a fixed order, and UpdateTitresAncragesSynthese walks the same
			// order to retitle them, so the two sequences must stay identical.
			if (donneesProjet != null)
			{
				// Three unit models for column headers: effort with the flag set, effort with the
				// flag cleared, and moment. Encastrement uses the moment model and Lierne uses the
				// effort model with the flag cleared.
				Data abselshortdata = new Data("F", EnumDataType.Effort, true);
				Data abselnormaldata = new Data("F", EnumDataType.Effort, false);
				Data moment = new Data("F", EnumDataType.Moment, true);
				Dictionary<KRea.MainLibrary.Classes.Action.EnumActions,string> titres = GetAnchorColumnTitles((EnumTypeVerification)this.ctlPhaseRadio.SelectedItem);
				AddColumnInGridSyntheseForEachElement(donneesProjet, gridView, EnumActions.AncrageLiaison, titres, abselshortdata);
				AddColumnInGridSyntheseForEachElement(donneesProjet, gridView, EnumActions.Buton, titres, abselshortdata);
				AddColumnInGridSyntheseForEachElement(donneesProjet, gridView, EnumActions.Encastrement, titres, moment);
				AddColumnInGridSyntheseForEachElement(donneesProjet, gridView, EnumActions.Tirant, titres, abselshortdata);
				AddColumnInGridSyntheseForEachElement(donneesProjet, gridView, EnumActions.Lierne, titres, abselnormaldata);
				AddColumnInGridSyntheseForEachElement(donneesProjet, gridView, EnumActions.AppuiSurfacique, titres, abselshortdata);
				AddColumnInGridSyntheseForEachElement(donneesProjet, gridView, EnumActions.Dalle, titres, abselshortdata);

				// The three verification columns come after all anchor columns, so their position
				// depends on how many anchors the project has.
				LigneResultatSynthese laligneres = new LigneResultatSynthese();
				AddColumnInGrid(gridView, "ctlColVerifDefButee",
								  "StringVerifDefautButee", TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColVerifDefButee", LocalizedGroup.Controls], true, DevExpress.Data.UnboundColumnType.Object, null);
				GridColumn syntheseverifvert = AddColumnInGrid(gridView, "ctlColVerifVerifVert",
								  "VerifVerticale", TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColVerifVerifVert", LocalizedGroup.Controls], true, DevExpress.Data.UnboundColumnType.Object, null);

				AddColumnInGrid(gridView, "ctlColVerifMiverix",
								  "StringVerifMiverix", TSLocalizer.Instance["ResultatsForm.Control.ctlSyntheseList.ctlColVerifMiverix", LocalizedGroup.Controls], true, DevExpress.Data.UnboundColumnType.Object, null);
			}
		}

		private int UpdateColumnTitleInGridSyntheseForEachElement(int index, DonneesProjet donneesProjet, GridView gridView, EnumActions typeAncrage, Dictionary<KRea.MainLibrary.Classes.Action.EnumActions, string> titres, Data dataModel)
		{
			// Each action of this type gets one column. The foreach casts every action to
			// ActionDesactivable, so an action of any other type throws here.
			List<Action> the_actions = donneesProjet.Phasage.GetAllActionsOfType(typeAncrage, -1, true);
			string title = titres[typeAncrage];
			if (the_actions.Count > 0)
			{
				foreach (ActionDesactivable action in the_actions)
				{
					// The caption is the type title followed by the action number; for example, a
					// title of "T" and action 3 gives "T3".
					gridView.Columns[index].Caption = String.Format("{0}{1}", title, action.NumeroAction);
					gridView.Columns[index].AddDataColumnHeaderUnit(dataModel);
					index++;
				}
			}
			// Returns the index of the next free column, so the caller can chain the element
			// types. For example, starting at 9 with two actions of this type returns 11.
			return index;
		}

		//Met à jour les titres de la synthese pour les ancrages
		private void UpdateTitresAncragesSynthese(GridView gridView, DonneesProjet donneesProjet)
		{
			// Anchor columns are assumed to begin at column 9. Titles are only rewritten when the
			// synthesis grid has more columns than that.
			int startindex = 9;
			if (this.ctlSyntheseList.Columns.Count > startindex)
			{
				int index = startindex;
				Dictionary<KRea.MainLibrary.Classes.Action.EnumActions, string> titres = GetAnchorColumnTitles((EnumTypeVerification)this.ctlPhaseRadio.SelectedItem);
				Data abselshortdata = new Data("F", EnumDataType.Effort, true);
				Data abselnormaldata = new Data("F", EnumDataType.Effort, false);
				Data moment = new Data("F", EnumDataType.Moment, true);

				// Each call continues at the index the previous type stopped at. This only lines
				// up with the grid if the actions per type match those used when the columns were
				// added.
				index = UpdateColumnTitleInGridSyntheseForEachElement(index, donneesProjet, gridView, EnumActions.AncrageLiaison, titres, abselshortdata);
				index = UpdateColumnTitleInGridSyntheseForEachElement(index, donneesProjet, gridView, EnumActions.Buton, titres, abselshortdata);
				index = UpdateColumnTitleInGridSyntheseForEachElement(index, donneesProjet, gridView, EnumActions.Encastrement, titres, moment);
				index = UpdateColumnTitleInGridSyntheseForEachElement(index, donneesProjet, gridView, EnumActions.Tirant, titres, abselshortdata);
				index = UpdateColumnTitleInGridSyntheseForEachElement(index, donneesProjet, gridView, EnumActions.Lierne, titres, abselnormaldata);
				index = UpdateColumnTitleInGridSyntheseForEachElement(index, donneesProjet, gridView, EnumActions.AppuiSurfacique, titres, abselshortdata);
				index = UpdateColumnTitleInGridSyntheseForEachElement(index, donneesProjet, gridView, EnumActions.Dalle, titres, abselshortdata);
			}
		}

		//Ajoute une colonne dans le gridControl si l'ancrage est activé
		private void AddColumnActionDesactivableActive(GridView gridView, Data dataModel, ActionDesactivable action, int numeroAction, string libelleColumn)
		{
			// Only activated actions get a column; deactivated ones are skipped entirely.
			if (action.TypeActivation == EnumActiverDesactiver.Activer)
			{
				// The field name (for example "Tirant3") must match the name UpdateSynthese builds
				// from TypeAction and NumeroAction. Otherwise the cell never receives a value.
				string colname = String.Format("{0}{1}", action.TypeAction.ToString(), numeroAction);
				GridColumn gridCol = AddColumnInGrid(gridView, String.Format("ctlCol{0}", colname),
												colname, String.Format("{0}{1}", libelleColumn, numeroAction), true, DevExpress.Data.UnboundColumnType.Object, null);
				gridCol.AddDataColumnHeaderUnit(dataModel);
			}

		}

		#endregion

		//Mettre à jour l'IHM
		private void UpdateIHM()
		{
			// Skipped while the form is loading or when there is no project data, because the
			// tab-index mappings are not ready yet.
			if (!IsFormLoading && _DonneesProjet!=null)
			{
				// Both lookups return -1 when the selected tab is not of their kind, so each flag
				// is true only for its own tab type.
				int numeroPhase = GetNumeroPhaseFromTabIndex(resultatsTabs.SelectedTabPageIndex);
				bool isTabPhase = numeroPhase != -1;

				int numeroEnveloppe = GetNumeroEnveloppeFromTabIndex(resultatsTabs.SelectedTabPageIndex);
				bool isTabEnveloppe = numeroEnveloppe != -1;


				AfficheMasqueControls(resultatsTabs.SelectedTabPage, isTabPhase, isTabEnveloppe);
				InitGridDonnees();

				if (isTabPhase)
				{
					UpdateSelectedPhaseTab(numeroPhase);
					UpdatePressureColumnsHeaders();
					InitGridPhase(numeroPhase);
					InitChartPhase(numeroPhase);
					UpdateIHMPhase(numeroPhase);
				}
				if (isTabEnveloppe)
				{
					// _ResEnveloppe must be assigned before the envelope chart, grid and labels
					// are refreshed, because UpdateIHMEnveloppe reads it.
					_ResEnveloppe = GetResultatsEnveloppeFromNumeroEnveloppe(numeroEnveloppe);
					UpdateSelectedEnveloppeTab(numeroEnveloppe);
					InitChartEnveloppe();
					InitGridEnveloppe();
					UpdateIHMEnveloppe();
				}
				if (resultatsTabs.SelectedTabPage == ctlSyntheseTab)
				{
					// A single-screen project shows only the current data in one grid. A
					// double-screen project fills both synthesis grids, one per screen's data.
					if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
						InitGridSynthese(_DonneesProjet, ctlSyntheseListControl);
					else
					{
						InitGridSynthese(Program.ActiveProject.DonneesProjet1, ctlSyntheseListControl);
						InitGridSynthese(Program.ActiveProject.DonneesProjet2, ctlSynthese2ListControl);
					}
				}					
			}
		}

		private bool UpdateCombinaisonsControls(bool isTabPhase, int numeroPhase)
		{
			bool combinaisonsEnabled = false;
			// The combinations box is shown only on a phase tab, with combinations enabled, and
			// with at least one combination requested for that phase. In every other case it is
			// hidden and false is returned.
			if (isTabPhase && Program.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
			{
				List<Combinaison> combinaisons = Program.ActiveProject.ProjectOptions.CombinaisonsDeCharges.GetCombinaisonsDemandeesForPhase(numeroPhase);
				if (combinaisons.Count > 0)
				{
					combinaisonsEnabled = true;
					// Names and objects are built from the same list, so each display name stays
					// at the same index as its combination. The first combination is then
					// preselected.
					string[] names = combinaisons.Select(n => n.Nom).ToArray();
					object[] combis = combinaisons.ToArray();
					Tools.CreateComboBoxFromArray(this.cmbCombinaison, combis, names);
					this.cmbCombinaison.SelectedIndex = 0;
				}				
			}
			this.gbxCombinaisons.Visible = combinaisonsEnabled;
			return combinaisonsEnabled;
		}

		private void UpdateIHMPhase(int numeroPhase)
		{
			string verif;
			bool ConvergenceOk;
			string d1, d2, d3, d4, d5, d6, d7, d8, d9;
			ResultatsEffortsAncrages resEffortsAncrages = new ResultatsEffortsAncrages();

			// The radio-button choices (verification type, pressure type and the three chart
			// types) decide which values Tools.UpdateIHMPhase formats into the label texts d1 to
			// d9.
			AfficheValeursGraphiquesPhase(this._DonneesProjet.Phasage.Phases[numeroPhase]);

			Tools.UpdateIHMPhase(numeroPhase, _DonneesProjet, (EnumTypeVerification)this.ctlPhaseRadio.SelectedItem,
				(LigneResultatsELS.EnumPressionTerreEau)this.ctlTypePressionRadio.SelectedItem, (LigneResultatsELS.EnumDeplacementRotation)this.ctlTypeChart1Radio.SelectedItem,
				(LigneResultatsELS.EnumMomentEffortDeVoute)this.ctlTypeChart2Radio.SelectedItem, (LigneResultatsELS.EnumEffortTranchantEffortNormal)this.ctlTypeChart3Radio.SelectedItem,
				out verif, out ConvergenceOk, out d1, out d2, out d3, out d4, out d5, out d6, out d7, out d8, out d9, out resEffortsAncrages, "ResultatsForm");

			this.gbxVerificationELU.Text = verif;

			// On convergence the message shows the iteration count between two localized
			// fragments. Otherwise a localized error message is shown instead.
			if (ConvergenceOk)
			{
				lblConvergence.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
				lblConvergence.Text = String.Format("{0} {1} {2}",
					TSLocalizer.Instance["CalculsDoubleRideaux.ConvergencePartie1", LocalizedGroup.Messages], _DonneesProjet.Phasage.Phases[numeroPhase].ResultatsELS.NbIterations, TSLocalizer.Instance["CalculsDoubleRideaux.ConvergencePartie2", LocalizedGroup.Messages]);
			}
			else
			{
				lblConvergence.MessageType = KReaLabel.EnumMessageType.ErrorMessage;
				lblConvergence.Text = TSLocalizer.Instance["ResultatsForm.Control.lblConvergence", LocalizedGroup.Controls]; 
			} 
			this.lblDeplacementMinMax.Text = d1;
			this.lblMomentCaracteristiqueMinMax.Text = d2;
			this.lblEffortCaracteristiqueMinMax.Text = d3;
			this.lblPressionCaracteristiqueMinMax.Text = d4;
			this.lblMomentCalculMinMax.Text = d5;
			this.lblEffortCalculMinMax.Text = d6;
			this.lblPressionCalculMinMax.Text = d7;
			this.lblPressionEauMinMax.Text = d8;
			this.lblRapportButees.Text = d9;

			// The anchor box title reads as design efforts for ELU and as characteristic efforts
			// for any other verification type.
			if ((EnumTypeVerification)this.ctlPhaseRadio.SelectedItem == EnumTypeVerification.ELU)
			{
				this.gbxEffortsAncrages.Text = TSLocalizer.Instance["ResultatsForm.Control.gbxEffortsCalculAncrages", LocalizedGroup.Controls];
			}
			else
			{
				this.gbxEffortsAncrages.Text = TSLocalizer.Instance["ResultatsForm.Control.gbxEffortsCaractAncrages", LocalizedGroup.Controls];
			}

			// With no screen selected, the first screen is used.
			Project.EnumEcran ecran = this.ctlEcranRadio.SelectedItem == null ? Project.EnumEcran.Ecran1 : (Project.EnumEcran)this.ctlEcranRadio.SelectedItem;

			Tools.CreateComboEffortAncrageFromResultats(this.cmbEffortsAncrages, resEffortsAncrages, ecran, _DonneesProjet.Phasage, numeroPhase, ConvergenceOk);
			// The first anchor effort is selected only if the combo box actually received items.
			if (this.cmbEffortsAncrages.Properties.Items.Count > 0)
				this.cmbEffortsAncrages.SelectedIndex = 0;
		}

		/// <summary>
		/// Retourne l'objet data passé en paramètre ayant le maximum de valeur absolue
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		private Data GetMaxAbsValuesFromDatas(Data[] data)
		{
			// An empty array returns a new default Data. Double.Equals, unlike ==, treats NaN as
			// equal to NaN, so the first element seeds the running maximum.
			Data result = new Data();
			double max = Double.NaN;
			foreach (Data dd in data)
			{
				if (max.Equals(Double.NaN)) max = Math.Abs(dd.ValueForChartControl);
				max = Math.Max(max, Math.Abs(dd.ValueForChartControl));
				// A later value whose absolute value ties the maximum replaces the earlier one.
				// For example, values 3, -5, 5 return the third element.
				if (max == Math.Abs(dd.ValueForChartControl))
					result = dd;
			}
			return result;
		}

		private void UpdateIHMEnveloppe()
		{
			if (_DonneesProjet != null)
			{
				// The five labels receive min/max texts computed from _ResEnveloppe for the
				// current verification type.
				AfficheValeursGraphiquesEnveloppe();

				string d1, d2, d3, d4, d5;
				Tools.UpdateIHMEnveloppeFromResultatsEnveloppe(_ResEnveloppe, _DonneesProjet, (EnumTypeVerification)this.ctlPhaseRadio.SelectedItem, out d1, out d2, out d3, out d4, out d5);
				this.lblEnvDeplacementMinMax.Text = d1;
				this.lblEnvMomentCaracteristiqueMinMax.Text = d2;
				this.lblEnvEffortCaracteristiqueMinMax.Text = d3;
				this.lblEnvMomentCalculMinMax.Text = d4;
				this.lblEnvEffortCalculMinMax.Text = d5;
			}
		}

		#region mise à jour grid Synthèse
		private void UpdateSynthese(DonneesProjet myDonneesProjet, Project.EnumEcran ecran, object sender, CustomColumnDataEventArgs e)
		{
			LigneResultatSynthese ligneSynthese = (LigneResultatSynthese)e.Row;
			// The extrema tracker is chosen by verification type (ELS or ELU) and by screen, so
			// each grid and type keeps its own extrema.
			SyntheseExtremaManager syntheseExtremaManager = ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS) ?
									(ecran == Project.EnumEcran.Ecran1 ? SyntheseExtremaManagerEcran1_ELS : SyntheseExtremaManagerEcran2_ELS) :
									(ecran == Project.EnumEcran.Ecran1 ? SyntheseExtremaManagerEcran1_ELU : SyntheseExtremaManagerEcran2_ELU);
			ResultatsEffortsAncrages resEffortsAncrages = new ResultatsEffortsAncrages();

			// Anchor efforts come from the row's phase only when that phase has results. Otherwise
			// the new, empty ResultatsEffortsAncrages object created above stays in place.
			if (myDonneesProjet != null)
			{
				//-------------------------------------------
				//remplissage des colonnes avec les ancrages
				//-------------------------------------------
				if (ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS))
				{
					if (myDonneesProjet.Phasage.Phases[ligneSynthese.NumeroPhase].HasResults(false))
					{
						ResultatsELS myResELS = myDonneesProjet.Phasage.Phases[ligneSynthese.NumeroPhase].ResultatsELS;
						resEffortsAncrages = ((ResultatsELS)myResELS).ResultatsEffortsAncrages;
					}
				}
				else
				{
					if (myDonneesProjet.Phasage.Phases[ligneSynthese.NumeroPhase].HasResults((bool)true))
					{
						// ELU results can be either of two result types, and both expose the
						// anchor efforts the same way.
						if (myDonneesProjet.Phasage.Phases[ligneSynthese.NumeroPhase].ResultatsELU is ResultatsELUMEL)
						{
							ResultatsELUMEL myResMEL = (ResultatsELUMEL)myDonneesProjet.Phasage.Phases[ligneSynthese.NumeroPhase].ResultatsELU;
							resEffortsAncrages = myResMEL.ResultatsEffortsAncrages;
						}
						else if (myDonneesProjet.Phasage.Phases[ligneSynthese.NumeroPhase].ResultatsELU is ResultatsELUMISS)
						{
							ResultatsELUMISS myResMISS = (ResultatsELUMISS)myDonneesProjet.Phasage.Phases[ligneSynthese.NumeroPhase].ResultatsELU;
							resEffortsAncrages = myResMISS.ResultatsEffortsAncrages;
						}
					}
				}

				// Only the effort whose built name matches the requested column is written, and
				// only on a get-data call. Its value is also fed to the extrema tracker.
				foreach (KeyValuePair<Action, Data> kvp in resEffortsAncrages.EffortsAncrages)
				{
					Action _action = kvp.Key;
					string name = string.Empty;
					if (_action is ActionDesactivable)
					{
						ActionDesactivable ad = (ActionDesactivable)_action;
						name = String.Format("{0}{1}", ad.TypeAction.ToString(), ad.NumeroAction);
						if (e.IsGetData && e.Column.FieldName == name)
						{
							e.Value = kvp.Value;
							syntheseExtremaManager.UpdateExtrema(name, kvp.Value, true);
						}
					}
				}
			}
			// The defeat-of-passive-resistance check column shows an empty cell for phase 0 and a
			// localized OK or not-OK text for every other phase.
			if (e.Column.FieldName == ligneSynthese.GetPropertyName(x => x.VerifDefautButee))
			{
        if (ligneSynthese.NumeroPhase == 0)
        {
          e.Value = string.Empty;
        }
        else if (ligneSynthese.VerifDefautButee)
				{
					e.Value = TSLocalizer.Instance["ResultatsForm.Control.lblResultatOk", LocalizedGroup.Controls]; 
				}
				else
				{
					e.Value = TSLocalizer.Instance["ResultatsForm.Control.lblResultatNonOk", LocalizedGroup.Controls]; 
				}
			}
		}
		#endregion

		#region méthodes privées de constructeur
		//--------------------------
		//allocation des tabs
		//--------------------------
		private void InitFromSource()
		{
			if (_DonneesProjet != null)
			{
				// Tab insertion starts at index 2. idenv numbers envelopes across both screens,
				// while id restarts at 0 for each screen.
				int idtab = 2;
				int id = 0;
				int idenv = 0;
				_ListeEnveloppeProjet = new ListeEnveloppesProjet();


				// Envelope tabs for the first screen require envelope results and more than two
				// phases. Phase 0 is the reference state and gets no tab.
				if ((Program.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS.Count > 0 ||
					 Program.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU.Count > 0) &&
					 Program.ActiveProject.DonneesProjet1.Phasage.Phases.Count > 2) //On affiche les intitulés des enveloppes s'il y a au moins 2 phases actives
				{

					List<ResultatsEnveloppe> enveloppes = null;
					// The envelope list follows the verification radio (ELS or ELU), but each
					// EnveloppeProjet entry receives both lists.
					if (ctlPhaseRadio.SelectedItem.Equals(EnumTypeVerification.ELS)) enveloppes = Program.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS; else enveloppes = Program.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU;


					foreach (ResultatsEnveloppe enveloppe in enveloppes)
					{
						XtraTabPage page = new XtraTabPage();
						SetTabEnveloppeName(page, enveloppe.PhaseDebut.NumeroPhase, enveloppe.PhaseFin.NumeroPhase, Project.EnumEcran.Ecran1, Program.ActiveProject.ProjectOptions.TypeProjet);
						resultatsTabs.TabPages.Insert(idtab, page);
						// Each entry records the envelope number, its tab index and its index
						// within this screen's list. GetNumeroEnveloppeFromTabIndex and
						// GetEnveloppeTabFromNumero depend on this.
						_ListeEnveloppeProjet.lignesEnveloppesProjet.Add(new EnveloppeProjet(idenv, idtab, id, Program.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELS, Program.ActiveProject.DonneesProjet1.Phasage.ResultatsEnveloppesELU));

						idtab++;
						idenv++;
						id++;
					}
					UpdateSelectedEnveloppeTab(0);
				}

				// For the second screen only the ELS envelope count is tested and only ELS
				// envelopes get tabs. Numbering continues from where the first screen stopped.
				id = 0;
				if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
				{
					if (Program.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS.Count > 0 &&
						Program.ActiveProject.DonneesProjet2.Phasage.Phases.Count > 2) //On affiche les intitulés des enveloppes s'il y a au moins 2 phases actives
					{
						foreach (ResultatsEnveloppe enveloppe in Program.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS)
						{
							XtraTabPage page = new XtraTabPage();
							SetTabEnveloppeName(page, enveloppe.PhaseDebut.NumeroPhase, enveloppe.PhaseFin.NumeroPhase, Project.EnumEcran.Ecran2, Program.ActiveProject.ProjectOptions.TypeProjet);
							resultatsTabs.TabPages.Insert(idtab, page);
							_ListeEnveloppeProjet.lignesEnveloppesProjet.Add(new EnveloppeProjet(idenv, idtab, id, Program.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELS, Program.ActiveProject.DonneesProjet2.Phasage.ResultatsEnveloppesELU));

							idtab++;
							idenv++;
							id++;
						}
						UpdateSelectedEnveloppeTab(0);
					}
				}

				// Read after the envelope tabs were inserted, so this index already accounts for
				// them. Phase tab N then sits at FirstPhaseTabNumero + N - 1.
				FirstPhaseTabNumero = resultatsTabs.GetTabPageIndex(ctlEnveloppeTab);
				// The template envelope tab is removed, so phase tabs are inserted at the position
				// it occupied.
				resultatsTabs.TabPages.Remove(ctlEnveloppeTab);

				if (_DonneesProjet.Phasage.Phases.Count > 0)
				{
					int tabpos = FirstPhaseTabNumero;
					foreach(Phase p in _DonneesProjet.Phasage.Phases)
					{
						// Phase 0 gets no tab, which is why phase numbers and tab positions differ
						// by FirstPhaseTabNumero - 1.
						if (p.NumeroPhase!=0)//On ne montre pas la phase Etat de Référence
						{
							XtraTabPage page = new XtraTabPage();
							SetTabPhaseName(page, p.NumeroPhase, p.NomPhase);
							resultatsTabs.TabPages.Insert(tabpos, page);
							tabpos++;
						}
					}
					// Selects the phase 1 tab and moves the shared phase panel onto it.
					UpdateSelectedPhaseTab(1);//Etat réel où la phase 1 serait la première séquence
				}
				// The template phase tab is removed once the real phase tabs exist.
				resultatsTabs.TabPages.Remove(ctlPhaseTab);
			}
		}

		private void SetTabPhaseName(XtraTabPage tabPage, int numero, string nom)
		{
			tabPage.Text = String.Format("{0} : {1}", numero,nom);
		}

		private void SetTabEnveloppeName(XtraTabPage tabPage, int phaseDebut, int phaseFin, Project.EnumEcran ecran, ProjectOptions.EnumTypeProjet typeProjet)
		{
			string titreecran = string.Empty;
			if (typeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran)
			{
				string titre;
				switch (ecran)
				{
					case Project.EnumEcran.Ecran1:
						titre = TSLocalizer.Instance["EnumEcran.Ecran1", LocalizedGroup.Enumerations];
						break;
					case Project.EnumEcran.Ecran2:
						titre = TSLocalizer.Instance["EnumEcran.Ecran2", LocalizedGroup.Enumerations];
						break;
					default:
						titre = string.Empty;
						break;
				}
				// The screen suffix is added only for double-screen projects. It becomes, for
				// example, " - " followed by the localized screen name; otherwise it stays empty.
				titreecran = titre != string.Empty ? String.Format(" - {0}", titre) : string.Empty;
			}
			tabPage.Text = String.Format("{0} {1} {2} {3}{4}", TSLocalizer.Instance["ResultatsForm.Control.ctlEnveloppeTab", LocalizedGroup.Controls], phaseDebut, TSLocalizer.Instance["ResultatsForm.Control.ctlEnveloppeTabA", LocalizedGroup.Controls], phaseFin, titreecran);
		}

		private XtraTabPage GetPhaseTabFromNumero(int numeroPhase)
		{
			// For example, with FirstPhaseTabNumero 4, phase 1 is tab 4 and phase 3 is tab 6.
			// Out-of-range positions return null.
			int position = numeroPhase + FirstPhaseTabNumero - 1;
			if (position < 0 || position >= resultatsTabs.TabPages.Count) return null;
			return resultatsTabs.TabPages[position];
		}

		private XtraTabPage GetEnveloppeTabFromNumero(int numeroEnveloppe)
		{
			foreach (EnveloppeProjet lg in _ListeEnveloppeProjet.lignesEnveloppesProjet)
			{
				// Linear search over the recorded envelopes by envelope number.
				if (lg.NumeroEnveloppe == numeroEnveloppe) return resultatsTabs.TabPages[lg.IdOnglet];
			}
			// When no envelope matches, the first tab is returned rather than null.
			return resultatsTabs.TabPages[0];
		}

		private int GetNumeroPhaseFromTabIndex(int tabIndex)
		{
			// This reverses GetPhaseTabFromNumero. Phase 0 or numbers past the last phase give -1;
			// for example, with 5 phases (0 to 4) and FirstPhaseTabNumero 4, tab 8 gives 5, which
			// maps to -1. Without project data no range check is done.
			int result = tabIndex - FirstPhaseTabNumero + 1;
			if (_DonneesProjet != null)
			{
				if (result <= 0 || result >= _DonneesProjet.Phasage.Phases.Count) return -1;
			}
			return result;
		}

		private int GetNumeroEnveloppeFromTabIndex(int tabIndex)
		{
			int result = -1;
			// Returns the envelope number recorded for this tab index, or -1 when the tab is not
			// an envelope tab.
			foreach (EnveloppeProjet lignege in _ListeEnveloppeProjet.lignesEnveloppesProjet)
			{
				if (lignege.IdOnglet == tabIndex)
				{
					result = lignege.NumeroEnveloppe;
					return result;
				}
			}
			return result;
		}
		#endregion

		#region méthodes de mise à jour IHM
		private void UpdateSelectedPhaseTab(int numeroPhase)
		{
			XtraTabPage currentPage = GetPhaseTabFromNumero(numeroPhase);

			if (currentPage != null)
			{
				this.resultatsTabs.SelectedTabPage = currentPage;
				// The single phase panel is shared by all phase tabs. Adding it to a page's
				// Controls re-parents it from the tab that held it before.
				currentPage.Controls.Add(this.phasePanel);
			}
		}

		private void UpdateSelectedEnveloppeTab(int numeroEnveloppe)
		{
			XtraTabPage currentPage = GetEnveloppeTabFromNumero(numeroEnveloppe);

			// The shared envelope panel is moved onto the page without changing the selected tab.
			if (currentPage != null)
				currentPage.Controls.Add(this.enveloppePanel);
		}
		#endregion
		
	}
}
