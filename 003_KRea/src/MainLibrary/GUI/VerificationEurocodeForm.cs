/*
 * Shows the Eurocode 7 ultimate-limit-state checks of one retaining-wall project, phase by phase,
 * in three panels: passive-resistance defect (butée), vertical balance, and anchor-block stability
 * (Miverix). The constructor fills the radio groups, adds one tab per nonzero phase, then calls
 * UpdateIHM, which fills every panel from the selected wall's data for the phase of the current
 * tab. Tab, wall and combination changes all end in UpdateIHM. When load combinations are enabled,
 * UpdateResultatCombinaisonPhase decodes them into _resultatsCombinaisonsPhase, and
 * getResultatELUForCombinaisons picks one entry by the combo box index. Phase number is always tab
 * index plus one.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using DevExpress.XtraEditors.Controls;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.CasDeCharges;
using KRea.MainLibrary.Classes.Project;
using KRea.MainLibrary.Classes.Resultats;
using KRea.MainLibrary.Classes.DesignI;
using System.Text;
using DevExpress.XtraEditors;

#endregion

namespace KRea.MainLibrary.GUI
{
    public partial class VerificationEurocodeForm : KRea.CommonLibrary.GUI.DialogForm
    {
        #region Private members

        /// <summary>
        /// Decides which detail panel AfficheMasqueControls shows. It is set from the constructor
        /// argument and changed by the Enter handlers of the three verification buttons.
        /// </summary>
        private KRea.MainLibrary.Classes.Resultats.EnumVerificationELU _TypeVerification = KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.DefautButee;
        /// <summary>
        /// Phase number of the last UpdateIHM call. When UpdateIHM gets a different number, the
        /// view goes back to the phase's own results. It starts at 0, and no tab maps to phase 0,
        /// so the first real phase always counts as a change.
        /// </summary>
        private int _phaseEncours = 0;
        /// <summary>
        /// Decoded combination results of one phase, holding one list per wall. It stays null until
        /// UpdateResultatCombinaisonPhase runs, so getResultatELUForCombinaisons must not be
        /// reached before then.
        /// </summary>
        private KRea.MainLibrary.Classes.Resultats.ResultatsCombinaisons _resultatsCombinaisonsPhase;
        /// <summary>
        /// Its DoWork handler decodes combination results for the selected tab's phase. Its
        /// completion handler re-enables the combinations group box.
        /// </summary>
        BackgroundWorker bw = new BackgroundWorker();

        /// <summary>
        /// True while UpdateIHM runs. The two selection-changed handlers test it, so selections
        /// changed from code inside UpdateIHM do not start a second, nested refresh.
        /// </summary>
        private bool loading = false;

        #endregion

        #region Constructeur

        /// <summary>
        /// Values of the ctlChoixResultatsCombinaison radio group. Phase shows the results stored
        /// on the phase. Combinaisons shows the decoded result of the combination picked in
        /// cmbCombinaison.
        /// </summary>
        private enum EnumVisualisationCombinaison
        {
            /// <summary>
            /// Default item, selected again by InitPanel, by ctlEcran_ValueUpdated and by UpdateIHM
            /// on every phase change.
            /// </summary>
            Phase,
            Combinaisons
        }

        /// <summary>
        /// selectedPhaseNumero is a phase number, not a tab index; tab index 0 holds phase 1.
        /// </summary>
        public VerificationEurocodeForm(KRea.MainLibrary.Classes.Project.EnumEcran selectedEcran, int selectedPhaseNumero, KRea.MainLibrary.Classes.Resultats.EnumVerificationELU typeVerification)
        {
            // Stored before InitPanel so that its final AfficheMasqueControls call already shows
            // the requested panel.
            _TypeVerification = typeVerification;

            // Builds every control and wires the designer events. It must come first, because
            // everything below touches those controls.
            InitializeComponent();

            // The worker runs once, with no progress reports and no cancellation.
            bw.WorkerReportsProgress = false;
            bw.WorkerSupportsCancellation = false;

            // Events
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            // Events
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

            // Must run before InitFromSource. It loads the EnumEcran items into ctlEcran, which
            // InitFromSource then selects by value, and it sets the view radio to Phase.
            InitPanel();
            // Remplissage du panel à partir des sources
            InitFromSource(selectedEcran, selectedPhaseNumero);
        }

        #endregion

        #region Threading liées au calcul des combinaisons

        // This event handler is where the actual,
        // potentially time-consuming work is done.
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker that raised this event.
            BackgroundWorker worker = sender as BackgroundWorker;

            // Reads the selected tab on the worker thread and turns tab index k into phase k+1.
            int numero = GetNumeroPhaseFromTabIndex(ctlVerificationTabs.SelectedTabPageIndex);

            // Its result is stored in _resultatsCombinaisonsPhase; nothing is passed back through
            // the event arguments.
            UpdateResultatCombinaisonPhase(numero);
        }

        // This event handler deals with the results of the
        // background operation.
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Re-enables the combinations group once decoding has finished, so the user cannot
            // pick a combination whose results are not yet decoded.
            gbxCombinaisons.Enabled = true;
        }

        #endregion

        #region Events

        /// <summary>
        /// Met à jour l'ihm des combinaisons
        /// </summary>
        private void ctlEcran_ValueUpdated(object sender, EventArgs e)
        {
            // Changing wall keeps the current phase and rebuilds everything that depends on the
            // wall.
            int selectedPhaseNumero = GetNumeroPhaseFromTabIndex(ctlVerificationTabs.SelectedTabPageIndex);
            // Returns the view to the phase's own results before the combination list is rebuilt
            // for the new wall.
            ctlChoixResultatsCombinaison.SelectedItem = EnumVisualisationCombinaison.Phase;
            // Fills cmbCombinaison and shows or hides the combinations group. Decoding happens
            // only when at least one combination exists.
            bool combinaisons = UpdateCombinaisonsControls(selectedPhaseNumero);
            if (combinaisons)
            {
                // Calcul des résultats des combinaisons
                UpdateResultatCombinaisonPhase(selectedPhaseNumero);
            }
            // Refreshes all panels for the new wall. UpdateIHM picks the wall from ctlEcran, so
            // the selection must already be set.
            UpdateIHM(selectedPhaseNumero);
        }

        #endregion

        #region Methodes privées de chargement depuis les classes dynamic

        /// <summary>
        /// Met à jour les résultats des combinaisons pour la phase sélectionnée (num phase only)
        /// </summary>
        private void UpdateResultatCombinaisonPhase(int numeroPhase)
        {
            // Both decoders read the calculation output stored next to the project file, under the
            // project path without its extension.
            String projectPath = Tools.GetCalculationFilePathWithoutExtension(Program.ActiveProject.ProjectFilePath);

            // decodeurZ0
            KRea.CommonLibrary.ESFichiers.k0Decoder decodeurZ0 = KRea.CommonLibrary.ESFichiers.k0Decoder.GetNewInstance(Program.ActiveProject, projectPath);

            // decodeur Combinaisons
            KRea.CommonLibrary.ESFichiers.k0CombinaisonsDecoder decodeurCombinaison = KRea.CommonLibrary.ESFichiers.k0CombinaisonsDecoder.GetNewInstance(Program.ActiveProject, projectPath, decodeurZ0);

            // Calcul des résultats des combinaisons
            var projet = (ctlEcran.SelectedItem != null && ((EnumEcran)ctlEcran.SelectedItem) == EnumEcran.Ecran2) ? Program.ActiveProject.DonneesProjet2 : Program.ActiveProject.DonneesProjet1;
            // Chooses wall 2 only when ctlEcran selects Ecran2; a null selection falls back to
            // wall 1. Phases is indexed by phase number, so list position and NumeroPhase are
            // taken to match, with phase 0 at index 0.
            _resultatsCombinaisonsPhase = decodeurCombinaison.GetResultatsCombinaisonsForPhase(projet.Phasage.Phases[numeroPhase]);
        }

        /// <summary>
        /// Met à jour l'ihm des combinaisons
        /// </summary>
        /// <returns>Indique si l'ihm a été activé pour les combinaisons</returns>
        private bool UpdateCombinaisonsControls(int numeroPhase)
        {
            // Stays false when combinations are disabled or none is requested for the phase, and
            // the group is then hidden.
            bool combinaisons = false;

            // The project-level switch for load combinations; when it is off, the list is never
            // built.
            if (Program.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
            {
                // Combinaison activées
                List<Combinaison> allCombinaisons = Program.ActiveProject.ProjectOptions.CombinaisonsDeCharges.GetCombinaisonsDemandeesForPhase(numeroPhase);
                // An empty list leaves the group hidden, so the Combinaisons view cannot be chosen
                // for this phase.
                if (allCombinaisons.Count > 0)
                {
                    combinaisons = true;
                    // Names become the display texts and the Combinaison objects the item values,
                    // in the same order. getResultatELUForCombinaisons uses SelectedIndex directly
                    // as an index into the decoded ResultatsELU list, so that list must follow the
                    // same order.
                    string[] descriptionArray = allCombinaisons.Select(n => n.Nom).ToArray();
                    object[] objectsArray = allCombinaisons.ToArray();
                    Tools.CreateComboBoxFromArray(cmbCombinaison, objectsArray, descriptionArray);
                    // Preselects the first combination, so SelectedIndex is a valid index whenever
                    // the group is visible.
                    this.cmbCombinaison.SelectedIndex = 0;
                }
            }
            // Other methods test this Visible flag to decide whether combination results may be
            // read at all.
            this.gbxCombinaisons.Visible = combinaisons;

            return combinaisons;
        }

        #endregion

        #region Events internal

        /// <summary>
        /// Runs on Enter, not Click, so moving focus onto the button by keyboard also switches the
        /// panel.
        /// </summary>
        private void btnVerifVert_Enter(object sender, EventArgs e)
        {
            // Vertical-balance check: only panelVerifVert is shown.
            _TypeVerification = KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.BilanVertical;
            AfficheMasqueControls();
        }

        private void btnDefButee_Enter(object sender, EventArgs e)
        {
            // Passive-resistance check. This is also the fallback when Miverix is requested for a
            // phase that has no Miverix check.
            _TypeVerification = KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.DefautButee;
            AfficheMasqueControls();
        }

        private void btnMiverix_Enter(object sender, EventArgs e)
        {
            // AfficheMasqueControls shows the Miverix panel only if the phase has a Miverix check,
            // and otherwise moves focus back to btnDefButee.
            _TypeVerification = KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.BilanMiverix;
            AfficheMasqueControls();
        }

        /// <summary>
        /// Same steps as a wall change, but the view radio is not reset here. UpdateIHM resets it
        /// because the phase number differs from _phaseEncours.
        /// </summary>
        private void ctlVerificationTabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Tabs are in phase order from phase 1, so the new tab index plus one is the phase
            // number.
            int selectedPhaseNumero = GetNumeroPhaseFromTabIndex(ctlVerificationTabs.SelectedTabPageIndex);
            // Each phase has its own requested combinations, so the list is rebuilt on every tab
            // change.
            bool combinaisons = UpdateCombinaisonsControls(selectedPhaseNumero);
            if (combinaisons)
            {
                // Calcul des résultats des combinaisons
                UpdateResultatCombinaisonPhase(selectedPhaseNumero);
            }
            // Refills the panels. This also moves the shared phasePanel into the newly selected
            // tab.
            UpdateIHM(selectedPhaseNumero);
        }

        /// <summary>
        /// Only closes the dialog; nothing here is saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// panelMiverix holds two Fill-docked panels at the same place, so visibility alone decides
        /// whether the summary grids or the raw detail text is shown.
        /// </summary>
        private void btnResume_Click(object sender, EventArgs e)
        {
            miverixDetailPanel.Visible = false;
            miverixResumePanel.Visible = true;
        }

        /// <summary>
        /// Reverse of btnResume_Click: hides the summary and shows the detail text read from the
        /// Miverix report file.
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            miverixResumePanel.Visible = false;
            miverixDetailPanel.Visible = true;
        }

        /// <summary>
        /// Supplies the text of the unbound "ResultatSatisfaisant" column, which is computed for
        /// each row instead of read from a property.
        /// </summary>
        private void ctlMiverixList2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Rows are LigneVerifBilanMiverix because InitGridPhase binds both grids to a
            // BindingList of that type.
            LigneVerifBilanMiverix ligne = (LigneVerifBilanMiverix)e.Row;

            // All other columns bind through their FieldName, so only the unbound column needs
            // code.
            if (e.Column.FieldName == "ResultatSatisfaisant")
            {
                // Only reads are served. A value set into this column is dropped, and the text is
                // recomputed from IsOk each time.
                if (e.IsGetData)
                    e.Value = ligne.IsOk ? TSLocalizer.Instance["VerificationEurocodeForm.Control.lblSituationMiverixOk", LocalizedGroup.Controls] : TSLocalizer.Instance["VerificationEurocodeForm.Control.lblSituationMiverixKo", LocalizedGroup.Controls];
            }
        }

        /// <summary>
        /// Runs after the constructor, when InitFromSource has already built the tabs and filled
        /// the panels once.
        /// </summary>
        private void VerificationEurocodeForm_Load(object sender, EventArgs e)
        {
            // Tab index 0 maps to phase 1.
            int numeroPhase = GetNumeroPhaseFromTabIndex(ctlVerificationTabs.SelectedTabPageIndex);

            // Sets up each grid's column headers from a blank LigneVerifBilanMiverix instance
            // before rows are shown.
            this.ctlMiverixList.AddDataColumnsHeaderUnit(new LigneVerifBilanMiverix());
            // The second grid is set up from the same row type, since both grids bind to the same
            // BindingList.
            this.ctlMiverixList2.AddDataColumnsHeaderUnit(new LigneVerifBilanMiverix());

            // Second full refresh, now after the grid headers have been set up.
            this.UpdateIHM(numeroPhase);

            // For single-wall projects, wall 1's data is read directly, whatever ctlEcran holds.
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
            {
                // GetActionMEL may return null; that case is covered on the next line.
                ActionCoefficientMEL acmel = Program.ActiveProject.DonneesProjet1.Phasage.Phases[numeroPhase].GetActionMEL();

                // A missing MEL action gives false, the same as any method other than MethodeD.
                bool methodeD = acmel != null && acmel.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD;
            }
        }

        #endregion

        #region Initialisation du panel

        /// <summary>
        /// Initialise le panel
        /// </summary>
        private void InitPanel()
        {
            // Radio items come from EnumEcran, so SelectedItem holds EnumEcran values. The casts
            // and Equals tests elsewhere rely on that.
            Tools.CreateRadioGroupFromEnum(typeof(KRea.MainLibrary.Classes.Project.EnumEcran), this.ctlEcran);

            // Same for the view radio: its SelectedItem is always an EnumVisualisationCombinaison,
            // which the casts in the update methods expect.
            Tools.CreateRadioGroupFromEnum(typeof(EnumVisualisationCombinaison), this.ctlChoixResultatsCombinaison);
            // Starting at Phase means those casts never see a null item.
            ctlChoixResultatsCombinaison.SelectedItem = EnumVisualisationCombinaison.Phase;

            // Both grids draw a focus rectangle around the whole row and get the same settings.
            this.ctlMiverixListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus, false, true);
            this.ctlMiverixList2Control.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus, false, true);

            // Bold fonts are derived from the form font, so they keep its family and size.
            lblVerificationDefautButee.Font = new Font(this.Font, FontStyle.Bold);
            lblDefautButeeJustifie.Font = new Font(this.Font, FontStyle.Bold);
            lblChargesVerticale.Font = new Font(this.Font, FontStyle.Bold);
            lblVerificationContreButee.Font = new Font(this.Font, FontStyle.Bold);
            lblVerificationHauteur.Font = new Font(this.Font, FontStyle.Bold);
            lblDefautButee.Font = new Font(this.Font, FontStyle.Bold);
            lblResultatFbF0.Font = new Font(this.Font, FontStyle.Bold);

            // True unless the partial coefficients are Approche_1_1, Approche_1_2, or
            // Personnalises based on one of those two. For example, Personnalises built on
            // Approche_1_2 gives false, and Personnalises built on any other set gives true. Only
            // when true are characteristic (k) values shown next to design (d) values.
            bool DWEAMethod = Program.ActiveProject.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Approche_1_1
                           && Program.ActiveProject.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Approche_1_2 &&
                           !(Program.ActiveProject.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsName == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises
                           && (Program.ActiveProject.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Approche_1_1
                           || Program.ActiveProject.ProjectOptions.CoefficientsPartiels.CoefficientsPartielsNamePersonnalized == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Approche_1_2));

            // Characteristic-value columns of both Miverix grids. Design-value columns stay
            // visible in every case.
            ctlColTdsbK.Visible = DWEAMethod;
            ctlColTdsbK2.Visible = DWEAMethod;
            ctlColTrefK.Visible = DWEAMethod;

            // Characteristic labels of the MISS passive-resistance panel follow the same rule.
            lblButeeMobilisableCaracteristique.Visible = DWEAMethod;
            lblButeeMobiliseeCaracteristique.Visible = DWEAMethod;
            lblBtK.Visible = DWEAMethod;
            lblBmK.Visible = DWEAMethod;

            // Without characteristic values, the design labels start with a bare "=" caption.
            // UpdateIHMDefautButee replaces this text as soon as MISS results are shown.
            if (!DWEAMethod)
            {
                // Literal captions, not localized like the texts set later.
                lblBtD.Text = "Bt,d=";
                lblBmD.Text = "Bm,d=";
            }

            // Runs while the designer's placeholder tab is the only tab, so the selected index is
            // 0 and is read as phase 1.
            AfficheMasqueControls();
        }
        #endregion

        /// <summary>
        /// Returns the ULS result of the combination chosen in cmbCombinaison, for the wall chosen
        /// in ctlEcran. The precondition is that UpdateResultatCombinaisonPhase has run for the
        /// current phase.
        /// </summary>
        private ResultatsELU getResultatELUForCombinaisons(int numeroPhase)
        {
            // Default when ULS verifications are disabled: an empty MISS result. MEL callers then
            // fall back to the phase's own result, because the `as` cast to ResultatsELUMEL gives
            // null.
            ResultatsELU resultatsELU = new ResultatsELUMISS();
            // Combination results are read only when the project asks for ULS verifications.
            if (Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                // Any wall other than Ecran1 reads wall 2's list. The combo index is used as the
                // list index; for example, the third combination in the combo reads
                // ResultatsELU[2].
                if (ctlEcran.SelectedItem.Equals(EnumEcran.Ecran1))
                    resultatsELU = _resultatsCombinaisonsPhase.resultatEcran1.ResultatsELU[cmbCombinaison.SelectedIndex];
                else
                    resultatsELU = _resultatsCombinaisonsPhase.resultatEcran2.ResultatsELU[cmbCombinaison.SelectedIndex];
            }
            // Callers cast this to the result type of the phase.
            return resultatsELU;
        }

        #region Méthode d'affichage/masquage des controls

        /// <summary>
        /// Affiche masque les controls en fonction du contexte
        /// </summary>
        private void AfficheMasqueControls()
        {
            // The wall selector only makes sense for double-wall projects.
            gbxEcran.Visible = (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran);

            // Affichage/Masquage des controls de résultats de combinaisons
            if (gbxCombinaisons.Visible)
            {
                // The combination picker is shown only in the Combinaisons view. While the group
                // is hidden, its child's visibility is left as it is.
                cmbCombinaison.Visible = (EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons;
            }
            // Visibilité des panels des détails
            switch (_TypeVerification)
            {
                // Gives focus to the button of the current type, so the highlighted button matches
                // the shown panel. Select can raise that button's Enter, which sets the same type
                // and calls this method again.
                case KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.DefautButee:
                    btnDefButee.Select();
                    break;
                case KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.BilanVertical:
                    btnVerifVert.Select();
                    break;
                case KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.BilanMiverix:
                    btnMiverix.Select();
                    break;
                default:
                    break;
            }
            // At most one of these two panels is visible. For BilanMiverix both are hidden here,
            // and the Miverix branch below decides.
            panelDefButee.Visible = _TypeVerification == KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.DefautButee;
            panelVerifVert.Visible = _TypeVerification == KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.BilanVertical;
            // This panel is hidden by default. Only the Miverix branch below can show it, and only
            // when the phase has a Miverix check.
            panelMiverix.Visible = false;

            // Tab index plus one gives the phase whose results are checked for a Miverix
            // verification.
            int selectedPhaseNumero = GetNumeroPhaseFromTabIndex(ctlVerificationTabs.SelectedTabPageIndex);
            // False also when the phase has no results or only MEL results, since only
            // ResultatsELUMISS carries a Miverix check.
            bool bilanMiverix = false;
            // Miverix availability is read from the active project data's own phase results, not
            // from the selected wall or combination.
            if (Program.ActiveProject.ActiveDonneesProjet.Phasage.Phases[selectedPhaseNumero].HasResults())
            {
                // Only MISS results can hold a Miverix verification; the `is` test also keeps the
                // cast below from failing.
                if (Program.ActiveProject.ActiveDonneesProjet.Phasage.Phases[selectedPhaseNumero].ResultatsELU is ResultatsELUMISS)
                    bilanMiverix = ((ResultatsELUMISS)Program.ActiveProject.ActiveDonneesProjet.Phasage.Phases[selectedPhaseNumero].ResultatsELU).HasVerificationMiverix;
            }
            // A disabled button cannot receive focus, so its Enter handler cannot switch to a
            // Miverix panel that has nothing to show.
            btnMiverix.Enabled = bilanMiverix;

            // If Miverix is requested for a phase without a Miverix check, the passive-resistance
            // panel is shown instead. Selecting btnDefButee also sets _TypeVerification to
            // DefautButee through its Enter handler.
            if (_TypeVerification == KRea.MainLibrary.Classes.Resultats.EnumVerificationELU.BilanMiverix)
            {
                // Moving focus triggers btnDefButee_Enter, which sets DefautButee and re-runs this
                // method.
                if (!bilanMiverix)
                    btnDefButee.Select();

                // Exactly one of the two panels is shown for the Miverix request.
                panelDefButee.Visible = !bilanMiverix;
                panelMiverix.Visible = bilanMiverix;
            }
        }

        #endregion

        #region Methodes privées de chargement depuis les classes dynamic

        /// <summary>
        /// Met à jour tout l'ihm
        /// </summary>
        private void UpdateIHM(int numeroPhase)
        {
            // Set first, so that the programmatic view reset below does not start a nested refresh
            // through ctlChoixResultatsCombinaison_SelectedIndexChanged.
            loading = true;

            // A new phase has its own combination list, so any earlier combination choice is
            // dropped.
            if (numeroPhase != _phaseEncours)
            {
                ctlChoixResultatsCombinaison.SelectedItem = EnumVisualisationCombinaison.Phase;
                _phaseEncours = numeroPhase;
            }

            // Visibility is settled before data is loaded, because the update methods read
            // gbxCombinaisons.Visible.
            AfficheMasqueControls();

            // There is a single phasePanel; this moves it into the tab of the shown phase.
            UpdateSelectedPhaseTab(numeroPhase);

            // Same wall choice as UpdateResultatCombinaisonPhase: Ecran2 only when selected,
            // otherwise wall 1.
            var projet = (ctlEcran.SelectedItem != null && ((EnumEcran)ctlEcran.SelectedItem) == EnumEcran.Ecran2) ? Program.ActiveProject.DonneesProjet2 : Program.ActiveProject.DonneesProjet1;

            // Récupération des informations des situations et mise à jour de l'ihm (partie concernant l'onglet : Défaut de butée)
            UpdateIHMDefautButee(projet.Phasage.Phases[numeroPhase]);

            // Récupération des informations des situations et mise à jour de l'ihm (partie concernant l'onglet : Bilan Vertical)
            UpdateIHMVerifVert(projet.Phasage.Phases[numeroPhase]);

            // Récupération des informations des situations et mise à jour de l'ihm (partie concernant l'onglet : Miverix)
            UpdateIHMMiverix(projet.Phasage.Phases[numeroPhase]);

            // Grids are rebound only for phase numbers from 1 to Count-1. Phase 0 and larger
            // numbers leave the previous rows in the grids.
            if (numeroPhase > 0 && numeroPhase < projet.Phasage.Phases.Count)
                InitGridPhase(projet, numeroPhase);

            // Cleared only after every panel has been filled.
            loading = false;
        }
        #endregion

        #region MISE A JOUR DES INFORMATIONS : ONGLET DEFAUT DE BUTEE

        /// <summary>
        /// Récupère les informations de l'analyse du défaut de butée et met à jour le panel
        /// </summary>
        /// <param name="phase"></param>
        private void UpdateIHMDefautButee(Phase phase)
        {
            // Characteristic resultants of mobilized (Bmd) and mobilizable (Btd) passive
            // resistance. Only the MISS branch shows them.
            string textBmd = string.Empty;
            string textBtd = string.Empty;
            string coteButee = string.Empty;

            // These result texts are cleared first, so a phase without results does not keep the
            // previous phase's verdict. The other labels keep their old text.
            lblCoteButeeMEL.Text = "";
            lblResultatFbF0.Text = "";
            lblFbF0.Text = "";
            lblCmdCtd.Text = "";
            // A phase without results leaves both sub-panels as they were, apart from the labels
            // cleared above.
            if (phase.HasResults())
            {
                #region Méthode des éléments linéaires
                // Linear-element method (MEL): embedment height check and counter-resistance
                // check.
                if (phase.ResultatsELU is ResultatsELUMEL)
                {
                    ResultatsELUMEL resultats;
                    // Combination results are used only when the group is visible and the
                    // Combinaisons view is chosen; otherwise the phase's stored result is used.
                    if (gbxCombinaisons.Visible && ((EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons))
                    {
                        // When the combination result is not of the phase's result type, the
                        // phase's own is shown.
                        resultats = (getResultatELUForCombinaisons(phase.NumeroPhase) as ResultatsELUMEL) ?? ((ResultatsELUMEL)phase.ResultatsELU);
                    }
                    else
                    {
                        // In Phase view the stored result must be a ResultatsELUMEL, which the
                        // `is` test above ensures.
                        resultats = ((ResultatsELUMEL)phase.ResultatsELU);
                    }
                    textBmd = resultats.ValeurCaracteristiqueResultanteButeeMobilisee.DisplayValueAndUnit;
                    textBtd = resultats.ValeurCaracteristiqueResultanteButeeMobilisable.DisplayValueAndUnit;

                    // The default case shares the left-side text, so any value other than Droite
                    // is shown as left.
                    switch (resultats.coteButee)
                    {
                        case KRea.MainLibrary.Classes.Action.EnumCoteParoi.Gauche:
                        default:
                            coteButee = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCoteButeeGauche", LocalizedGroup.Controls];
                            break;
                        case KRea.MainLibrary.Classes.Action.EnumCoteParoi.Droite:
                            coteButee = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCoteButeeDroite", LocalizedGroup.Controls];
                            break;
                    }

                    // The MEL and MISS panels lie on top of each other; exactly one is shown.
                    panelDefButeeMEL.Visible = true;
                    defButeeMISSPanel.Visible = false;

                    // The method shown starts as MethodeD. If the phase's MEL action asks for
                    // MethodeD but VerifDefButMEL reports it did not succeed, it becomes MethodeF.
                    // With no MEL action it stays MethodeD.
                    ActionCoefficientMEL.EnumCalculMEL methodeMEL = ActionCoefficientMEL.EnumCalculMEL.MethodeD;
                    ActionCoefficientMEL actionCoefficientMEL = phase.GetActionMEL();
                    if (actionCoefficientMEL != null)
                    {
                        methodeMEL = actionCoefficientMEL.CalculMEL;
                        if (methodeMEL.Equals(ActionCoefficientMEL.EnumCalculMEL.MethodeD))
                        {
                            if (!resultats.VerifDefButMEL.MethodeDReussie)
                                methodeMEL = ActionCoefficientMEL.EnumCalculMEL.MethodeF;
                        }
                    }

                    // z0, the zero-pressure level, is always shown with its value.
                    lblZ0.Text = String.Format("{0} = {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZ0", LocalizedGroup.Controls], resultats.VerifDefButMEL.PointPressionNulle.DisplayValueAndUnit);

                    // When zc, the zero-moment point, was not found, zc and f0 are shown as
                    // inequalities in error style instead of values.
                    if (resultats.VerifDefButMEL.PointMomentNul.IsVoid)
                    {
                        lblZc.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.ErrorMessage;
                        lblZc.Text = String.Format("{0} < {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZp", LocalizedGroup.Controls]);
                        lblF0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.ErrorMessage;
                        lblF0.Text = String.Format("{0} = {1} - {2} > {3}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZ0", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.Controls]);
                    }
                    else
                    {
                        // zc was found, so both labels return to normal style and show computed
                        // values. This undoes the error style a previous phase may have left.
                        lblZc.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
                        lblZc.Text = String.Format("{0} = {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.Controls], resultats.VerifDefButMEL.PointMomentNul.DisplayValueAndUnit);
                        lblF0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
                        lblF0.Text = String.Format("{0} = {1} - {2} = {3}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZ0", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.Controls], resultats.VerifDefButMEL.FicheMinimale.DisplayValueAndUnit);
                    }
                    // zp, the wall toe level, is read from the active project data, not from the
                    // wall the phase came from.
                    lblZp.Text = String.Format("{0} = {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZp", LocalizedGroup.Controls], Program.ActiveProject.ActiveDonneesProjet.ProprietesEcran.GetNiveauPiedEcran().DisplayValueAndUnit);
                    // fb, the available embedment, is shown as the z0 - zp expression and its
                    // value.
                    lblFb.Text = String.Format("{0} = {1} - {2} = {3}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZ0", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZp", LocalizedGroup.Controls], resultats.VerifDefButMEL.FicheDisponible.DisplayValueAndUnit);

                    // Failed embedment check: fb/f0 is below the 1.2 threshold. The threshold is
                    // formatted with the current culture, so a French culture shows "1,2".
                    if (!resultats.VerifDefButMEL.EstJustifieHauteurFiche)
                    {
                        // Si 0 est non trouvé alors le calcul des moments est forcement faux pour la position meme du point de 0
                        if (resultats.VerifDefButMEL.PointMomentNul.IsVoid)
                        {
                            // Without zc the ratio cannot be computed, so only the inequality is
                            // shown and the message says the moment equilibrium point was not
                            // found.
                            lblFbF0.Text = String.Format("{0} / {1} < {2}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.Controls], 1.2);
                            lblPointEquilibre.Text = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblPointEquilibre", LocalizedGroup.Controls];
                        }
                        else
                        {
                            // zc exists, so the ratio value is shown together with the message for
                            // a nonzero zc.
                            lblFbF0.Text = String.Format("{0} / {1} = {2}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.Controls], resultats.VerifDefButMEL.RapportF0Fb.DisplayValueAndUnit);
                            lblPointEquilibre.Text = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblPointEquilibreZcNonNul", LocalizedGroup.Controls];
                        }
                        lblFbF0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.ErrorMessage;
                        lblResultatFbF0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.ErrorMessage;
                        lblResultatFbF0.Text = String.Format("< {0}", 1.2);
                        // Replaces the image in any case, because the same labels serve every
                        // phase.
                        pbxResultatFbF0.Image = Properties.Resources.ValidationKo;
                        // The equilibrium message is visible only when the height check fails.
                        lblPointEquilibre.Visible = true;
                    }
                    else
                    {
                        // Passed height check: the ratio is shown in OK style with "≥ 1.2".
                        lblFbF0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.OKMessage;
                        lblFbF0.Text = String.Format("{0} / {1} = {2}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblFb", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblF0", LocalizedGroup.Controls], resultats.VerifDefButMEL.RapportF0Fb.DisplayValueAndUnit);
                        lblResultatFbF0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.OKMessage;
                        lblResultatFbF0.Text = String.Format("≥ {0}", 1.2);
                        pbxResultatFbF0.Image = Properties.Resources.ValidationOk;
                        lblPointEquilibre.Visible = false;
                    }

                    // zn, the transition point, is meaningful only for MethodeD. After the
                    // fallback above, MethodeF hides it.
                    znPanel.Visible = methodeMEL.Equals(ActionCoefficientMEL.EnumCalculMEL.MethodeD);
                    lblZn.Text = String.Format("{0} = {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZn", LocalizedGroup.Controls], resultats.VerifDefButMEL.PointTransition.DisplayValueAndUnit);

                    // Ct,d, the counter-resistance needed for horizontal equilibrium.
                    lblCtd.Text = String.Format("{0} = {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCtd", LocalizedGroup.Controls], resultats.VerifDefButMEL.ContreButeeEquilibreEffortsHorizontaux.DisplayValueAndUnit);
                    // The mobilizable counter-resistance caption names zn under MethodeD and zc
                    // otherwise.
                    if (methodeMEL.Equals(ActionCoefficientMEL.EnumCalculMEL.MethodeD))
                        lblContreButeeMobilisable.Text = String.Format("{0} {1} :", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblContreButeeMobilisable", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZn", LocalizedGroup.Controls]);
                    else
                        lblContreButeeMobilisable.Text = String.Format("{0} {1} :", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblContreButeeMobilisable", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblZc", LocalizedGroup.Controls]);
                    // Cm,d always shows ContreButeeMobilisableZn, whatever the method.
                    lblCmd.Text = String.Format("{0} = {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCmd", LocalizedGroup.Controls], resultats.VerifDefButMEL.ContreButeeMobilisableZn.DisplayValueAndUnit);
                    // α, the mobilization factor.
                    lblAlpha.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblAlpha", LocalizedGroup.Controls], resultats.VerifDefButMEL.FacteurMobilisation.DisplayValueAndUnit);
                    // Counter-resistance check: OK when Cm,d ≥ Ct,d.
                    if (resultats.VerifDefButMEL.EstJustifieContreButee)
                    {
                        lblCmdCtd.MessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.OKMessage;
                        lblCmdCtd.Font = new Font(this.Font, FontStyle.Bold);
                        lblCmdCtd.Text = String.Format("{0} ≥ {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCmd", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCtd", LocalizedGroup.Controls]);
                        pbxResultatCmdCtd.Image = Properties.Resources.ValidationOk;
                    }
                    else
                    {
                        lblCmdCtd.MessageType = CommonLibrary.GUI.KReaLabel.EnumMessageType.ErrorMessage;
                        lblCmdCtd.Text = String.Format("{0} < {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCmd", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCtd", LocalizedGroup.Controls]);
                        pbxResultatCmdCtd.Image = Properties.Resources.ValidationKo;
                    }

                    // Which side of the wall the passive resistance is taken on.
                    lblCoteButeeMEL.Text = coteButee;

                    // Overall verdict for the phase, taken from EstJustifie and not rebuilt from
                    // the two partial checks.
                    lblDefautButee.Text = resultats.VerifDefButMEL.EstJustifie ? TSLocalizer.Instance["VerificationEurocodeForm.Control.lblDefautButeeJustifie", LocalizedGroup.Controls] : TSLocalizer.Instance["VerificationEurocodeForm.Control.lblDefautButeeNonJustifie", LocalizedGroup.Controls];

                    // Shows that MethodeD was requested but not achieved, so MethodeF was shown
                    // instead. With no MEL action, this label's visibility is left unchanged.
                    if(actionCoefficientMEL != null)
                        lblVerificationNonAboutie.Visible = actionCoefficientMEL.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD && methodeMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeF;
                }
                #endregion

                #region Méthode d'interaction du sol
                // Soil-interaction method (MISS): compares mobilized resistance with mobilizable
                // resistance.
                if (phase.ResultatsELU is ResultatsELUMISS)
                {
                    ResultatsELUMISS resultats;
                    // The combination result is cast straight to ResultatsELUMISS, with no
                    // fallback to the phase's own result.
                    if (gbxCombinaisons.Visible && ((EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons))
                    {
                        resultats = ((ResultatsELUMISS)getResultatELUForCombinaisons(phase.NumeroPhase));
                    }
                    else
                    {
                        resultats = ((ResultatsELUMISS)phase.ResultatsELU);
                    }
                    // Both texts hold characteristic values. The design values are read from
                    // VerifDefButMISS below.
                    textBmd = resultats.ValeurCaracteristiqueResultanteButeeMobilisee.DisplayValueAndUnit;
                    textBtd = resultats.ValeurCaracteristiqueResultanteButeeMobilisable.DisplayValueAndUnit;

                    switch (resultats.coteButee)
                    {
                        case KRea.MainLibrary.Classes.Action.EnumCoteParoi.Gauche:
                        default:
                            coteButee = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCoteButeeGauche", LocalizedGroup.Controls];
                            break;
                        case KRea.MainLibrary.Classes.Action.EnumCoteParoi.Droite:
                            coteButee = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblCoteButeeDroite", LocalizedGroup.Controls];
                            break;
                    }

                    // Swaps which of the two overlapping panels is visible.
                    defButeeMISSPanel.Visible = true;
                    panelDefButeeMEL.Visible = false;

                    // Bt labels show mobilized resistance and Bm labels mobilizable resistance: k
                    // from the texts above, d from VerifDefButMISS.
                    lblBtK.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblBtK", LocalizedGroup.Controls], textBmd);
                    lblBtD.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblBtD", LocalizedGroup.Controls], resultats.VerifDefButMISS.ValeurCalculResultanteButeeMobilisee.DisplayValueAndUnit);
                    lblBmK.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblBmK", LocalizedGroup.Controls], textBtd);
                    lblBmD.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblBmD", LocalizedGroup.Controls], resultats.VerifDefButMISS.ValeurCalculResultanteButeeMobilisable.DisplayValueAndUnit);

                    lblCoteButee.Text = coteButee;

                    // Passive-resistance defect justified when Bt,d < Bm,d.
                    if (resultats.VerifDefButMISS.EstJustifie)
                    {
                        lblDefautButeeJustifie.Text = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblDefautButeeJustifie", LocalizedGroup.Controls];
                        lblResultat.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.OKMessage;
                        lblResultat.Text = String.Format("{0} < {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblResultatBtD", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblResultatBmD", LocalizedGroup.Controls]);
                        pbxResultat.Image = Properties.Resources.ValidationOk;
                    }
                    else
                    {
                        lblDefautButeeJustifie.Text = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblDefautButeeNonJustifie", LocalizedGroup.Controls];
                        lblResultat.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.ErrorMessage;
                        lblResultat.Text = String.Format("{0} ≥ {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblResultatBtD", LocalizedGroup.Controls], TSLocalizer.Instance["VerificationEurocodeForm.Control.lblResultatBmD", LocalizedGroup.Controls]);
                        pbxResultat.Image = Properties.Resources.ValidationKo;
                    }
                }
                #endregion
            }
        }

        #endregion

        #region MISE A JOUR DES INFORMATIONS : ONGLET BILMAN VERTICAL

        /// <summary>
        /// Récupère les informations de l'analyse du bilan vertical et met à jour le panel
        /// </summary>
        /// <param name="phase"></param>
        private void UpdateIHMVerifVert(Phase phase)
        {
            // These texts stay empty when no vertical-balance result exists, so the labels then
            // show only their caption.
            string resultanteVerticaleTerresPv = String.Empty;
            string resultanteVerticaleTirantTv = String.Empty;
            string resultanteVerticaleRziPi = String.Empty;
            string resultanteVerticalePoids = String.Empty;
            string resultanteVerticaleFiPi = String.Empty;
            // Set only in the MEL branch. For MISS results it stays empty, and the
            // inclination-factor lines are hidden.
            string facteurCorrecteurV = String.Empty;
            // Defaults to false, so the upward-resultant error display is used whenever no result
            // says otherwise, including phases without results.
            bool sensResultante = false;
            if (phase.HasResults())
            {
                #region Mode Element lineaire
                if (phase.ResultatsELU is ResultatsELUMEL)
                {
                    ResultatsELUMEL resultats;
                    if (gbxCombinaisons.Visible && ((EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons))
                    {
                        resultats = (getResultatELUForCombinaisons(phase.NumeroPhase) as ResultatsELUMEL) ?? ((ResultatsELUMEL)phase.ResultatsELU);
                    }
                    else
                    {
                        resultats = ((ResultatsELUMEL)phase.ResultatsELU);
                    }
                    // The vertical-balance check may be missing from MEL results; the default
                    // texts are then used.
                    if (resultats.VerifBilanVertMEL != null)
                    {
                        resultanteVerticaleTerresPv = resultats.VerifBilanVertMEL.ResultanteVerticalPressionTerres.DisplayValueAndUnit;
                        resultanteVerticaleTirantTv = resultats.VerifBilanVertMEL.ResultanteVerticalEffortsTirants.DisplayValueAndUnit;
                        resultanteVerticaleRziPi = resultats.VerifBilanVertMEL.ResultanteVerticalEffortsLineaires.DisplayValueAndUnit;
                        resultanteVerticalePoids = resultats.VerifBilanVertMEL.PoidsEcran.DisplayValueAndUnit;
                        resultanteVerticaleFiPi = resultats.VerifBilanVertMEL.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        facteurCorrecteurV = resultats.VerifBilanVertMEL.FacteurCorrecteurInclinaison.DisplayValueAndUnit;
                        // True when the resultant of vertical forces points downwards.
                        sensResultante = resultats.VerifBilanVertMEL.EstVersLeBasResultante;
                    }
                }
                #endregion

                #region Mode Interaction des sols
                if (phase.ResultatsELU is ResultatsELUMISS)
                {
                    ResultatsELUMISS resultats;
                    if (gbxCombinaisons.Visible && ((EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons))
                    {
                        resultats = ((ResultatsELUMISS)getResultatELUForCombinaisons(phase.NumeroPhase));
                    }
                    else
                    {
                        resultats = ((ResultatsELUMISS)phase.ResultatsELU);
                    }
                    // Same fields as the MEL case, without an inclination correction factor.
                    if (resultats.VerifBilanVertMISS != null)
                    {
                        resultanteVerticaleTerresPv = resultats.VerifBilanVertMISS.ResultanteVerticalPressionTerres.DisplayValueAndUnit;
                        resultanteVerticaleTirantTv = resultats.VerifBilanVertMISS.ResultanteVerticalEffortsTirants.DisplayValueAndUnit;
                        resultanteVerticaleRziPi = resultats.VerifBilanVertMISS.ResultanteVerticalEffortsLineaires.DisplayValueAndUnit;
                        resultanteVerticalePoids = resultats.VerifBilanVertMISS.PoidsEcran.DisplayValueAndUnit;
                        resultanteVerticaleFiPi = resultats.VerifBilanVertMISS.ResultanteEffortsVerticaux.DisplayValueAndUnit;
                        sensResultante = resultats.VerifBilanVertMISS.EstVersLeBasResultante;
                    }
                }
                #endregion

                // Pv,d, Tv,d, Fv,d, P,d and Rv,d are each shown as a localized caption plus the
                // value and unit.
                lblPvd.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblPvd", LocalizedGroup.Controls], resultanteVerticaleTerresPv);
                lblTvd.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblTvd", LocalizedGroup.Controls], resultanteVerticaleTirantTv);
                lblFvd.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblFvd", LocalizedGroup.Controls], resultanteVerticaleRziPi);
                lblPd.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblPd", LocalizedGroup.Controls], resultanteVerticalePoids);
                lblRvd.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblRvd", LocalizedGroup.Controls], resultanteVerticaleFiPi);

                // A non-empty factor means a MEL result supplied one.
                if (facteurCorrecteurV != string.Empty)
                {
                    lblXcb.Text = String.Format("{0} {1}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblXcb", LocalizedGroup.Controls], facteurCorrecteurV);
                    lblXcb.Visible = true;
                    lblFacteurCorrecteurInclinaison.Visible = true;
                }
                else
                {
                    lblXcb.Visible = false;
                    lblFacteurCorrecteurInclinaison.Visible = false;
                }
            }

            // This block runs even when the phase has no results, and then shows an upward arrow
            // with an empty value.
            if (sensResultante)
            {
                // A downward resultant is the normal case: down arrow and plain style.
                pbxChargeVerticale.Image = Properties.Resources.VerificationEurocode7_FlecheBas;

                lblChargesVerticale.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
                // Replace strips every '-' so only the magnitude is shown; for example "-535.29
                // kN" becomes "535.29 kN".
                lblChargesVerticale.Text = String.Format("{0} {1} {2}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblChargesVerticaleBas", LocalizedGroup.Controls], resultanteVerticaleFiPi.Replace("-", ""), TSLocalizer.Instance["VerificationEurocodeForm.Control.lblChargesVerticaleBasSuite", LocalizedGroup.Controls]);
            }
            else
            {
                // An upward resultant is shown as an error with an up arrow.
                pbxChargeVerticale.Image = Properties.Resources.VerificationEurocode7_FlecheHaut;

                lblChargesVerticale.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.ErrorMessage;
                lblChargesVerticale.Text = String.Format("{0} {1} {2}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblChargesVerticaleHaut", LocalizedGroup.Controls], resultanteVerticaleFiPi.Replace("-", ""), TSLocalizer.Instance["VerificationEurocodeForm.Control.lblChargesVerticaleHautSuite", LocalizedGroup.Controls]);
            }
        }
        #endregion

        #region MISE A JOUR DES INFORMATIONS : ONGLET MIVERIX

        /// <summary>
        /// Récupère les informations de la vérification de stabilité du massif d'ancrage et met à jour le panel
        /// </summary>
        /// <param name="phase"></param>
        private void UpdateIHMMiverix(Phase phase)
        {
            // Without results, the Miverix panel keeps what the previous phase left.
            if (phase.HasResults())
            {
                Data tdsbKMax = new Data();
                Data trefKMax = new Data();

                // Miverix results exist only for MISS results.
                if (phase.ResultatsELU is ResultatsELUMISS)
                {
                    // This starts true, so a Miverix check with no lines is reported as justified. A
                    // single failing line fails the whole check.
                    bool stabiliteJustifiee = true;
                    ResultatsELUMISS resultats;
                    // Same choice between combination and phase result as the other panels.
                    if (gbxCombinaisons.Visible && ((EnumVisualisationCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumVisualisationCombinaison.Combinaisons))
                    {
                        resultats = ((ResultatsELUMISS)getResultatELUForCombinaisons(phase.NumeroPhase));
                    }
                    else
                    {
                        resultats = ((ResultatsELUMISS)phase.ResultatsELU);
                    }

                    // The side label, help image and Teta column are updated only when there are
                    // lines to show.
                    if (resultats.VerifBilanMiverix != null && resultats.VerifBilanMiverix.LignesVerifBilanMiverix.Count > 0)
                    {
                        if (resultats.VerifBilanMiverix.coteMassif == KRea.MainLibrary.Classes.Action.EnumCoteParoi.Droite)
                            lblCoteMassif.Text = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblMassifDroite", LocalizedGroup.Controls];
                        else
                            lblCoteMassif.Text = TSLocalizer.Instance["VerificationEurocodeForm.Control.lblMassifGauche", LocalizedGroup.Controls];

                        // Bishop uses the plane-surface help image and hides the spiral angle
                        // column. Any other method shows the spiral image and the Teta column.
                        if (Program.ActiveProject.ProjectOptions.MethodeCalculMiverix == ActionOptionMiverix.EnumMethodeCalculMiverix.Bishop)
                        {
                            pbxMiverix.Image = Properties.Resources.Aide_Miverix_Plane;
                            ctlColTeta.Visible = false;
                        }
                        else
                        {
                            pbxMiverix.Image = Properties.Resources.Aide_Miverix_Spirales;
                            ctlColTeta.Visible = true;
                        }

                        List<LigneVerifBilanMiverix> resultatsMiverix = resultats.VerifBilanMiverix.LignesVerifBilanMiverix;
                        // The check counts as justified only if every line is OK.
                        foreach (LigneVerifBilanMiverix ligne in resultatsMiverix)
                        {
                            if (!ligne.IsOk)
                                stabiliteJustifiee = false;
                        }
                    }

                    // OK style and image when justified, error style otherwise.
                    if (stabiliteJustifiee)
                    {
                        lblStabilite.Text = String.Format("{0}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblStabiliteJustifiee", LocalizedGroup.Controls]);
                        lblStabilite.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.OKMessage;
                        pbxStabilite.Image = Properties.Resources.ValidationOk;
                    }
                    else
                    {
                        lblStabilite.Text = String.Format("{0}", TSLocalizer.Instance["VerificationEurocodeForm.Control.lblStabiliteNonJustifiee", LocalizedGroup.Controls]);
                        lblStabilite.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.ErrorMessage;
                        pbxStabilite.Image = Properties.Resources.ValidationKo;
                    }

                    // The unit line and the detail text are filled only when a Miverix check
                    // exists.
                    if (resultats.HasVerificationMiverix)
                    {
                        txtUnites.Text = TSLocalizer.Instance["VerificationEurocodeForm.Control.txtUnites", LocalizedGroup.Controls];
                        // The report path is read from the VerifBilanMiverix type, not from this
                        // phase's results. If the file is missing, the method returns early and
                        // txtDetail keeps its previous text.
                        string fic_detail_miverix = VerifBilanMiverix.PathFichierDetailleMiverix;
                        if (!File.Exists(fic_detail_miverix)) return;
                        // Reads the whole report with the system's default encoding and shows it
                        // read-only in txtDetail.
                        string s = File.ReadAllText(fic_detail_miverix, Encoding.Default);
                        this.txtDetail.Text = s;
                    }
                }
            }
        }

        #endregion

        #region Initialisation des données

        private void InitFromSource(EnumEcran selectedEcran, int selectedPhaseNumero)
        {
            //Update
            ctlEcran.SelectedItem = selectedEcran;
            // Tabs come from the selected wall's phasing. Any value other than Ecran1 picks wall
            // 2. A later wall change does not rebuild them.
            DonneesProjet projet = (selectedEcran == EnumEcran.Ecran1) ? Program.ActiveProject.DonneesProjet1: Program.ActiveProject.DonneesProjet2;
            Phasage phasage = projet.Phasage;

            // With no phases, no tab is added.
            if (phasage.Phases.Count > 0)
            {
                // Ajouter les onglets de phases
                var j = 0;
                foreach (Phase phase in phasage.Phases)
                {
                    // Phase 0 gets no tab. Tab k therefore holds the (k+1)th nonzero phase, which
                    // equals phase k+1 only when phases are numbered 1, 2, 3 and so on.
                    if (phase.NumeroPhase != 0)
                    {
                        // Each phase gets an empty page; the single phasePanel is moved in when
                        // that phase is shown.
                        DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage();
                        this.SetTabPhaseName(page, phase.NumeroPhase, phase.NomPhase);
                        // Inserting at j keeps phase order and leaves the designer's placeholder
                        // tab last until it is removed.
                        ctlVerificationTabs.TabPages.Insert(j++, page);
                    }
                }
            }

            // retrait de l'onglet temporaire
            ctlVerificationTabs.TabPages.Remove(ctlPhaseTab);

            // phasePanel still sits in the removed placeholder page until UpdateIHM moves it into
            // the selected phase's tab.
            this.UpdateIHM(selectedPhaseNumero);
        }

        #endregion

        #region Methodes ihm des tabpage phase

        #region Tabs de phase

        /// <summary>
        /// Créer un nom d'onglet à partir de la phase
        /// </summary>
        /// <param name="tabPage"></param>
        /// <param name="numero"></param>
        /// <param name="nom"></param>
        private void SetTabPhaseName(DevExpress.XtraTab.XtraTabPage tabPage, int numero, string nom)
        {
            // For example phase 3 named "Fouille" gives "3 : Fouille".
            tabPage.Text = String.Format("{0} : {1}",numero,nom);
        }

        /// <summary>
        /// Retourne l'onglet correspondant au numero de phase souhaité
        /// </summary>
        /// <returns>Onglet correspondant au numero de phase souhaité</returns>
        private DevExpress.XtraTab.XtraTabPage GetPhaseTabFromNumero(int numeroPhase)
        {
            // Phase 1 is tab 0, so phase 0 and numbers past the last tab return null.
            int index = numeroPhase - 1;
            if (index<0 || index>=this.ctlVerificationTabs.TabPages.Count)
                return null;
            return this.ctlVerificationTabs.TabPages[index];
        }

        /// <summary>
        /// Retourne le numero de phase correspondant à l'index onglet souhaité
        /// </summary>
        /// <returns>Numero de phase correspondant à l'index onglet souhaité</returns>
        private int GetNumeroPhaseFromTabIndex(int tabIndex)
        {
            // Inverse of GetPhaseTabFromNumero: tab 0 is phase 1, tab 4 is phase 5.
            return tabIndex + 1;
        }

        /// <summary>
        /// Place la la vue Phase au bon endroit
        /// </summary>
        /// <param name="numeroPhase"></param>
        private void UpdateSelectedPhaseTab(int numeroPhase)
        {
            // Null for out-of-range numbers, in which case neither the selection nor the panel's
            // parent changes.
            DevExpress.XtraTab.XtraTabPage pagePhase = GetPhaseTabFromNumero(numeroPhase);
            if (pagePhase != null)
            {
                this.ctlVerificationTabs.SelectedTabPage = pagePhase;
                // Adding the panel to this page removes it from its previous parent, so only one
                // tab shows it at a time.
                pagePhase.Controls.Add(this.phasePanel);
            }
        }

        #endregion

        #region Grid phase

        /// <summary>
        /// Initialise le grid avec les propriétés des phases
        /// </summary>
        /// <param name="donneesProjet"></param>
        /// <param name="numeroPhase"></param>
        private void InitGridPhase(DonneesProjet donneesProjet, int numeroPhase)
        {
            // The grids always list the phase's own Miverix rows, even while a combination is
            // displayed. Both grids share one BindingList, so they show the same rows.
            if (donneesProjet.Phasage.Phases[numeroPhase].HasResults())
            {
                // A new list on each call, so rows of a previous phase never stay mixed in.
                BindingList<LigneVerifBilanMiverix> lignes = new BindingList<LigneVerifBilanMiverix>();

                // Only MISS results carry Miverix rows; other result types leave the list empty.
                if (donneesProjet.Phasage.Phases[numeroPhase] != null && donneesProjet.Phasage.Phases[numeroPhase].HasResults() && donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU is ResultatsELUMISS)
                {
                    ResultatsELUMISS resultatsELU = (ResultatsELUMISS)donneesProjet.Phasage.Phases[numeroPhase].ResultatsELU;

                    // An empty or missing check leaves the grids with no rows.
                    if (resultatsELU.VerifBilanMiverix != null && resultatsELU.VerifBilanMiverix.LignesVerifBilanMiverix.Count > 0)
                    {
                        List<LigneVerifBilanMiverix> resultatsMiverix = resultatsELU.VerifBilanMiverix.LignesVerifBilanMiverix;

                        foreach (LigneVerifBilanMiverix result in resultatsMiverix)
                        {
                            lignes.Add(result);
                        }
                    }
                }

                // Binding an empty list clears both grids.
                ctlMiverixListControl.DataSource = lignes;
                ctlMiverixList2Control.DataSource = lignes;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Visibility always follows the radio. The full refresh runs only when the change did not
        /// come from inside UpdateIHM.
        /// </summary>
        private void ctlChoixResultatsCombinaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows or hides cmbCombinaison for the chosen view before the data is refreshed.
            AfficheMasqueControls();
            if (!loading)
            {
                // The current tab gives the phase to refresh.
                int numeroPhase = GetNumeroPhaseFromTabIndex(ctlVerificationTabs.SelectedTabPageIndex);
                UpdateIHM(numeroPhase);
            }
        }

        /// <summary>
        /// Picking another combination refills every panel from that combination's result, unless
        /// the change came from inside UpdateIHM.
        /// </summary>
        private void cmbCombinaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Called first so visibility matches before the panels are refilled.
            AfficheMasqueControls();
            if (!loading)
            {
                int numeroPhase = GetNumeroPhaseFromTabIndex(ctlVerificationTabs.SelectedTabPageIndex);
                UpdateIHM(numeroPhase);
            }
        }
    }
}
