/*
 * Toolbar user control for the results form. Radio groups choose the wall, chart or table view and
 * display phase, another chooses phase or combination results, and a combo box lists the
 * combinations. InitGui must run after construction: it fills the radio groups from enums and sets
 * their defaults while _isLoading is raised, then stores the callbacks for the check, export and
 * settlement buttons. Each later user change raises SelectionChanged, and the host then reads the
 * public getters such as SelectedWall, ChartWanted, ChoixElsElu and SelectedCombinaisonIndex. The
 * visibility properties let the host hide sections, and the phase logic keeps the checks group
 * hidden while ELS is chosen.
 */
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.Enums;
using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;
using KReaBusinessLibrary.Resultats;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static KReaBusinessLibrary.CasDeCharges.Combinaison;

namespace KRea.Gui.Forms.ResultFormControls
{
    public partial class ResultatFormMenu : UserControl
    {
        /// <summary>
        /// Raised only inside InitGui, so that its own SelectedItem assignments neither raise
        /// SelectionChanged nor change any visibility through the handlers.
        /// </summary>
        bool _isLoading;
        /// <summary>
        /// The three check buttons call this directly without a null test, so InitGui must have
        /// stored it before any of them is clicked.
        /// </summary>
        private Action<EnumVerificationELU> _openChecksForm;
        private Action _exportClickAction;
        private Action _openAssistantTassementAction;

        public event EventHandler SelectionChanged;

        /// <summary>
        /// Falls back to default(EnumEcran) when the radio group has no selection.
        /// </summary>
        [Browsable(false)]
        public EnumEcran SelectedWall => (EnumEcran?)ctlEcranRadio.SelectedItem ?? default;

        /// <summary>
        /// Values that populate ctlVisualisationRadio; Graphique is the default value, so
        /// ModeVisualisation reads as chart when nothing is selected.
        /// </summary>
        enum EnumGraphTable
        {
            Graphique,
            Tableaux,
        }

        [Browsable(false)]
        public bool ChartWanted => ModeVisualisation == EnumGraphTable.Graphique;

        [Browsable(false)]
        public bool TableWanted => !ChartWanted;

        /// <summary>
        /// Returns -1 unless the combo is visible and Combinaisons is chosen; with Phase chosen it
        /// gives -1 even if the combo still holds a selection. The handlers use -1 to decide
        /// whether lblConvergence shows.
        /// </summary>
        [Browsable(false)]
        public int SelectedCombinaisonIndex => cmbCombinaison.Visible && (EnumPhaseCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons ? cmbCombinaison.SelectedIndex : -1;
        private EnumGraphTable ModeVisualisation => (EnumGraphTable?)ctlVisualisationRadio.SelectedItem ?? default;

        [Browsable(false)]
        public EnumTypeAffichage ChoixElsElu
        {
            // While the phase group is hidden this reports ELS, whatever the radio group holds.
            get => ChoixElsEluVisible ? (EnumTypeAffichage?)ctlPhaseRadio.SelectedItem ?? default : EnumTypeAffichage.ELS;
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
            // Reads false when the ElsEtElu item cannot be found.
            get => ctlPhaseRadio.Properties.Items.GetItemByValue(EnumTypeAffichage.ElsEtElu)?.Enabled ?? false;
            set
            {
                // Moves the selection to ELS before the item is disabled, so the selected value
                // never rests on a disabled item.
                if (ChoixElsElu == EnumTypeAffichage.ElsEtElu && !value)
                {
                    ChoixElsElu = EnumTypeAffichage.ELS;
                }

                var item = ctlPhaseRadio.Properties.Items.GetItemByValue(EnumTypeAffichage.ElsEtElu);
                if (item != null)
                {
                    item.Enabled = value;
                }
            }
        }

        [Browsable(false)]
        public bool MiverixEnabled
        {
            get => btnMiverix.Enabled;
            set => btnMiverix.Enabled = value;
        }

        [Browsable(false)]
        public bool ConvergenceMessageVisible
        {
            get => lblConvergence.Visible;
            set => lblConvergence.Visible = value;
        }

        [Browsable(false)]
        public bool WallSelectionVisible
        {
            get => gbxSelectionEcran.Visible;
            set => gbxSelectionEcran.Visible = value;
        }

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

        [Browsable(false)]
        public bool ChoixElsEluVisible
        {
            get => gbxPhaseType.Visible;
            set
            {
                // Reads the radio selection directly rather than ChoixElsElu, because that getter
                // depends on gbxPhaseType.Visible, which still holds its old value at this point.
                gbxVerificationELU.Visible = value && ((EnumTypeAffichage?)ctlPhaseRadio.SelectedItem ?? default) != EnumTypeAffichage.ELS;
                gbxPhaseType.Visible = value;

                // Hiding the phase choice also resets the stored phase to ELS, keeping it in line
                // with what the ChoixElsElu getter reports while hidden.
                if (!value)
                {
                    ChoixElsElu = EnumTypeAffichage.ELS;
                }
            }
        }

        [Browsable(false)]
        public bool SelectGraphTabVisible
        {
            get => gbxVisualisation.Visible;
            set => gbxVisualisation.Visible = value;
        }

        [Browsable(false)]
        public bool ExportBoutonVisible
        {
            get => btnExport.Visible;
            set => btnExport.Visible = value;
        }
        
        [Browsable(false)]
        public bool GbxTassementVisible
        {
            get => gbxTassement.Visible;
            set => gbxTassement.Visible = value;
        }

        public ResultatFormMenu()
        {
            InitializeComponent();
        }

        public void InitGui(Action<EnumVerificationELU> openChecksForm, Action btnExportAction, Action openAssistantTassementAction)
        {
            _isLoading = true;

            GuiTools.CreateRadioGroupFromEnum(typeof(EnumEcran), ctlEcranRadio, null);
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumGraphTable), ctlVisualisationRadio, null);
            // The list passed holds every EnumTypeAffichage value other than ELS, ELU and
            // ElsEtElu.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumTypeAffichage), ctlPhaseRadio, Enum.GetValues(typeof(EnumTypeAffichage)).Cast<Enum>().Where(v => !(v is EnumTypeAffichage.ELS or EnumTypeAffichage.ELU or EnumTypeAffichage.ElsEtElu)).ToList());
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumPhaseCombinaison), ctlChoixResultatsCombinaison, null);

            ctlVisualisationRadio.SelectedItem = EnumGraphTable.Graphique;
            ctlPhaseRadio.SelectedItem = EnumTypeAffichage.ElsEtElu;
            ctlEcranRadio.SelectedItem = EnumEcran.Ecran1;
            ctlChoixResultatsCombinaison.SelectedItem = EnumPhaseCombinaison.Phase;

            // Phase is the default results choice, so the combination combo starts hidden;
            // CtlChoixResultatsCombinaison_SelectedIndexChanged shows it later.
            cmbCombinaison.Visible = false;
            // Stays disabled until the host sets MiverixEnabled.
            btnMiverix.Enabled = false;

            // From here on the handlers react, so every later selection change raises
            // SelectionChanged.
            _isLoading = false;

            _openChecksForm = openChecksForm;

            // Export starts hidden; CtlVisualisationRadio_SelectedIndexChanged shows it only for
            // the table view.
            btnExport.Visible = false;
            _exportClickAction = btnExportAction;
            _openAssistantTassementAction = openAssistantTassementAction;
        }

        private void CtlEcranRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void CtlVisualisationRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            SelectionChanged?.Invoke(this, EventArgs.Empty);

            // For example, picking Tableaux while the visualisation group is visible shows Export,
            // and going back to Graphique hides it again.
            ExportBoutonVisible = SelectGraphTabVisible && TableWanted;
        }

        private void CtlPhaseRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            // The checks group is shown for ELU and ElsEtElu and hidden for ELS.
            gbxVerificationELU.Visible = ChoixElsElu != EnumTypeAffichage.ELS;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void CtlChoixResultatsCombinaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;

            cmbCombinaison.Visible = (EnumPhaseCombinaison)ctlChoixResultatsCombinaison.SelectedItem == EnumPhaseCombinaison.Combinaisons;
            // With Phase chosen the index is -1, so the convergence label shows; picking a
            // combination hides it.
            lblConvergence.Visible = SelectedCombinaisonIndex == -1;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void CmbCombinaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            // Recomputed here as well, because the combo's selected index feeds
            // SelectedCombinaisonIndex.
            lblConvergence.Visible = SelectedCombinaisonIndex == -1;

            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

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

        /// <summary>
        /// Names are materialised once so they are enumerated a single time, and values must line
        /// up with them index by index. The first entry is selected when any exist. An empty list
        /// leaves the combo as it was and hides the whole group, and the return value tells the
        /// caller whether any combination is available.
        /// </summary>
        public bool UpdateAvailableCombinations(IEnumerable<string> names, IEnumerable<object> values)
        {
            var nameArray = names as string[] ?? names.ToArray();
            var hasCombinations = nameArray.Any();

            if (hasCombinations)
            {
                GuiTools.CreateComboBoxFromArray(cmbCombinaison, values.ToArray(), nameArray);
                cmbCombinaison.SelectedIndex = 0;
            }

            gbxCombinaisons.Visible = hasCombinations;

            return hasCombinations;
        }

        public void SetSelectedCombination(string combination)
        {
            // Matches on the item Description with exact, case-sensitive string equality.
            var cbi = cmbCombinaison.Properties.Items.Cast<ImageComboBoxItem>()
                .FindFirst(cbi => cbi.Description.Equals(combination));

            // When nothing matches, the current selection is left unchanged.
            if (cbi != null)
            {
                cmbCombinaison.SelectedItem = cbi;
            }
        }

        public string GetSelectedCombinationName()
        {
            // Returns an empty string when the selected value is null or is not a Combinaison.
            if (cmbCombinaison.SelectedItemValue == null || !(cmbCombinaison.SelectedItemValue is Combinaison c))
            {
                return string.Empty;
            }

            return c.Nom;
        }

        public void SetChecksTitle(string title)
        {
            gbxVerificationELU.Text = title;

            // The button text depends on the configured program and the active project's Miverix
            // calculation method, and the else branch sets it back whenever those conditions do
            // not hold.
            if (Configuration.ProgramName == Configuration.EnumProgram.SFCM && MainForm.ActiveProject.ProjectOptions.MethodeCalculMiverix == KReaBusinessLibrary.Actions.ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRuptureMultiSpirale)
            {
                btnMiverix.Text = "Jelinek";
            }
            else
            {
                btnMiverix.Text = "Miverix";
            }
        }

        /// <summary>
        /// On convergence, the message wraps the iteration count between two localized parts; with
        /// 12 iterations it reads "&lt;part 1&gt; 12 &lt;part 2&gt;" in normal style. Otherwise it
        /// shows the localized non-convergence text in error style.
        /// </summary>
        public void SetConvergence(bool convergence, int nbIteration)
        {
            if (convergence)
            {
                lblConvergence.MessageType = EnumMessageType.SimpleMessage;
                lblConvergence.Text = $"{Project.Localizer["CalculsDoubleRideaux.ConvergencePartie1", LocalizedGroup.Messages]} {nbIteration} {Project.Localizer["CalculsDoubleRideaux.ConvergencePartie2", LocalizedGroup.Messages]}";
            }
            else
            {
                lblConvergence.MessageType = EnumMessageType.ErrorMessage;
                lblConvergence.Text = Project.Localizer["Resultats2DForm.Control.lblConvergence", LocalizedGroup.Forms];
            }
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            // The null-conditional call makes the click do nothing when no export callback was
            // supplied.
            _exportClickAction?.Invoke();
        }

        private void BtnAssistantTassement_Click(object sender, EventArgs e)
        {
            // Likewise, this does nothing when InitGui received no settlement callback.
            _openAssistantTassementAction?.Invoke();
        }
    }
}
