/*
 * Main window of the program: a split layout holding the phase tabs, the action-choice panels and
 * the drawing area, driven by a bar menu. The constructor builds the controls and keeps the split
 * layout and menu hidden. OpenSelectionProjetForm shows them once a project has been created or
 * opened through OpenProject, which loads the file, runs post-load checks and refreshes the form.
 * After that, UpdatePanelChoixActions and its helpers keep the panels, combos, action list and
 * phase checkboxes in step with Program.ActiveProject.SelectedPhaseIndex. UpdateMainFormFromErrors
 * reruns the project integrity check and marks each listed action with an error or no-error image.
 * Most methods read the shared Program.ActiveProject, so it must be loaded before they are called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.SingletonClasses;
using Config = KRea.CommonLibrary.SingletonClasses.Configuration;

namespace KRea.MainLibrary.GUI {
    public partial class MainForm : KRea.CommonLibrary.GUI.BaseForm {
        #region Variables
        /// <summary>
        /// Controls and components used by the methods below; the constructor calls
        /// InitializeComponent before anything else, so every method here can assume they exist.
        /// </summary>
        private System.Windows.Forms.TabPage ctlPhaseTab;
        private System.Windows.Forms.TabPage ctlPhaseTab2;
        private KRea.CommonLibrary.GUI.KReaSplitContainer ctlvSplitMain;
        private KRea.CommonLibrary.GUI.KReaSplitContainer ctlhSplitInputCommentsTabs;
        private KRea.CommonLibrary.GUI.KReaTabControl TabControlPhase;
        private DevExpress.XtraTab.XtraTabPage tabPhaseInitiale;
        private KRea.CommonLibrary.GUI.KReaLayout ctlLayout;
        private KRea.CommonLibrary.GUI.KReaMemoEdit txtComments;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxLogos;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlPbxLogos;
        private KRea.CommonLibrary.GUI.KReaSplitContainer ctlSplitDetails;
        private KRea.CommonLibrary.GUI.KReaPanel ctlDetailActionPanel;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxDetailPhase;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkEcranConsole;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkEnveloppe;
        public KRea.CommonLibrary.GUI.KReaButton btnRemoveAction;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlTypePhaseRadio;
        private KRea.CommonLibrary.GUI.KReaTextBox txtNomPhase;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxActions;
        private KRea.CommonLibrary.GUI.KReaPanel hydrauliquePanel;
        public KRea.CommonLibrary.GUI.KReaButton btnHydraulique;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbHydraulique;
        public KRea.CommonLibrary.GUI.KReaLabel lblHydraulique;
        private KRea.CommonLibrary.GUI.KReaPanel caracteristiquesSolsPanel;
        public KRea.CommonLibrary.GUI.KReaButton btnCaracteristiquesSols;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbCaracteristiquesSols;
        public KRea.CommonLibrary.GUI.KReaLabel lblCaracteristiquesSols;
        private KRea.CommonLibrary.GUI.KReaPanel ancragesEcranPanel;
        public KRea.CommonLibrary.GUI.KReaButton btnAncragesEcran;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbAncragesEcran;
        public KRea.CommonLibrary.GUI.KReaLabel lblAncragesEcran;
        private KRea.CommonLibrary.GUI.KReaPanel travauxPanel;
        public KRea.CommonLibrary.GUI.KReaButton btnTravaux;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbTravaux;
        public KRea.CommonLibrary.GUI.KReaLabel lblTravaux;
        private KRea.CommonLibrary.GUI.KReaPanel chargementsForcesMomentsPanel;
        public KRea.CommonLibrary.GUI.KReaButton btnChargementsForcesMoments;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbChargementsForcesMoments;
        public KRea.CommonLibrary.GUI.KReaLabel lblChargementsForcesMoments;
        private KRea.CommonLibrary.GUI.KReaPanel phaseInitialePanel;
        public KRea.CommonLibrary.GUI.KReaButton btnStructureEcran;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbStructureEcran;
        public KRea.CommonLibrary.GUI.KReaLabel lblStructureEcran;
        public DevExpress.Utils.ImageCollection buttonImageCollection;
        public DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection menuImageCollection;
        public DevExpress.XtraBars.BarLargeButtonItem iFichier;
        private DevExpress.XtraBars.PopupMenu iDonneeSubMenu;
        public DevExpress.XtraBars.BarLargeButtonItem iAssistants;
        public DevExpress.XtraBars.BarLargeButtonItem iEcran1;
        public DevExpress.XtraBars.BarLargeButtonItem iAide;
        public DevExpress.XtraBars.BarLargeButtonItem iDonnees;
        private DevExpress.XtraBars.PopupMenu iFichierSubMenu;
        private DevExpress.XtraBars.PopupMenu iAssistantSubMenu;
        private DevExpress.XtraBars.PopupMenu iAideSubMenu;
        private DevExpress.XtraBars.BarButtonItem iFichierNouveau;
        private DevExpress.XtraBars.BarButtonItem iFichierOuvrir;
        private DevExpress.XtraBars.BarButtonItem iFichierEnregistrer;
        private DevExpress.XtraBars.BarButtonItem iFichierEnregistrerSous;
        private DevExpress.XtraBars.BarButtonItem iFichierImprimer;
        private DevExpress.XtraBars.BarButtonItem iFichierCopier;
        private DevExpress.XtraBars.BarButtonItem iFichierQuitter;
        private DevExpress.XtraBars.BarButtonItem iDonneesTitreOptions;
        private DevExpress.XtraBars.BarButtonItem iDonneesDefinitionCouchesSol;
        private DevExpress.XtraBars.BarButtonItem iDonneesDefinitionEcran;
        private DevExpress.XtraBars.BarButtonItem iAssistantsKeriselAbsi;
        private DevExpress.XtraBars.BarButtonItem iAssistantsCoulomb;
        private DevExpress.XtraBars.BarButtonItem iAssistantsRankine;
        private DevExpress.XtraBars.BarButtonItem iAssistantsCoefReaction;
        private DevExpress.XtraBars.BarButtonItem iDoubleEcranEcran1;
        private DevExpress.XtraBars.BarButtonItem iDoubleEcranEcran2;
        private DevExpress.XtraBars.BarButtonItem iDoubleEcranOptions;
        public DevExpress.XtraBars.BarLargeButtonItem iCalculsCalculer;
        public DevExpress.XtraBars.BarLargeButtonItem iCalculsResultats;
        public DevExpress.XtraBars.BarLargeButtonItem iCalculsVerifEurocode;
        private DevExpress.XtraBars.BarButtonItem iAideAPropos;
        private DevExpress.XtraBars.BarButtonItem iAideSiteSolnerex;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        public DevExpress.XtraBars.BarLargeButtonItem iEcran2;
        private DevExpress.XtraTab.XtraTabPage tabAddPhase;
        private KRea.CommonLibrary.GUI.KReaListBox ctlActionsList;
        private DevExpress.Utils.ImageCollection validationImageCollection;
        public KRea.CommonLibrary.GUI.DrawingPanel ctlDrawingPanel;
        private KRea.CommonLibrary.GUI.KReaLabel lblPhasePrecedenteProvisoire;
        public DevExpress.XtraBars.BarLargeButtonItem iEnregistrer;
        private KRea.CommonLibrary.GUI.KReaTabControl ctlTabCommentsDrawingSettings;
        private DevExpress.XtraTab.XtraTabPage tabComments;
        private DevExpress.XtraTab.XtraTabPage tabDrawingSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public KRea.CommonLibrary.GUI.DrawingSettingsPanel ctlDrawingSettingsPanel;
        private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuAjouter;
        private DevExpress.XtraBars.PopupMenu TabControlPhasePopupMenu;
        private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuInserer;
        private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuDeplacerGauche;
        private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuDeplacerDroite;
        private DevExpress.XtraBars.BarButtonItem TabControlPhasePopupMenuSupprimer;
        private System.Windows.Forms.TableLayoutPanel ctlTableLayoutDrawing;
        private KRea.CommonLibrary.GUI.KReaChart ctlChartEffortTranchantPhase;
        private KRea.CommonLibrary.GUI.KReaChart ctlChartDeplacementPhase;
        private KRea.CommonLibrary.GUI.KReaChart ctlChartMomentPhase;
        private KRea.CommonLibrary.GUI.KReaPanel resultatPanel;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxSelectionEcran;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxRapportButee;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxLegende;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlSelectionEcran;
        private KRea.CommonLibrary.GUI.KReaLabel lblRapportR2;
        private KRea.CommonLibrary.GUI.KReaLabel lblRapportR1;
        private KRea.CommonLibrary.GUI.KReaLabel lblRapportButee;
        private KRea.CommonLibrary.GUI.KReaLabel lblLegende;
        private KRea.CommonLibrary.GUI.KReaLabel lblValeurCaracteristique;
        private KRea.CommonLibrary.GUI.KReaLabel lblValeurCalcul;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxConverge;
        private KRea.CommonLibrary.GUI.KReaLabel lblDetailConverge;
        private KRea.CommonLibrary.GUI.KReaLabel lblConverge;
        private BarButtonItem iAideSiteGarledor;
        private BarButtonItem iFichierProgramOptions;
        private BarButtonItem iAideHistoriqueMAJ;
        private BarButtonItem TabControlPhasePopupMenuVerifications;
        private BarButtonItem TabControlPhasePopupMenuResultats;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlpCombosActions;
        private BarButtonItem iAssistantCasDeCharges;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkDynamique;
        private System.Windows.Forms.TableLayoutPanel tplOptionsPhase;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkEcranConsole2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Propriétés
        /// <summary>
        /// Read by UpdateMainFormFromErrors: while true, that method skips its own call to
        /// UpdatePanelChoixActions. The constructor starts it at false.
        /// </summary>
        public bool IsActionPanelChanging { get; set; }
        /// <summary>
        /// A field initializer, so it is evaluated before the constructor body runs;
        /// Program.ProgramName must already be set when MainForm is created. KRea gets its own
        /// localized name, and any other program value gets the PelviRen name.
        /// </summary>
        public string programName =
            (Program.ProgramName == Config.EnumProgram.KRea) ? TSLocalizer.Instance["EnumProgram.KRea", LocalizedGroup.Enumerations] : TSLocalizer.Instance["EnumProgram.PelviRen", LocalizedGroup.Enumerations];
        
        #endregion

        #region Variables locales
        /// <summary>
        /// Starts at ExpandedDrawingArea; the possible values are the nested
        /// EnumDrawingAreaDisplayState below.
        /// </summary>
        public EnumDrawingAreaDisplayState DrawingAreaDisplayState = EnumDrawingAreaDisplayState.ExpandedDrawingArea;
        /// <summary>
        /// Phase index at the last combo rebuild in UpdatePanelChoixActions, with -1 meaning no
        /// rebuild yet. It changes only when a rebuild happens, so it ends up as -1, 0 or the first
        /// non-zero phase reached straight from phase 0.
        /// </summary>
        private int lastPhase = -1;
        #endregion       
        #region Constructeur
        /// <summary>
        /// Setup order matters: controls are created first, then the tab popup is attached, then
        /// project-dependent controls are hidden, and only then are the look, menu text and size
        /// applied.
        /// </summary>
        public MainForm() {
            IsActionPanelChanging = false;
            
            // BaseForm flag held true for the whole setup and set back to false as the
            // constructor's last step.
            IsFormLoading = true;

            // With KeyPreview on, the form receives key events before the focused child control
            // does.
            this.KeyPreview = true;

            // Initialisation des composants
            InitializeComponent();
            // Needs TabControlPhase and TabControlPhasePopupMenu, so it must follow
            // InitializeComponent.
            InitTabControl();
            // The Garledor site menu item is only shown for PelviRen.
            if (Program.ProgramName == Config.EnumProgram.KRea) this.iAideSiteGarledor.Visibility = BarItemVisibility.Never;

            // The split layout and menu stay hidden until a project is opened;
            // OpenSelectionProjetForm calls this again with true on success.
            ShowHideControlsOnOpening(false);
            
            // Customise la fenêtre (icone, etc.)
            Customizer.Instance.CustomizeMDI(this);

            // Localisation du menu
            TSLocalizer.Instance.Localize(barManager);

            InitPositionAndSize();

            IsFormLoading = false;
         }
        #endregion
        #region Methodes
        /// <summary>
        /// Brings the action-choice area in line with the selected phase. With the default true it
        /// clears the action panel and lets the list fall back to its first item. With false it
        /// keeps the currently selected action selected across the list rebuild, which is how
        /// UpdateMainFormFromErrors calls it.
        /// </summary>
        public void UpdatePanelChoixActions(bool isActionPanelChanging = true) {
            // Permet d'activer/désactiver les groupBox pour la phase initiale
            this.phaseInitialePanel.Enabled = (Program.ActiveProject.SelectedPhaseIndex != 0);
            // The initial phase (index 0) cannot use the structure or anchorage panels; in
            // PelviRen the hydraulic, works and soil panels are locked for it too.
            this.ancragesEcranPanel.Enabled = (Program.ActiveProject.SelectedPhaseIndex != 0);

            // These Enabled values must be set before the combo rebuild below, because
            // UpdateCombosPanelChoixAction only refills combos of panels that are enabled.
            if (Program.ProgramName == Config.EnumProgram.PelviRen) {
                this.hydrauliquePanel.Enabled = (Program.ActiveProject.SelectedPhaseIndex != 0);
                this.travauxPanel.Enabled = (Program.ActiveProject.SelectedPhaseIndex != 0);
                this.caracteristiquesSolsPanel.Enabled = (Program.ActiveProject.SelectedPhaseIndex != 0);
            }

            // Remplit les listes déroulantes
            if (lastPhase == -1 || lastPhase == 0 || Program.ActiveProject.SelectedPhaseIndex == 0) {
                // Combos are refilled only on the first call, when leaving phase 0 or when
                // entering phase 0, because their contents differ only between phase 0 and the
                // other phases. Example: -1 to 0 rebuilds and stores 0, 0 to 2 rebuilds and stores
                // 2, 2 to 3 does not rebuild, and 3 to 0 rebuilds again.
                UpdateCombosPanelChoixAction();
                lastPhase = Program.ActiveProject.SelectedPhaseIndex;
            }

            // Met à jour le titre de phase et le type de phase
            txtNomPhase.Text = Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].NomPhase;

            // Supprime les contrôles du panel d'action si on vient de changer de liste
            if (isActionPanelChanging) this.ClearPanelAction();

            // Enregistre l'action sélectionnée (sauf si on vient de changer de liste)
            Classes.Action selectedAction = null;
            // The selection must be captured before UpdateListActionsFromSelectedPhase repopulates
            // the list, or it would be lost.
            if (!isActionPanelChanging) {
                // Each list value is expected to be a KReaListBoxItem whose Valeur is an Action;
                // any other value makes the cast throw.
                if (ctlActionsList.SelectedValue != null) selectedAction = (Classes.Action)((KReaListBox.KReaListBoxItem)ctlActionsList.SelectedValue).Valeur;
            }

            // Met à jour la liste des actions associées à la phase
            UpdateListActionsFromSelectedPhase();

            // Sélectionne l'action sélectionnée (sauf si on vient de changer de liste)
            if (!isActionPanelChanging) SelectActionInList(selectedAction, true);
            // If no action is selected after the rebuild, the first one is selected; an empty list
            // leaves the index at -1.
            if (ctlActionsList.SelectedIndex == -1 && ctlActionsList.Items.Count > 0) ctlActionsList.SelectedIndex = 0;
            
            // Met à jour le tableau des phases                
            ctlTypePhaseRadio.Visible = Program.ActiveProject.SelectedPhaseIndex != 0 && Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
            // The stored phase nature is applied even when the radio is hidden, that is, on phase
            // 0 or when ELU verifications are off.
            ctlTypePhaseRadio.SelectedItem = Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].NaturePhase;

            // Met à jour le parametrage de l'enveloppe            
            this.chkEnveloppe.Checked = Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].Enveloppe;
            // The check mark always shows the stored value; CanSetEnveloppe only decides whether
            // the user may change it.
            this.chkEnveloppe.Enabled = Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].CanSetEnveloppe;

            // Met à jour le paramétrage des console
            chkEcranConsole.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
            // Console flag and its editability for the first screen (DonneesProjet1) in the
            // selected phase.
            this.chkEcranConsole.Checked = Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].EcranConsole;
            this.chkEcranConsole.Enabled = Program.ActiveProject.DonneesProjet1.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].CanSetEcranConsole;  
          
            // The second screen's console box is shown only for double-screen projects with ELU
            // verifications.
            chkEcranConsole2.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU && Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran;
            // DonneesProjet2 is read only for DoubleEcran projects, so single-screen projects
            // never touch it.
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran) {
                this.chkEcranConsole2.Checked = Program.ActiveProject.DonneesProjet2.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].EcranConsole;
                this.chkEcranConsole2.Enabled = Program.ActiveProject.DonneesProjet2.Phasage.Phases[Program.ActiveProject.SelectedPhaseIndex].CanSetEcranConsole;                  
            }

            // Runs after the list and checkboxes are refreshed; it can write back to the project
            // by clearing the phase's dynamic flag.
            UpdateDynamicPanelChoixAction();

            UpdateLabelPhaseTemporaire();
           
         
            

        }

         /// <summary>
         /// Dynamic mode is allowed only if the phase allows it on screen 1 and, for double-screen
         /// projects, also on screen 2. Example: screen 1 allows it and screen 2 does not, so the
         /// box is disabled, unchecked and the phase is stored as not dynamic.
         /// </summary>
         private void UpdateDynamicPanelChoixAction() {
            int phaseIndex = Program.ActiveProject.SelectedPhaseIndex;
            bool canSetDynamic = Program.ActiveProject.DonneesProjet1.Phasage.Phases[phaseIndex].CanSetDynamique;
            if (Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.DoubleEcran) canSetDynamic = canSetDynamic && Program.ActiveProject.DonneesProjet2.Phasage.Phases[phaseIndex].CanSetDynamique;

            this.chkDynamique.Enabled = canSetDynamic;

            if (canSetDynamic) {
                // The check state comes from screen 1's EstDynamique only, even for double-screen
                // projects.
                this.chkDynamique.Checked = Program.ActiveProject.DonneesProjet1.Phasage.Phases[phaseIndex].EstDynamique;
                // A dynamic phase disables the whole actions group.
                this.gbxActions.Enabled = !this.chkDynamique.Checked;
            }
            else {
                this.chkDynamique.Checked = false;
                this.gbxActions.Enabled = true;
                // Not only the display: the phase is also stored as non-dynamic in the project.
                Program.ActiveProject.SetPhaseDynamique(phaseIndex, false);
            }
        }

        /// <summary>
        /// Refills the works, soil-properties and loads combos from their enums, each only if its
        /// panel is enabled, then removes the entries that are not offered for the current phase or
        /// program. The structure, anchorage and hydraulic combos are not refilled here.
        /// </summary>
        private void UpdateCombosPanelChoixAction() {
            // Vérifie si le panel est actif
            if (travauxPanel.Enabled) {
                Tools.CreateComboBoxFromEnum(typeof(EnumComboActionsTravaux), cmbTravaux, null);
                if (Program.ActiveProject.SelectedPhaseIndex == 0 || Program.ProgramName == Config.EnumProgram.PelviRen) {
                    // Lining placement is offered neither in the initial phase nor in PelviRen.
                    cmbTravaux.RemoveItem(EnumComboActionsTravaux.PoseBlindage);
                }
                // The selection is set after the removals, so it lands on the first remaining
                // entry.
                cmbTravaux.SelectedIndex = 0;
            }

            if (caracteristiquesSolsPanel.Enabled) {
                Tools.CreateComboBoxFromEnum(typeof(EnumComboActionsCaracteristiquesSols), cmbCaracteristiquesSols, null);
                // Phase 0 drops the layer redefinition and imposed-pressure entries; every other
                // phase drops PousseeReduite, so that entry is offered only in phase 0.
                if (Program.ActiveProject.SelectedPhaseIndex == 0) {
                    cmbCaracteristiquesSols.RemoveItem(EnumComboActionsCaracteristiquesSols.RedefinitionCouchesSols);
                    cmbCaracteristiquesSols.RemoveItem(EnumComboActionsCaracteristiquesSols.PousseeButeeImposee);
                }
                else {
                    cmbCaracteristiquesSols.RemoveItem(EnumComboActionsCaracteristiquesSols.PousseeReduite);
                }
                // The selection is reset before the PelviRen removals below, so those removals
                // happen after an item is already selected.
                cmbCaracteristiquesSols.SelectedIndex = 0;
                if (Program.ProgramName == Config.EnumProgram.PelviRen) {
                    cmbCaracteristiquesSols.RemoveItem(EnumComboActionsCaracteristiquesSols.PousseeButeeImposee);
                    cmbCaracteristiquesSols.RemoveItem(EnumComboActionsCaracteristiquesSols.PousseeReduite);
                }
            }

            // Vérifie si le panel est actif
            if (chargementsForcesMomentsPanel.Enabled) {
                Tools.CreateComboBoxFromEnum(typeof(EnumComboActionsChargementsForcesMoments), cmbChargementsForcesMoments, null);
                // In phase 0 the trapezoidal, linear-force, moment and Graux surcharge loads are
                // removed; PelviRen also loses the Boussinesq surcharge there.
                if (Program.ActiveProject.SelectedPhaseIndex == 0) {
                    cmbChargementsForcesMoments.RemoveItem(EnumComboActionsChargementsForcesMoments.ChargesTrapezoidales);
                    cmbChargementsForcesMoments.RemoveItem(EnumComboActionsChargementsForcesMoments.ForceLineaire);
                    cmbChargementsForcesMoments.RemoveItem(EnumComboActionsChargementsForcesMoments.Moment);
                    cmbChargementsForcesMoments.RemoveItem(EnumComboActionsChargementsForcesMoments.SurchargeGraux);
                    if (Program.ProgramName == Config.EnumProgram.PelviRen) {
                        cmbChargementsForcesMoments.RemoveItem(EnumComboActionsChargementsForcesMoments.SurchargeBoussinesq);}
                }
                // Resets the selection to the first remaining load type.
                cmbChargementsForcesMoments.SelectedIndex = 0;
            }
            // This removal runs even when the loads panel is disabled, so the PelviRen filter also
            // applies to combo contents left from an earlier build.
            if (Program.ProgramName == Config.EnumProgram.PelviRen) cmbChargementsForcesMoments.RemoveItem(EnumComboActionsChargementsForcesMoments.SurchargeGraux);
        }

        /// <summary>
        /// Repaints the drawing panel and its first area, and shows the second area only for
        /// double-screen projects. With no active project, the short-circuit || treats the form as
        /// single-screen without reading ProjectOptions.
        /// </summary>
        public void UpdateDrawingPanel() {
            ctlDrawingPanel.Invalidate();
            ctlDrawingPanel.drawingArea1.Invalidate();

            if (Program.ActiveProject == null || Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran) ctlDrawingPanel.ShowHideDrawingArea2(false);
            else {
                ctlDrawingPanel.ShowHideDrawingArea2(true);
                ctlDrawingPanel.drawingArea2.Invalidate();
            }
        }
       

        /// <summary>
        /// Order matters: CheckIntegrity runs first so that HasError is current, and the panel
        /// refresh may rebuild the action list, so the image marks are applied last. Otherwise the
        /// rebuild would wipe them.
        /// </summary>
        public void UpdateMainFormFromErrors() {
            // Marque la liste des actions avec des erreurs
            Program.ActiveProject.CheckIntegrity();
            // Passing false keeps the user's selected action while the list is rebuilt.
            if (!Program.MainForm.IsActionPanelChanging) Program.MainForm.UpdatePanelChoixActions(false);
            UpdateTabControlCaptionsFromProject();
            Classes.Action action;
            foreach (DevExpress.XtraEditors.Controls.ImageListBoxItem currentControl in ctlActionsList.Items) {
                action = (Classes.Action)((KReaListBox.KReaListBoxItem)currentControl.Value).Valeur;
                // Image index 1 marks an action with an error and 0 one without; every list item
                // is updated.
                currentControl.ImageIndex = action.HasError ? 1 : 0;
            }
        }
        /// <summary>
        /// Attaches TabControlPhasePopupMenu as the popup menu of the phase tabs.
        /// </summary>
        public void InitTabControl() {
            TabControlPhase.ActivatePopupMenu(true, TabControlPhasePopupMenu);
        }

        /// <summary>
        /// Repeats project selection until a project is created or opened, or the user cancels. A
        /// cancelled dialog or an exception closes the form. With isOpenedForNewEmptyProject, the
        /// first pass skips the dialog and goes straight to creating a new project.
        /// </summary>
        private void OpenSelectionProjetForm(bool isOpenedForNewEmptyProject = false) {
            bool ProjectInititalisationOK = false;
            bool closeApplication = false;
            SelectionProjetForm selectionProjetForm = new SelectionProjetForm();

            // One dialog instance is reused on every pass and disposed once after the loop.
            while (!ProjectInititalisationOK && !closeApplication) {
                // Each attempt starts with no active project, so a failed previous attempt leaves
                // nothing behind.
                Program.UnloadActiveProject();

                try {
                    // When isOpenedForNewEmptyProject is set, the || short-circuits and the dialog
                    // is not shown on this pass.
                    if (isOpenedForNewEmptyProject || selectionProjetForm.ShowDialog() == DialogResult.OK) {
                        // Si la form a été ouverte avec un fichier 'qui n'existe pas', on force la crétion d'un nouveau projet
                        if (isOpenedForNewEmptyProject) {
                            selectionProjetForm.SelectedProjectPath = string.Empty;
                            selectionProjetForm.ChoixActionDemarrage = SelectionProjetForm.EnumActionDemarrageProjet.Nouveau;
                            // The flag is cleared so that any later pass shows the dialog
                            // normally.
                            isOpenedForNewEmptyProject = false; 
                        }
                        
                        // A non-empty SelectedProjectPath takes priority over
                        // ChoixActionDemarrage.
                        if (!string.IsNullOrEmpty(selectionProjetForm.SelectedProjectPath)) {
                            // Ouverture depuis la form de double clic sur un fichier projet (.kreaProject)            
                            OpenProject(selectionProjetForm.SelectedProjectPath);
                            ProjectInititalisationOK = Program.ActiveProject != null;
                            if (ProjectInititalisationOK) Program.MainForm.ShowHideControlsOnOpening(true);
                        }
                        else {
                            switch (selectionProjetForm.ChoixActionDemarrage) {
                                // Ouverture depuis la form
                                case SelectionProjetForm.EnumActionDemarrageProjet.Nouveau:
                                    // CreateNewProject's boolean result decides whether the loop
                                    // ends.
                                    ProjectInititalisationOK = CreateNewProject();
                                    if (ProjectInititalisationOK) Program.MainForm.ShowHideControlsOnOpening(true);
                                    break;
                                case SelectionProjetForm.EnumActionDemarrageProjet.Ouvrir:
                                case SelectionProjetForm.EnumActionDemarrageProjet.OuvrirDernier:
                                    OpenProject(selectionProjetForm.SelectedProjectPath);
                                    // OpenProject reports its own exceptions instead of throwing
                                    // and unloads the project, so success is read from the active
                                    // project.
                                    ProjectInititalisationOK = Program.ActiveProject != null;
                                    if (ProjectInititalisationOK) Program.MainForm.ShowHideControlsOnOpening(true);
                                    break;
                                default:
                                    // Any other startup choice leaves the method at once, skipping
                                    // the dispose and close steps below.
                                    return;
                            }
                        }
                    }
                    else closeApplication = true;
                }
                catch (Exception ex) {
                    // An exception ends the loop and closes the form after it is logged at ERROR
                    // level.
                    closeApplication = true;
                    ExceptionManager.ManageException(ex, Logger.Level.ERROR);

                }
            }

            // Runs on every loop exit except the early return in the default case.
            selectionProjetForm.Dispose();
            if (closeApplication) {
                // Reached only when the user cancelled or an exception occurred.
                this.Close();
            }
        }

        /// <summary>
        /// Loads the file, prepares the action panel, runs post-load checks and refreshes the main
        /// form. Any exception is logged and the project unloaded, so callers test
        /// Program.ActiveProject for null instead of catching.
        /// </summary>
        private void OpenProject(string filePath) {
            try {
                // Chargement du projet
                Program.LoadProject(filePath);

                // Met à jour le panel de définition manuelle
                var actionPanel = GetPanelAction();
                // Only set when an action panel exists; GetPanelAction may return null.
                if (actionPanel != null)
                    actionPanel.DisableNeedSaveToEventOnClosing = true;

                // Exectue les tâches après le chargemenin du projet
                ExecuteTasksAfterProjectLoad();
                
                // Met à jour le formulaire principal
                Program.MainForm.UpdateMainFormFromProject();
            }
            catch (Exception exc) {
                ExceptionManager.ManageException(exc, Logger.Level.ERROR);
                // Unloading here means a partly loaded project never stays active after a failure.
                Program.UnloadActiveProject();
            }
        }

        /// <summary>
        /// The boolean result of CheckSelectedPilesInProject is not used here.
        /// </summary>
        private void ExecuteTasksAfterProjectLoad() {
 
            CheckSelectedPilesInProject();
        }

        /// <summary>
        /// Only PelviRen projects check their selected piles; for other programs this always
        /// returns true. Returns false if any unknown piles were reported.
        /// </summary>
        private bool CheckSelectedPilesInProject() {
            // Only PelviRen projects are checked.
            if (Program.ProgramName != Config.EnumProgram.PelviRen) return true;

            //Here, porgram type is AM
            string messageAddUnknownPiles, messageRemoveUnknownpiles;
            messageAddUnknownPiles = string.Empty;
            messageRemoveUnknownpiles = string.Empty;

            // Fills both messages; an empty message means there is nothing to report for that
            // kind.
            Program.ActiveProject.CheckSelectedPiles(out messageAddUnknownPiles, out messageRemoveUnknownpiles);

            // Each non-empty message gets its own box, so the user may see up to two in a row.
            if (!string.IsNullOrEmpty(messageAddUnknownPiles)) Tools.ShowMessageBox(messageAddUnknownPiles, MessageBoxButtons.OK);
            if (!string.IsNullOrEmpty(messageRemoveUnknownpiles)) Tools.ShowMessageBox(messageRemoveUnknownpiles, MessageBoxButtons.OK);

            // True only when both messages are empty.
            return string.IsNullOrEmpty(messageAddUnknownPiles) && string.IsNullOrEmpty(messageRemoveUnknownpiles);
        }

        /// <summary>
        /// The split layout and main menu are always shown or hidden together.
        /// </summary>
        private void ShowHideControlsOnOpening(bool show) {
            ctlvSplitMain.Visible = show;
            mainMenu.Visible = show;
            
        }

        #region Gestion des positions des barres d'outils
        /// <summary>
        /// Values for the public DrawingAreaDisplayState field, which starts at
        /// ExpandedDrawingArea.
        /// </summary>
        public enum EnumDrawingAreaDisplayState {
            ExpandedDrawingArea,
            SwitchingDrawingArea,
            SwitchingComments,
            ExpandedComments
        }

        #endregion
        #endregion

        #region Recents Projects

        /// <summary>
        /// Created together with the form, so it is never null; it starts empty.
        /// </summary>
        private List<BarItemLink> _RecentProjectsMenuItems = new List<BarItemLink>();

        #endregion
    }
}
