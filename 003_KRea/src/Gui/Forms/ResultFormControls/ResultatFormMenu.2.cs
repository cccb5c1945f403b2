/*
 * Builds the results toolbar and turns its radio groups, combination combo box, check buttons,
 * convergence label and export button into selections that the host form reads. The host must call
 * InitGui once after construction. InitGui fills each radio group from an enum, sets the defaults
 * while _isLoading is raised so the change handlers stay silent, and stores the callbacks for the
 * check and export buttons. After that, a change in any radio group or in the combo box raises
 * SelectionChanged, and some handlers also show or hide the ELU check group, the combo box, the
 * convergence label or the export button. The host passes in combinations, the checks title and
 * the convergence result through the public methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms.Enums;
using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using static KReaBusinessLibrary.Configuration;
using static KReaBusinessLibrary.Project;

namespace KRea.Gui.Forms.ResultFormControls
{
    /// <summary>
    ///     Barre de menu des résultats 2D et 3D.
    /// </summary>
    public class ResultatFormMenu : UserControl
    {
        /// <summary>
        /// Values of the visualisation radio group. Graphique is the enum's default value, so a
        /// null selection reads as chart mode through GetValueOrDefault.
        /// </summary>
        private enum EnumGraphTable
        {
            Graphique,
            Tableaux
        }

        /// <summary>
        /// True only while InitGui sets the default selections. Each SelectedIndexChanged handler
        /// returns at once while it is set, so the defaults raise no SelectionChanged and change no
        /// visibility.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Set by InitGui. The three check-button handlers call it directly, so it must be set
        /// before any of those buttons is clicked.
        /// </summary>
        private Action<EnumVerificationELU> _openChecksForm;

        /// <summary>
        /// btnExport_Click invokes this with ?., so a null action given to InitGui only makes the
        /// export button do nothing.
        /// </summary>
        private Action exportClickAction = null!;

        private TableLayoutPanel menuLayout;
        private KReaGroupBox gbxCombinaisons;
        private KReaComboBox cmbCombinaison;
        private KReaRadioButton ctlChoixResultatsCombinaison;
        private KReaGroupBox gbxVisualisation;
        private KReaRadioButton ctlVisualisationRadio;
        private KReaGroupBox gbxVerificationELU;
        private KReaButton btnMiverix;
        private KReaButton btnVerifVert;
        private KReaButton btnDefButee;
        private KReaLabel lblVerfication;
        private KReaGroupBox gbxSelectionEcran;
        private KReaRadioButton ctlEcranRadio;
        private KReaGroupBox gbxPhaseType;
        private KReaRadioButton ctlPhaseRadio;
        private TableLayoutPanel tableLayoutPanel1;
        private KReaButton btnExport;
        private KReaLabel lblConvergence;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;

        private IContainer components = null;

        public ResultatFormMenu()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public EnumEcran SelectedWall => ((EnumEcran?)ctlEcranRadio.SelectedItem).GetValueOrDefault();

        [Browsable(false)]
        public bool ChartWanted => ModeVisualisation == EnumGraphTable.Graphique;

        [Browsable(false)]
        public bool TableWanted => !ChartWanted;

        /// <summary>
        /// Returns -1 unless the combo box is visible and Combinaisons is chosen. For example, with
        /// Phase chosen it returns -1 even if the combo still holds index 2. In WinForms, Visible
        /// also reads false when a parent such as gbxCombinaisons is hidden.
        /// </summary>
        [Browsable(false)]
        public int SelectedCombinaisonIndex => cmbCombinaison.Visible && (EnumPhaseCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons ? cmbCombinaison.SelectedIndex : -1;

        /// <summary>
        /// A null selection reads as Graphique, so ChartWanted is true and TableWanted false before
        /// InitGui.
        /// </summary>
        private EnumGraphTable ModeVisualisation => ((EnumGraphTable?)ctlVisualisationRadio.SelectedItem).GetValueOrDefault();

        [Browsable(false)]
        public EnumTypeAffichage ChoixElsElu
        {
            get
            {
                // While the phase group is hidden, the radio's choice is ignored and ELS is
                // reported.
                if (!ChoixElsEluVisible) return EnumTypeAffichage.ELS;

                return ((EnumTypeAffichage?)ctlPhaseRadio.SelectedItem).GetValueOrDefault();
            }
            set => ctlPhaseRadio.SelectedItem = value;
        }

        [Browsable(false)]
        public bool ChoixElsEluEnabled
        {
            get => ctlPhaseRadio.Enabled;
            set => ctlPhaseRadio.Enabled = value;
        }

        [Browsable(false)]
        public bool ChoixElsEtEluEnabled
        {
            // Reads false when the radio has no item with the ElsEtElu value.
            get => ctlPhaseRadio.Properties.Items.GetItemByValue(EnumTypeAffichage.ElsEtElu)?.Enabled ?? false;
            set
            {
                // Moves the selection off ElsEtElu before that option is disabled, so the radio
                // does not keep a disabled item selected. With ELS or ELU already chosen, the
                // choice is left as is.
                if (ChoixElsElu == EnumTypeAffichage.ElsEtElu && !value) ChoixElsElu = EnumTypeAffichage.ELS;

                var item = ctlPhaseRadio.Properties.Items.GetItemByValue(EnumTypeAffichage.ElsEtElu);
                if (item != null)
                    item.Enabled = value;
            }
        }


        /// <summary>
        ///     Bouton Miverix actif ou non.
        /// </summary>
        [Browsable(false)]
        public bool MiverixEnabled
        {
            get => btnMiverix.Enabled;
            set => btnMiverix.Enabled = value;
        }


        /// <summary>
        ///     Texte sur la convergence.
        /// </summary>
        [Browsable(false)]
        public bool ConvergenceMessageVisible
        {
            get => lblConvergence.Visible;
            set => lblConvergence.Visible = value;
        }

        /// <summary>
        ///     Affichage de la zone de sélection de l'écran.
        /// </summary>
        [Browsable(false)]
        public bool WallSelectionVisible
        {
            get => gbxSelectionEcran.Visible;
            set => gbxSelectionEcran.Visible = value;
        }

        /// <summary>
        ///     Affichage de la zone de sélection de vérification.
        /// </summary>
        [Browsable(false)]
        public bool GbxVerificationsVisible
        {
            get => gbxVerificationELU.Visible;
            set => gbxVerificationELU.Visible = value;
        }


        [Browsable(false)]
        public bool GbxCombinaisonsVisible
        {
            get => gbxCombinaisons.Visible;
            set => gbxCombinaisons.Visible = value;
        }

        /// <summary>
        ///     Type d'affichage (ELS ou ELU).
        /// </summary>
        [Browsable(false)]
        public bool ChoixElsEluVisible
        {
            get => gbxPhaseType.Visible;
            set
            {
                // The check group is set before the phase is reset to Els. When hiding, it always
                // ends hidden. When showing, it follows the radio's choice.
                gbxVerificationELU.Visible = value && ((EnumTypeAffichage?)ctlPhaseRadio.SelectedItem).GetValueOrDefault() != EnumTypeAffichage.ELS;
                gbxPhaseType.Visible = value;
                // Once the group is hidden, the getter already reports ELS. Resetting the radio as
                // well means that showing the group again starts from ELS, with the check group
                // hidden by the line above.
                if (!value)
                    ChoixElsElu = EnumTypeAffichage.ELS;
            }
        }

        /// <summary>
        ///     Affiche l'onglet et les actions pour les graphiques
        /// </summary>
        [Browsable(false)]
        public bool SelectGraphTabVisible
        {
            get => gbxVisualisation.Visible;
            set => gbxVisualisation.Visible = value;
        }


        /// <summary>
        ///     Affiche le bouton d'export.
        /// </summary>
        [Browsable(false)]
        public bool ExportBoutonVisible
        {
            get => btnExport.Visible;
            set => btnExport.Visible = value;
        }

        /// <summary>
        ///     Evénement de changement de sélection.
        /// </summary>
        public event EventHandler SelectionChanged;


        /// <summary>
        /// Call once before the menu is used. The defaults are chart mode, ELS and ELU, Ecran1, and
        /// phase results with the combination combo hidden.
        /// </summary>
        public void InitGui(Action<EnumVerificationELU> openChecksForm, Action btnExportAction)
        {
            // The flag covers only the default selections. The callbacks and the export visibility
            // are set after it is cleared.
            _isLoading = true;
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumEcran), ctlEcranRadio);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumGraphTable), ctlVisualisationRadio);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumTypeAffichage), ctlPhaseRadio);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumPhaseCombinaison), ctlChoixResultatsCombinaison);

            ctlVisualisationRadio.SelectedItem = EnumGraphTable.Graphique;
            // ElsEtElu is chosen while loading, so the phase handler does not run here.
            // gbxVerificationELU keeps its designer visibility until the next phase change or the
            // next set of ChoixElsEluVisible.
            ctlPhaseRadio.SelectedItem = EnumTypeAffichage.ElsEtElu;
            ctlEcranRadio.SelectedItem = EnumEcran.Ecran1;
            ctlChoixResultatsCombinaison.SelectedItem = EnumPhaseCombinaison.Phase;
            cmbCombinaison.Visible = false;
            // The Miverix button starts disabled. Only MiverixEnabled turns it on.
            btnMiverix.Enabled = false;
            _isLoading = false;
            _openChecksForm = openChecksForm;
            // Hidden at start because chart mode is the default. The visualisation handler shows
            // it again only for tables.
            ExportBoutonVisible = false;
            exportClickAction = btnExportAction;
        }


        /// <summary>
        ///     Changement de sélection dans les écrans.
        /// </summary>
        private void CtlEcranRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A wall change only notifies the host, which then reads SelectedWall.
            if (_isLoading) return;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }


        private void CtlVisualisationRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
            // The export button shows only when the chart/table selector is visible and Tableaux
            // is chosen. Switching back to charts hides it.
            ExportBoutonVisible = SelectGraphTabVisible && TableWanted;
        }


        private void CtlPhaseRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            // Cache le groupe de vérifications ELU lorsque ELU n'est pas sélectionné comme résultat
            gbxVerificationELU.Visible = ChoixElsElu != EnumTypeAffichage.ELS;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void CtlChoixResultatsCombinaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            // This must run before the convergence line, because SelectedCombinaisonIndex reads
            // cmbCombinaison.Visible. The cast is not nullable, so it needs an item to be
            // selected.
            cmbCombinaison.Visible = (EnumPhaseCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons;
            lblConvergence.Visible = SelectedCombinaisonIndex == -1; // n'est pas une combinaison

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// With Combinaisons chosen, an index of -1 means no item is selected, and the convergence
        /// label shows again.
        /// </summary>
        private void CmbCombinaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            lblConvergence.Visible = SelectedCombinaisonIndex == -1;  // n'est pas combinaison

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each of the three check buttons passes its own EnumVerificationELU value to the callback
        /// from InitGui. The caller decides what to open.
        /// </summary>
        private void BtnMiverix_Click(object sender, EventArgs e)
        {
            _openChecksForm(EnumVerificationELU.BilanMiverix);
        }

        private void BtnVerifVert_Click(object sender, EventArgs e)
        {
            _openChecksForm(EnumVerificationELU.BilanVertical);
        }

        private void BtnDefButee_Click(object sender, EventArgs e)
        {
            _openChecksForm(EnumVerificationELU.DefautButee);
        }


        public bool UpdateAvailableCombinations(IEnumerable<string> names, IEnumerable<object> values)
        {
            // A sequence that is already an array is reused, so names is enumerated once. The
            // names and values go to CreateComboBoxFromArray as two separate arrays.
            string[] namesAray = names as string[] ?? names.ToArray();

            // An empty names list leaves the combo's old items in place and only hides the group.
            // Otherwise the first combination is selected.
            bool updateCombinations = namesAray.Any();
            if (updateCombinations)
            {
                GuiTools.CreateComboBoxFromArray(cmbCombinaison, values.ToArray(), namesAray);
                cmbCombinaison.SelectedIndex = 0;
            }

            // Hiding this group makes cmbCombinaison.Visible read false, so
            // SelectedCombinaisonIndex returns -1.
            gbxCombinaisons.Visible = updateCombinations;
            
            return updateCombinations;
        }


        public void SetSelectedCombination(string combination)
        {
            // Uses the first item whose Description is an exact, case-sensitive match. A name with
            // no match leaves the current selection unchanged.
            var item = cmbCombinaison.Properties.Items.Cast<ImageComboBoxItem>().FindFirst(cbi => cbi.Description.Equals(combination));
            if (item != null) cmbCombinaison.SelectedItem = item;
        }

        /// <summary>
        ///     La combinaison sélectionnée ne doit plus inclure les noms au complet d'où cette manipulation
        /// </summary>
        public string GetSelectedCombinationName()
        {
            // Returns an empty string when nothing is selected or the selected value is not a
            // Combinaison. Otherwise it returns that combination's Nom.
            if (cmbCombinaison.SelectedItemValue == null || !(cmbCombinaison.SelectedItemValue is Combinaison)) return string.Empty;

            return ((Combinaison)cmbCombinaison.SelectedItemValue).Nom;
        }


        /// <summary>
        /// Sets the group title, then relabels the Miverix button from the program and the active
        /// project's options.
        /// </summary>
        public void SetChecksTitle(string title)
        {
            gbxVerificationELU.Text = title;

            // The button reads "Jelinek" only for KRay projects set to the Jelinek method. In
            // every other case it reads "Miverix".
            if (ProgramName == EnumProgram.KRay && ActiveProject.ProjectOptions.MethodeCalculMiverix == KReaBusinessLibrary.Actions.ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRuptureMultiSpirale)
                btnMiverix.Text = "Jelinek";
            else
                btnMiverix.Text = "Miverix";
        }


        /// <summary>
        /// On success, the label becomes a simple message: two localized parts around the iteration
        /// count, for example part one, then 12, then part two. On failure, it shows the localized
        /// error text. Its visibility is not changed here; the combination handlers and
        /// ConvergenceMessageVisible decide it.
        /// </summary>
        public void SetConvergence(bool convergence, int nbIteration)
        {
            if (convergence)
            {
                lblConvergence.MessageType = EnumMessageType.SimpleMessage;
                lblConvergence.Text = $"{Localizer["CalculsDoubleRideaux.ConvergencePartie1", LocalizedGroup.Message]} {nbIteration} {Localizer["CalculsDoubleRideaux.ConvergencePartie2", LocalizedGroup.Message]}";
            }
            else
            {
                lblConvergence.MessageType = EnumMessageType.ErrorMessage;
                lblConvergence.Text = Localizer["Resultats2DForm.Control.lblConvergence", LocalizedGroup.ShortMessage];
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            exportClickAction?.Invoke();
        }

        /// <summary>
        /// Disposes the designer container when disposing. The base UserControl then disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: six columns hold, from left to right, the wall, visualisation, phase,
        /// ELU check and combination groups, then the convergence label above the export button.
        /// Each radio group, the combo box and each button is wired to its handler here.
        /// </summary>
        private void InitializeComponent()
        {
            menuLayout = new TableLayoutPanel();
            gbxCombinaisons = new KReaGroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            ctlChoixResultatsCombinaison = new KReaRadioButton();
            cmbCombinaison = new KReaComboBox();
            gbxVisualisation = new KReaGroupBox();
            ctlVisualisationRadio = new KReaRadioButton();
            gbxVerificationELU = new KReaGroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            lblVerfication = new KReaLabel();
            btnMiverix = new KReaButton();
            btnDefButee = new KReaButton();
            btnVerifVert = new KReaButton();
            gbxSelectionEcran = new KReaGroupBox();
            ctlEcranRadio = new KReaRadioButton();
            gbxPhaseType = new KReaGroupBox();
            ctlPhaseRadio = new KReaRadioButton();
            tableLayoutPanel1 = new TableLayoutPanel();
            btnExport = new KReaButton();
            lblConvergence = new KReaLabel();
            menuLayout.SuspendLayout();
            ((ISupportInitialize)gbxCombinaisons).BeginInit();
            gbxCombinaisons.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)ctlChoixResultatsCombinaison.Properties).BeginInit();
            ((ISupportInitialize)cmbCombinaison.Properties).BeginInit();
            ((ISupportInitialize)gbxVisualisation).BeginInit();
            gbxVisualisation.SuspendLayout();
            ((ISupportInitialize)ctlVisualisationRadio.Properties).BeginInit();
            ((ISupportInitialize)gbxVerificationELU).BeginInit();
            gbxVerificationELU.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)gbxSelectionEcran).BeginInit();
            gbxSelectionEcran.SuspendLayout();
            ((ISupportInitialize)ctlEcranRadio.Properties).BeginInit();
            ((ISupportInitialize)gbxPhaseType).BeginInit();
            gbxPhaseType.SuspendLayout();
            ((ISupportInitialize)ctlPhaseRadio.Properties).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // menuLayout
            // 
            menuLayout.ColumnCount = 6;
            menuLayout.ColumnStyles.Add(new ColumnStyle());
            menuLayout.ColumnStyles.Add(new ColumnStyle());
            menuLayout.ColumnStyles.Add(new ColumnStyle());
            menuLayout.ColumnStyles.Add(new ColumnStyle());
            menuLayout.ColumnStyles.Add(new ColumnStyle());
            menuLayout.ColumnStyles.Add(new ColumnStyle());
            menuLayout.Controls.Add(gbxCombinaisons, 4, 0);
            menuLayout.Controls.Add(gbxVisualisation, 1, 0);
            menuLayout.Controls.Add(gbxVerificationELU, 3, 0);
            menuLayout.Controls.Add(gbxSelectionEcran, 0, 0);
            menuLayout.Controls.Add(gbxPhaseType, 2, 0);
            menuLayout.Controls.Add(tableLayoutPanel1, 5, 0);
            menuLayout.Dock = DockStyle.Fill;
            menuLayout.Location = new Point(0, 0);
            menuLayout.Name = "menuLayout";
            menuLayout.RowCount = 1;
            menuLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            menuLayout.Size = new Size(1123, 81);
            menuLayout.TabIndex = 1;
            // 
            // gbxCombinaisons
            // 
            gbxCombinaisons.Controls.Add(tableLayoutPanel2);
            gbxCombinaisons.Dock = DockStyle.Left;
            gbxCombinaisons.IsLocalized = true;
            gbxCombinaisons.Location = new Point(565, 3);
            gbxCombinaisons.Name = "gbxCombinaisons";
            gbxCombinaisons.Size = new Size(205, 75);
            gbxCombinaisons.TabIndex = 3;
            gbxCombinaisons.Text = "Résultats à afficher_";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(ctlChoixResultatsCombinaison, 0, 0);
            tableLayoutPanel2.Controls.Add(cmbCombinaison, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(2, 23);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel2.Size = new Size(201, 50);
            tableLayoutPanel2.TabIndex = 6;
            // 
            // ctlChoixResultatsCombinaison
            // 
            ctlChoixResultatsCombinaison.Dock = DockStyle.Fill;
            ctlChoixResultatsCombinaison.IsControlLoading = false;
            ctlChoixResultatsCombinaison.IsNotifyValueChangedControl = true;
            ctlChoixResultatsCombinaison.Location = new Point(0, 0);
            ctlChoixResultatsCombinaison.Margin = new Padding(0);
            ctlChoixResultatsCombinaison.Name = "ctlChoixResultatsCombinaison";
            ctlChoixResultatsCombinaison.Properties.AllowMouseWheel = false;
            ctlChoixResultatsCombinaison.Properties.Appearance.BackColor = Color.Transparent;
            ctlChoixResultatsCombinaison.Properties.Appearance.Options.UseBackColor = true;
            ctlChoixResultatsCombinaison.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlChoixResultatsCombinaison.Properties.Columns = 2;
            ctlChoixResultatsCombinaison.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "Phase"), new RadioGroupItem(null, "Combinaisons") });
            ctlChoixResultatsCombinaison.SelectedItem = null;
            ctlChoixResultatsCombinaison.Size = new Size(201, 24);
            ctlChoixResultatsCombinaison.TabIndex = 4;
            ctlChoixResultatsCombinaison.SelectedIndexChanged += CtlChoixResultatsCombinaison_SelectedIndexChanged;
            // 
            // cmbCombinaison
            // 
            cmbCombinaison.Dock = DockStyle.Fill;
            cmbCombinaison.IsControlLoading = false;
            cmbCombinaison.IsLocalized = true;
            cmbCombinaison.IsNotifyValueChangedControl = true;
            cmbCombinaison.Location = new Point(0, 24);
            cmbCombinaison.Margin = new Padding(0);
            cmbCombinaison.Name = "cmbCombinaison";
            cmbCombinaison.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbCombinaison.SelectedItemValue = null;
            cmbCombinaison.Size = new Size(201, 22);
            cmbCombinaison.TabIndex = 1;
            cmbCombinaison.SelectedIndexChanged += CmbCombinaison_SelectedIndexChanged;
            // 
            // gbxVisualisation
            // 
            gbxVisualisation.Controls.Add(ctlVisualisationRadio);
            gbxVisualisation.Dock = DockStyle.Left;
            gbxVisualisation.IsLocalized = true;
            gbxVisualisation.Location = new Point(88, 3);
            gbxVisualisation.Name = "gbxVisualisation";
            gbxVisualisation.Size = new Size(102, 75);
            gbxVisualisation.TabIndex = 0;
            gbxVisualisation.Text = "Visualisation_";
            // 
            // ctlVisualisationRadio
            // 
            ctlVisualisationRadio.Dock = DockStyle.Fill;
            ctlVisualisationRadio.IsControlLoading = false;
            ctlVisualisationRadio.IsNotifyValueChangedControl = true;
            ctlVisualisationRadio.Location = new Point(2, 23);
            ctlVisualisationRadio.Name = "ctlVisualisationRadio";
            ctlVisualisationRadio.Properties.AllowMouseWheel = false;
            ctlVisualisationRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlVisualisationRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlVisualisationRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlVisualisationRadio.Properties.Columns = 1;
            ctlVisualisationRadio.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "Graphiques_"), new RadioGroupItem(null, "Tableaux_") });
            ctlVisualisationRadio.SelectedItem = null;
            ctlVisualisationRadio.Size = new Size(98, 50);
            ctlVisualisationRadio.TabIndex = 0;
            ctlVisualisationRadio.SelectedIndexChanged += CtlVisualisationRadio_SelectedIndexChanged;
            // 
            // gbxVerificationELU
            // 
            gbxVerificationELU.Controls.Add(tableLayoutPanel3);
            gbxVerificationELU.Dock = DockStyle.Left;
            gbxVerificationELU.IsLocalized = true;
            gbxVerificationELU.Location = new Point(312, 3);
            gbxVerificationELU.Name = "gbxVerificationELU";
            gbxVerificationELU.Size = new Size(247, 75);
            gbxVerificationELU.TabIndex = 2;
            gbxVerificationELU.Text = "Ecran en console_";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332F));
            tableLayoutPanel3.Controls.Add(lblVerfication, 0, 0);
            tableLayoutPanel3.Controls.Add(btnMiverix, 2, 1);
            tableLayoutPanel3.Controls.Add(btnDefButee, 0, 1);
            tableLayoutPanel3.Controls.Add(btnVerifVert, 1, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(2, 23);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel3.Size = new Size(243, 50);
            tableLayoutPanel3.TabIndex = 7;
            // 
            // lblVerfication
            // 
            lblVerfication.Appearance.ForeColor = Color.Black;
            lblVerfication.Appearance.Options.UseForeColor = true;
            tableLayoutPanel3.SetColumnSpan(lblVerfication, 3);
            lblVerfication.DataTypeName = default;
            lblVerfication.Dock = DockStyle.Fill;
            lblVerfication.IsLocalized = true;
            lblVerfication.IsPerSystemUnitData = false;
            lblVerfication.Location = new Point(3, 3);
            lblVerfication.MessageType = EnumMessageType.SimpleMessage;
            lblVerfication.Name = "lblVerfication";
            lblVerfication.Size = new Size(237, 18);
            lblVerfication.TabIndex = 0;
            lblVerfication.Text = "Verification : _";
            // 
            // btnMiverix
            // 
            btnMiverix.Dock = DockStyle.Fill;
            btnMiverix.IsLocalized = true;
            btnMiverix.Location = new Point(163, 27);
            btnMiverix.Name = "btnMiverix";
            btnMiverix.Size = new Size(77, 20);
            btnMiverix.TabIndex = 4;
            btnMiverix.Text = "Miverix_";
            btnMiverix.Click += BtnMiverix_Click;
            // 
            // btnDefButee
            // 
            btnDefButee.Dock = DockStyle.Fill;
            btnDefButee.IsLocalized = true;
            btnDefButee.Location = new Point(3, 27);
            btnDefButee.Name = "btnDefButee";
            btnDefButee.Size = new Size(74, 20);
            btnDefButee.TabIndex = 2;
            btnDefButee.Text = "Def. Butee_";
            btnDefButee.Click += BtnDefButee_Click;
            // 
            // btnVerifVert
            // 
            btnVerifVert.Dock = DockStyle.Fill;
            btnVerifVert.IsLocalized = true;
            btnVerifVert.Location = new Point(83, 27);
            btnVerifVert.Name = "btnVerifVert";
            btnVerifVert.Size = new Size(74, 20);
            btnVerifVert.TabIndex = 3;
            btnVerifVert.Text = "Verif. Vert_";
            btnVerifVert.Click += BtnVerifVert_Click;
            // 
            // gbxSelectionEcran
            // 
            gbxSelectionEcran.Controls.Add(ctlEcranRadio);
            gbxSelectionEcran.Dock = DockStyle.Left;
            gbxSelectionEcran.IsLocalized = true;
            gbxSelectionEcran.Location = new Point(3, 3);
            gbxSelectionEcran.Name = "gbxSelectionEcran";
            gbxSelectionEcran.Size = new Size(79, 75);
            gbxSelectionEcran.TabIndex = 4;
            // 
            // ctlEcranRadio
            // 
            ctlEcranRadio.Dock = DockStyle.Fill;
            ctlEcranRadio.IsControlLoading = false;
            ctlEcranRadio.IsNotifyValueChangedControl = true;
            ctlEcranRadio.Location = new Point(2, 23);
            ctlEcranRadio.Name = "ctlEcranRadio";
            ctlEcranRadio.Properties.AllowMouseWheel = false;
            ctlEcranRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlEcranRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlEcranRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlEcranRadio.Properties.Columns = 1;
            ctlEcranRadio.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "Ecran 1_"), new RadioGroupItem(null, "Ecran 2_") });
            ctlEcranRadio.SelectedItem = null;
            ctlEcranRadio.Size = new Size(75, 50);
            ctlEcranRadio.TabIndex = 4;
            ctlEcranRadio.SelectedIndexChanged += CtlEcranRadio_SelectedIndexChanged;
            // 
            // gbxPhaseType
            // 
            gbxPhaseType.Controls.Add(ctlPhaseRadio);
            gbxPhaseType.Dock = DockStyle.Left;
            gbxPhaseType.IsLocalized = true;
            gbxPhaseType.Location = new Point(196, 3);
            gbxPhaseType.Name = "gbxPhaseType";
            gbxPhaseType.Size = new Size(110, 75);
            gbxPhaseType.TabIndex = 1;
            // 
            // ctlPhaseRadio
            // 
            ctlPhaseRadio.Dock = DockStyle.Fill;
            ctlPhaseRadio.IsControlLoading = false;
            ctlPhaseRadio.IsNotifyValueChangedControl = true;
            ctlPhaseRadio.Location = new Point(2, 23);
            ctlPhaseRadio.Name = "ctlPhaseRadio";
            ctlPhaseRadio.Properties.AllowMouseWheel = false;
            ctlPhaseRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlPhaseRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlPhaseRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlPhaseRadio.Properties.Columns = 1;
            ctlPhaseRadio.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "ELS_"), new RadioGroupItem(null, "ELU_"), new RadioGroupItem(null, "ELS and ELU _") });
            ctlPhaseRadio.SelectedItem = null;
            ctlPhaseRadio.Size = new Size(106, 50);
            ctlPhaseRadio.TabIndex = 4;
            ctlPhaseRadio.SelectedIndexChanged += CtlPhaseRadio_SelectedIndexChanged;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(btnExport, 0, 1);
            tableLayoutPanel1.Controls.Add(lblConvergence, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(776, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            tableLayoutPanel1.Size = new Size(344, 75);
            tableLayoutPanel1.TabIndex = 5;
            // 
            // btnExport
            // 
            btnExport.Dock = DockStyle.Right;
            btnExport.IsLocalized = true;
            btnExport.Location = new Point(156, 52);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(185, 20);
            btnExport.TabIndex = 5;
            btnExport.Text = "Export_";
            btnExport.Click += btnExport_Click;
            // 
            // lblConvergence
            // 
            lblConvergence.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lblConvergence.Appearance.ForeColor = Color.Red;
            lblConvergence.Appearance.Options.UseFont = true;
            lblConvergence.Appearance.Options.UseForeColor = true;
            lblConvergence.Appearance.Options.UseTextOptions = true;
            lblConvergence.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblConvergence.AutoSizeMode = LabelAutoSizeMode.None;
            lblConvergence.DataTypeName = default;
            lblConvergence.Dock = DockStyle.Fill;
            lblConvergence.IsLocalized = true;
            lblConvergence.IsPerSystemUnitData = false;
            lblConvergence.Location = new Point(3, 3);
            lblConvergence.MessageType = EnumMessageType.ErrorMessage;
            lblConvergence.Name = "lblConvergence";
            lblConvergence.Size = new Size(338, 43);
            lblConvergence.TabIndex = 4;
            lblConvergence.Text = "Le calcul n'a pas convergé_";
            // 
            // ResultatFormMenu
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(menuLayout);
            Name = "ResultatFormMenu";
            Size = new Size(1123, 81);
            menuLayout.ResumeLayout(false);
            ((ISupportInitialize)gbxCombinaisons).EndInit();
            gbxCombinaisons.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)ctlChoixResultatsCombinaison.Properties).EndInit();
            ((ISupportInitialize)cmbCombinaison.Properties).EndInit();
            ((ISupportInitialize)gbxVisualisation).EndInit();
            gbxVisualisation.ResumeLayout(false);
            ((ISupportInitialize)ctlVisualisationRadio.Properties).EndInit();
            ((ISupportInitialize)gbxVerificationELU).EndInit();
            gbxVerificationELU.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)gbxSelectionEcran).EndInit();
            gbxSelectionEcran.ResumeLayout(false);
            ((ISupportInitialize)ctlEcranRadio.Properties).EndInit();
            ((ISupportInitialize)gbxPhaseType).EndInit();
            gbxPhaseType.ResumeLayout(false);
            ((ISupportInitialize)ctlPhaseRadio.Properties).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
