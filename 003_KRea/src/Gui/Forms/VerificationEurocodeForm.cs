/*
 * Shows Eurocode ultimate-limit-state verification results for one phase of the active project,
 * switching between a passive-resistance panel, a vertical-balance panel and a Miverix panel. The
 * constructor stores the requested verification kind, builds the radio groups, grids and label
 * visibility in InitPanel, then calls InitFromSource with the requested screen, phase and
 * combination; the Load handler makes the first UpdateIhm call. Changing the phase tab or the
 * screen rebuilds the list of load combinations offered for that phase, reloads combination
 * results from the calculation files when any exist, and calls UpdateIhm again. Every lookup
 * resolves the phase by indexing the branch-ordered phase list of the selected screen's project
 * data with the tab-derived index, so tabs and that list must stay aligned. _typeVerification and
 * _phaseEncours are shared state that the button Enter handlers, the tab and screen handlers,
 * AfficheMasqueControls and UpdateIhm read and overwrite.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using static KReaBusinessLibrary.Project;
using KRea.Gui.Common;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Forms.Enums;
using KReaBusinessLibrary.Resultats;
using KRea.Files.K0Codec;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using DevExpress.XtraGrid.Columns;

namespace KRea.Gui.Forms
{
    /// <summary>
    /// Résultats de vérifications Eurocode (ELUR et Miverix) par phase.
    /// </summary>
    public partial class VerificationEurocodeForm : DialogForm
    {
        #region Variables privées

        /// <summary>
        /// Type de vérification effectué.
        /// </summary>
        EnumVerificationELU _typeVerification;

        /// <summary>
        /// Résultats des combinaisons pour la phase active
        /// </summary>
        ResultatsCombinaisons _resultatsCombinaisonsPhase;

        /// <summary>
        /// Ordre de la phase servant au calcul des résultats.
        /// </summary>
        int _phaseEncours;

        /// <summary>
        /// Permet de ne pas recalculer les ELU lors du chargement du formulaire quand plusieurs évènements sont appelés.
        /// </summary>
        bool _loading;

        #endregion

        #region Contrôles

        private KReaButton btnOk;
        private DevExpress.XtraTab.XtraTabPage ctlPhaseTab;
        private KReaTabControl ctlVerificationTabs;
        private KReaPanel boutonPanel;
        private KReaButton btnMiverix;
        private KReaButton btnVerifVert;
        private KReaButton btnDefButee;
        private KReaPanel panelDefButee;
        private KReaPanel panelVerifVert;
        private KReaPictureEdit pbxChargeVerticale;
        private KReaLabel lblChargesVerticale;
        private KReaLabel lblRvd;
        private KReaLabel lblResultanteELU;
        private KReaLabel lblPd;
        private KReaLabel lblPoids;
        private KReaLabel lblFvd;
        private KReaLabel lblResultanteVerticaleFv;
        private KReaLabel lblTvd;
        private KReaLabel lblResultanteVerticaleTv;
        private KReaLabel lblPvd;
        private KReaLabel lblResultanteVerticalePv;
        private KReaPanel miverixResumePanel;
        private KReaGridControl ctlMiverixList2Control;
        private GridView ctlMiverixList2;
        private GridColumn ctlColSituation2;
        private GridColumn ctlColTdsbK2;
        private GridColumn ctlColTrefK;
        private GridColumn ctlColTdsbD;
        private GridColumn ctlColTrefD;
        private GridColumn ctlCol;
        private KReaGridControl ctlMiverixListControl;
        private GridView ctlMiverixList;
        private GridColumn ctlColSituation;
        private GridColumn ctlColNbTirants;
        private GridColumn ctlColNbBlocs;
        private GridColumn ctlColZD;
        private GridColumn ctlColXB;
        private GridColumn ctlColZB;
        private GridColumn ctlColZC;
        private GridColumn ctlColAref;
        private GridColumn ctlColWtot;
        private GridColumn ctlColP1H;
        private GridColumn ctlColP1V;
        private GridColumn ctlColP2H;
        private GridColumn ctlColP2V;
        private GridColumn ctlColRH;
        private GridColumn ctlColRV;
        private GridColumn ctlColTdsbK;
        private KReaPictureEdit pbxMiverix;
        private KReaPanel miverixDetailPanel;
        private KReaButton btnResume;
        private KReaMemoEdit txtDetail;
        private KReaTextBox txtUnites;
        private KReaPanel phasePanel;
        private KReaPanel panelMiverix;
        private KReaPanel miverixResumeDetailPanel;
        private KReaPanel verifVertDetailPanel;
        private KReaPanel panelDefButeeMEL;
        private KReaPanel defButeeMISSPanel;
        private KReaLabel lblBmD;
        private KReaLabel lblBmK;
        private KReaLabel lblBtD;
        private KReaLabel lblBtK;
        private KReaPictureEdit pbxResultat;
        private KReaLabel lblResultat;
        private KReaLabel lblDefautButeeJustifie;
        private KReaLabel lblButeeMobilisableCalcul;
        private KReaLabel lblButeeMobilisableCaracteristique;
        private KReaLabel lblButeeMobilisable;
        private KReaLabel lblButeeMobiliseeCalcul;
        private KReaLabel lblButeeMobiliseeCaracteristique;
        private KReaLabel lblButeeMobilisee;
        private KReaLabel lblVerificationDefautButee;
        private KReaLabel lblCoteButee;
        private KReaLabel lblPointEquilibre;
        private KReaLabel lblFbF0;
        private KReaLabel lblF0;
        private KReaLabel lblFb;
        private KReaPictureEdit pbxResultatFbF0;
        private KReaLabel lblResultatFbF0;
        private KReaLabel lblAlpha;
        private KReaLabel lblCtd;
        private KReaLabel lblCmd;
        private KReaLabel lblZn;
        private KReaLabel lblVerificationNonAboutie;
        private KReaLabel lblFacteurMobilisation;
        private KReaLabel lblContreButeeMobilisable;
        private KReaLabel lblContreButeeEquilibreEffort;
        private KReaLabel lblPointTransition;
        private KReaLabel lblVerificationContreButee;
        private KReaLabel lblZ0;
        private KReaLabel lblZp;
        private KReaLabel lblZc;
        private KReaPictureEdit pbxResultatCmdCtd;
        private KReaLabel lblCmdCtd;
        private KReaLabel lblDefautButee;
        private KReaLabel lblCotePiedEcran;
        private KReaLabel lblPointMomentNul;
        private KReaLabel lblPointPressionNulle;
        private KReaLabel lblVerificationHauteur;
        private KReaLabel lblCoteButeeMEL;
        private KReaPanel znPanel;
        private KReaLabel lblStabilite;
        private KReaPictureEdit pbxStabilite;
        private KReaLabel lblCoteMassif;
        private KReaRadioButton ctlEcran;
        private KReaGroupBox gbxEcran;
        private KReaGroupBox gbxVerifications;
        private KReaLabel lblXcb;
        private KReaLabel lblFacteurCorrecteurInclinaison;
        private KReaGroupBox gbxCombinaisons;
        private KReaRadioButton ctlChoixResultatsCombinaison;
        private KReaComboBox cmbCombinaison;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private GridColumn ctlColTeta;
        private PictureBox pbx_CB_MEL;
        private PictureBox pbxDefButMEL;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private TableLayoutPanel tableLayoutPanel1;
        private IContainer components = null;

        #endregion


        #region Constructeurs


        /// <summary>
        /// Initialise une nouvelle instance de la classe <b>VerificationEurocodeForm</b>. 
        /// </summary>
        /// <param name="selectedEcran">Ecran devant être sélectionnée par défaut.</param>
        /// <param name="selectedPhaseNumero">N° de la phase qui apperaîtra par défaut</param>
        /// <param name="typeVerification">Menu qui apparaîtra par défaut.</param>
        /// <param name="selectedCombination">Combinaison de charge qui apparaîtra par défaut</param>
        public VerificationEurocodeForm(EnumEcran selectedEcran, int selectedPhaseNumero, EnumVerificationELU typeVerification, int selectedCombination = -1)
        {
            // InitPanel ends by calling AfficheMasqueControls, which reads this field to pick the
            // focused button and the visible panel, so it has to be set before InitPanel runs.
            _typeVerification = typeVerification;

            this.InitializeComponent();

            // InitPanel fills ctlEcran and ctlChoixResultatsCombinaison from their enums, so it
            // runs before InitFromSource, which receives the screen to select.
            this.InitPanel();

            this.InitFromSource(selectedEcran, selectedPhaseNumero, selectedCombination);
        }

        /// <summary>
        /// Appelé uniquement à chaque changement de sélection d'écran par l'utilisateur.
        /// </summary>
        private void ctlEcran_ValueUpdated(object sender, EventArgs e)
        {
            // The tab index is turned into a position in the branch-ordered phase list, and that
            // position is what every later step uses to index phases and combinations.
            int indexPhase = GetIndexPhaseFromTabIndex(this.ctlVerificationTabs.SelectedTabPageIndex);
            // Changing screen always puts the view back on plain phase results before the
            // combination controls are rebuilt.
            this.ctlChoixResultatsCombinaison.SelectedItem = EnumPhaseCombinaison.Phase;
            bool combinaisonExiste = this.UpdateCombinaisonsControls(indexPhase);
            // When the phase has no requested combination, _resultatsCombinaisonsPhase is not
            // reloaded and keeps whatever an earlier phase or screen left in it.
            if (combinaisonExiste)
                this.UpdateResultatCombinaisonPhase(indexPhase);
            this.UpdateIhm(indexPhase);
        }

        /// <summary>
        /// Despite its name, numeroPhase is a position in the branch-ordered phase list of the
        /// selected screen, not a phase number; the results read for that phase replace
        /// _resultatsCombinaisonsPhase.
        /// </summary>
        private void UpdateResultatCombinaisonPhase(int numeroPhase)
        {
            //lecture des résultats des combinaisons
            string targetPathWithoutExtension = Tools.GetCalculationFilePathWithoutExtension();
            // The decoder is built from the active project and the calculation file path without
            // extension.
            k0CombinaisonsDecoder k0ResultatCombinaisons = k0CombinaisonsDecoder.GetNewInstance(Project.ActiveProject, targetPathWithoutExtension);
            // Only an explicit Ecran2 selection picks DonneesProjet2; a null selection or Ecran1
            // falls back to DonneesProjet1.
            DonneesProjet donneesProjet = ctlEcran.SelectedItem != null && (EnumEcran)ctlEcran.SelectedItem == EnumEcran.Ecran2 ? Project.ActiveProject.DonneesProjet2 : Project.ActiveProject.DonneesProjet1;
            // A position outside the ordered phase list makes this indexer throw before any result
            // is stored.
            this._resultatsCombinaisonsPhase = k0ResultatCombinaisons.GetResultatsCombinaisonsForPhase(donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[numeroPhase]);
        }

        /// <summary>
        /// Returns true only when load combinations are enabled in the project options and at least
        /// one is requested for this phase. The combo box is then refilled with the combination
        /// objects, shown by their names.
        /// </summary>
        private bool UpdateCombinaisonsControls(int indexInOrderedPhaseList)
        {
            bool resultatsCombinaisons = false;
            if (Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
            {
                var combinaisons = Project.ActiveProject.ProjectOptions.CombinaisonsDeCharges.GetCombinaisonsDemandeesForPhase(indexInOrderedPhaseList);
                // With zero requested combinations the combo box is not refilled and keeps its
                // previous items; only the group box is hidden below.
                if (combinaisons.Count > 0)
                {
                    resultatsCombinaisons = true;
                    string[] listeCombinaisonsNoms = combinaisons.Select(n => n.Nom).ToArray();
                    var combinaisonsList= combinaisons.ToArray();
                    GuiTools.CreateComboBoxFromArray(cmbCombinaison, combinaisonsList,
                        listeCombinaisonsNoms);
                    // Selecting index 0 keeps cmbCombinaison.SelectedIndex non-negative, which
                    // GetResultatEluForCombinaisons uses directly as an index into ResultatsELU.
                    cmbCombinaison.SelectedIndex = 0;
                }
            }
            // AfficheMasqueControls reads this Visible flag to decide whether the combination
            // combo box may be shown, so it must match the returned value.
            gbxCombinaisons.Visible = resultatsCombinaisons;
            return resultatsCombinaisons;
        }

        /// <summary>
        /// Enter fires whenever this button gains focus, including through the Select calls in
        /// AfficheMasqueControls, so focusing it can re-enter that method through here.
        /// </summary>
        private void btnVerifVert_Enter(object sender, EventArgs e)
        {
            this._typeVerification = EnumVerificationELU.BilanVertical;
            this.AfficheMasqueControls();
        }

        /// <summary>
        /// Also reached when AfficheMasqueControls falls back to this button because the phase has
        /// no Miverix results; the type then becomes DefautButee.
        /// </summary>
        private void btnDefButee_Enter(object sender, EventArgs e)
        {
            this._typeVerification = EnumVerificationELU.DefautButee;
            this.AfficheMasqueControls();
        }

        /// <summary>
        /// The type is set even though the button may be disabled later by AfficheMasqueControls
        /// when the phase has no Miverix results.
        /// </summary>
        private void btnMiverix_Enter(object sender, EventArgs e)
        {
            this._typeVerification = EnumVerificationELU.BilanMiverix;
            this.AfficheMasqueControls();
        }

        /// <summary>
        /// Unlike the screen handler, this does not reset the phase/combination choice itself;
        /// UpdateIhm resets it only when the phase position really changes.
        /// </summary>
        private void ctlVerificationTabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            int indexPhase = GetIndexPhaseFromTabIndex(this.ctlVerificationTabs.SelectedTabPageIndex);
            bool combinaisonExiste = this.UpdateCombinaisonsControls(indexPhase);
            if (combinaisonExiste)
                this.UpdateResultatCombinaisonPhase(indexPhase);
            this.UpdateIhm(indexPhase);
        }

        /// <summary>
        /// Closing goes through the standard Close call, so the dialog result stays as set
        /// elsewhere.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns from the Miverix detail view to the summary grid by swapping the two panels'
        /// visibility.
        /// </summary>
        private void btnResume_Click(object sender, EventArgs e)
        {
            this.miverixDetailPanel.Visible = false;
            this.miverixResumePanel.Visible = true;
        }

        /// <summary>
        /// Fills the unbound ResultatSatisfaisant column from each row's IsOk flag; writes to that
        /// column are ignored because only the get-data case is handled.
        /// </summary>
        private void ctlMiverixList2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The row is cast without a null check. The grid must only be bound to
            // LigneVerifBilanMiverix rows.
            LigneVerifBilanMiverix row = e.Row as LigneVerifBilanMiverix;
            if (e.Column.FieldName == "ResultatSatisfaisant")
            {
                if (e.IsGetData) e.Value = row.IsOk;
            }
        }

        #endregion

        /// <summary>
        /// Runs once when the form is first shown, after the constructor, so the grids and radio
        /// groups from InitPanel already exist.
        /// </summary>
        private void VerificationEurocodeForm_Load(object sender, EventArgs e)
        {
            int numeroPhase = GetIndexPhaseFromTabIndex(this.ctlVerificationTabs.SelectedTabPageIndex);
            // Column headers and units for both Miverix grids are generated from an empty
            // LigneVerifBilanMiverix used as a template.
            ctlMiverixList.AddDataColumnsHeaderUnit(new LigneVerifBilanMiverix());
            ctlMiverixList2.AddDataColumnsHeaderUnit(new LigneVerifBilanMiverix());
            #region Entraînement de la phase
            //On appelle cette méthode UNIQUEMENT au premier chargement de l'IHM -> mettre tout le reste dans UpdateIhm()
            this.UpdateIhm(numeroPhase);


            #endregion
        }

        #region Fonctions privées

        /// <summary>
        /// Initialisation des panels de l'ihm.
        /// </summary>
        private void InitPanel()
        {
            // The radio groups take their items from the enum values; the screen choice itself is
            // set later by InitFromSource.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumEcran), this.ctlEcran, null);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumPhaseCombinaison), this.ctlChoixResultatsCombinaison, null);
            // The form starts on plain phase results; the combination combo box only appears once
            // Combinaisons is chosen.
            this.ctlChoixResultatsCombinaison.SelectedItem = EnumPhaseCombinaison.Phase;

            // Both Miverix grids get the same row-focus style and settings.
            this.ctlMiverixListControl.InitGrid(DrawFocusRectStyle.RowFocus, false, true, -1, DevExpress.Utils.HorzAlignment.Default);
            this.ctlMiverixList2Control.InitGrid(DrawFocusRectStyle.RowFocus, false, true, -1, DevExpress.Utils.HorzAlignment.Default);

            //Police grasse
            lblVerificationDefautButee.Font = new Font(this.Font, FontStyle.Bold);
            // Each bold label gets a new Font built from the form's font.
            lblDefautButeeJustifie.Font = new Font(this.Font, FontStyle.Bold);
            lblChargesVerticale.Font = new Font(this.Font, FontStyle.Bold);
            lblVerificationContreButee.Font = new Font(this.Font, FontStyle.Bold);
            lblVerificationHauteur.Font = new Font(this.Font, FontStyle.Bold);
            lblDefautButee.Font = new Font(this.Font, FontStyle.Bold);
            lblResultatFbF0.Font = new Font(this.Font, FontStyle.Bold);

            // True unless the partial coefficient set is NF94_282_Eurocode7 or Approche_1_1,
            // either chosen directly or as the base of a Personnalises set. Example: Personnalises
            // based on Approche_1_1 gives false; Personnalises based on any other set gives true.
            bool coefGlobauxPresent = Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7 &&
                Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Approche_1_1 &&
               (Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises ||
                    Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsNamePersonnalized != (ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7) &&
                    Project.ActiveProject.ProjectOptions.PartialCoefs.CoefficientsPartielsNamePersonnalized != (ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Approche_1_1));

            // The characteristic (K) Miverix columns appear only when coefGlobauxPresent is true.
            this.ctlColTdsbK.Visible = coefGlobauxPresent;
            this.ctlColTdsbK2.Visible = coefGlobauxPresent;
            this.ctlColTrefK.Visible = coefGlobauxPresent;

            // The characteristic passive-resistance labels follow the same rule as the K grid
            // columns.
            this.lblButeeMobilisableCaracteristique.Visible = coefGlobauxPresent;
            this.lblButeeMobiliseeCaracteristique.Visible = coefGlobauxPresent;
            this.lblBtK.Visible = coefGlobauxPresent;
            this.lblBmK.Visible = coefGlobauxPresent;

            // Without those coefficients the design labels are given these fixed texts; otherwise
            // they keep their designer text.
            if (!coefGlobauxPresent)
            {
                this.lblBtD.Text = "Bt,d=";
                this.lblBmD.Text = "Bm,d=";
            }

            // Applies the initial button focus and panel visibility for the verification type
            // passed to the constructor.
            AfficheMasqueControls();
        }

        /// <summary>
        /// Post-traitement de la langue
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            // Both captions come from the Localizer by fixed keys.
            this.ctlCol.Caption = Project.Localizer["VerificationEurocodeForm.Control.ctlMiverixList2.ctlCol"];
            this.ctlColSituation2.Caption = Project.Localizer["VerificationEurocodeForm.Control.ctlMiverixList2.ctlColSituation2"];
           
            // The check editor draws ResultatSatisfaisant with ValidationOk for true and
            // ValidationKo for false, using user-defined check pictures.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riChk = this.ctlMiverixList2Control.RepositoryItems.Add("CheckEdit") as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            riChk.PictureChecked = global::KRea.Properties.Resources.ValidationOk;
            riChk.PictureUnchecked = global::KRea.Properties.Resources.ValidationKo;
            riChk.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.ctlMiverixList2.Columns["ResultatSatisfaisant"].ColumnEdit = riChk;
        }

        /// <summary>
        /// Returns the ELU results of the selected combination for the selected screen, or a new
        /// ResultatsELUMISS when ELU verifications are disabled. It needs a non-null screen
        /// selection, since Equals is called on it, and _resultatsCombinaisonsPhase loaded for the
        /// current phase; any screen other than Ecran1 reads resultatEcran2.
        /// </summary>
        private ResultatsELU GetResultatEluForCombinaisons()
        {
            ResultatsELU resu = new ResultatsELUMISS();

            if (Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
                if (this.ctlEcran.SelectedItem.Equals(EnumEcran.Ecran1))
                    resu = this._resultatsCombinaisonsPhase.resultatEcran1.ResultatsELU[this.cmbCombinaison.SelectedIndex];
                else
                    resu = this._resultatsCombinaisonsPhase.resultatEcran2.ResultatsELU[this.cmbCombinaison.SelectedIndex];

            return resu;
        }

        private void AfficheMasqueControls()
        {
            #region controles généraux
            // The screen choice is shown only for double-screen projects.
            gbxEcran.Visible = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;

            // The combo box's visibility is only touched while the combination group is visible;
            // choosing Combinaisons shows it, Phase hides it.
            if (gbxCombinaisons.Visible)
                cmbCombinaison.Visible = (EnumPhaseCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons;
            #endregion

            #region Sélection du premier bouton
            // Select moves focus, which can raise the matching button's Enter handler and re-run
            // this method with the same type.
            switch (_typeVerification)
            {
                case EnumVerificationELU.DefautButee:
                    this.btnDefButee.Select();
                    break;

                case EnumVerificationELU.BilanVertical:
                    this.btnVerifVert.Select();
                    break;

                case EnumVerificationELU.BilanMiverix:
                    this.btnMiverix.Select();
                    break;
            }

            // The Jelinek caption applies only in the KDisp program with the Jelinek method
            // selected; every other case keeps the Miverix caption.
            if (Configuration.ProgramName == Configuration.EnumProgram.KDisp &&
                Project.ActiveProject.ProjectOptions.MethodeCalculMiverix == KReaBusinessLibrary.Actions.ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRuptureMultiSpirale)
            {
                this.btnMiverix.Text = "Jelinek";
            }
            else
            {
                this.btnMiverix.Text = "Miverix";
            }

            // Each panel is visible only when its type matches; the Miverix panel is decided
            // further down.
            this.panelDefButee.Visible = this._typeVerification == EnumVerificationELU.DefautButee;
            this.panelVerifVert.Visible = this._typeVerification == EnumVerificationELU.BilanVertical;
            // The Miverix panel stays hidden until the phase is known to carry Miverix results; it is
            // only shown again below when resultatOk is true.
            this.panelMiverix.Visible = false;

            // Here any non-null selection other than Ecran1 picks DonneesProjet2, while a null
            // selection picks DonneesProjet1.
            int numeroPhase = GetIndexPhaseFromTabIndex(this.ctlVerificationTabs.SelectedTabPageIndex);
            bool resultatOk = false;
            DonneesProjet donneesProjet = this.ctlEcran.SelectedItem != null && !this.ctlEcran.SelectedItem.Equals(EnumEcran.Ecran1) ? Project.ActiveProject.DonneesProjet2 : Project.ActiveProject.DonneesProjet1;
            Phase phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[numeroPhase];
            // Miverix results exist only for phases that have results and whose ELU results are of
            // the MISS kind; any other case disables the Miverix button.
            if (phase.HasResults(true))
            {
                var resultatsELU = phase.ResultatsELU; 
                // Only ResultatsELUMISS can carry a Miverix verification; any other result type
                // leaves resultatOk false.
                if (resultatsELU is ResultatsELUMISS resultatsELUMISS)
                    resultatOk = resultatsELUMISS.HasVerificationMiverix;
            }

            // The Miverix button is usable only for phases whose MISS results include a Miverix
            // verification.
            this.btnMiverix.Enabled = resultatOk;
            // A Miverix request without Miverix results for this phase falls back to the
            // passive-resistance panel, so the dialog never opens on an empty Miverix panel.
            if (this._typeVerification == EnumVerificationELU.BilanMiverix)
            {
                if (!resultatOk)
                    this.btnDefButee.Select();
                // These two lines override the visibilities set above, so a Miverix request shows
                // exactly one of the two panels.
                this.panelDefButee.Visible = !resultatOk;
                this.panelMiverix.Visible = resultatOk;
            }
            #endregion
        }

        /// <summary>
        /// Méthode appelée au lancement de l'ihm et après chaque changement de phase d'ihm.
        /// </summary>
        private void UpdateIhm(int numeroPhase)
        {
            // The flag stays raised for the whole update so that control changes made below can be
            // told apart from user actions; it is cleared only after all three panels are
            // refreshed.
            this._loading = true;

            //Changement de phase.
            if (numeroPhase != this._phaseEncours)
            {
                ctlChoixResultatsCombinaison.SelectedItem = EnumPhaseCombinaison.Phase;
                cmbCombinaison.Visible = false;
                _phaseEncours = numeroPhase;
            }


            //Préparation des données.
            AfficheMasqueControls();
            UpdateSelectedPhaseTab(numeroPhase);
            DonneesProjet donneesProjet = ctlEcran.SelectedItem != null && (EnumEcran)ctlEcran.SelectedItem == EnumEcran.Ecran2 ? Project.ActiveProject.DonneesProjet2 : Project.ActiveProject.DonneesProjet1;
            // The phase is looked up again here, with only an explicit Ecran2 selection picking
            // DonneesProjet2.
            Phase phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[numeroPhase];

            // All three panels are refreshed for the same phase, whichever one is currently
            // visible, so switching verification type later needs no reload.
            UpdateIhmDefautButee(phase);
            UpdateIhmVerifVert(phase);
            UpdateIhmMiverix(phase);

            _loading = false;
        }

        #endregion
    }
}
