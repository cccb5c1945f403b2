/*
 * Dialog that lets the user choose which parts of the active project to output (data, per-phase
 * results, envelopes, checks, settlement phases) and sends them to a printer, the clipboard or
 * PDF. The constructor loads the PrintOptions from the project and binds its line lists to three
 * grids, each optionally headed by a synthetic "check all" row. Load then fills the ELS/ELU and
 * language radios, and the ELS/ELU choice drives row greying, edit blocking and "check all"
 * propagation in the grid handlers. On output, DoPrinting copies the checkbox states back into the
 * same PrintOptions and prints under the chosen output language, restoring the program language
 * afterwards.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.PrintingLibrary.Core;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Tassement;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Resultats;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace KRea.Gui.Forms
{
    public partial class ImpressionForm : DialogForm
    {
        /// <summary>
        /// Shared by every handler: its line lists feed the grids' data sources and
        /// UpdateOptionFromPanel writes the checkbox states back into it just before each print.
        /// </summary>
        private readonly PrintOptions _printOptions;
        private KReaGroupBox gbxListeImpressions;
        private KReaCheckBox chkDonnees;
        private KReaLabel lblResultats;
        private KReaCheckBox chkSyntheseGraphique;
        private KReaButton btnImprimer;
        private KReaButton btnPressePapier;
        private KReaCheckBox chkSyntheseResultat;
        private KReaPanel eluPanel;
        private KReaCheckBox chkVerifications;
        private KReaRadioButton ctlResultatRadio;
        private KReaGroupBox gbxResPhase;
        private KReaGroupBox gbxEnveloppes;
        private KReaPanel choixTypeResultPanel;
        private KReaPanel choixDoubleEcranPanel;
        private KReaCheckBox chkEcran2;
        private KReaCheckBox chkEcran1;
        private KReaCheckBox chkGrouperGraphique;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private KReaGridControl ctlGridPhaseControl;
        private GridView ctlGridPhase;
        private GridColumn ctlColPhaseNumero;
        private GridColumn ctlColPhases;
        private GridColumn ctlColTableaux;
        private GridColumn ctlColGraphiques;
        private KReaGridControl ctlGridEnveloppeControl;
        private GridView ctlGridEnveloppe;
        private GridColumn ctlColNumeroPhase;
        private GridColumn ctlColEnveloppes;
        private GridColumn ctlColTableauxEnveloppes;
        private GridColumn ctlColGraphiquesEnveloppes;
        private KReaGroupBox gbxEnveloppes2;
        private KReaGridControl ctlGridEnveloppeControl2;
        private GridView ctlGridEnveloppe2;
        private GridColumn ctlColNumeroPhase2;
        private GridColumn ctlColEnveloppes2;
        private GridColumn ctlColTableauxEnveloppes2;
        private GridColumn ctlColGraphiquesEnveloppes2;
        private KReaCheckBox chkAssistants;
        private KReaCheckBox chkMiverix;
        private KReaCheckBox chkEquilibreVertical;
        private KReaCheckBox chkDefautButee;
        private KReaGroupBox gbxLangueSorties;
        private KReaRadioButton ctlLangueRadio;
        private KReaCheckBox chkLimitPressure;
        private KReaButton pdfButton;
        private KReaCheckedComboBoxEdit checkedComboPhasesTassement;
        private KReaCheckBox chkTassement;

        public ImpressionForm(PrintOptions paramImpression)
        {
            InitializeComponent();
            _printOptions = paramImpression;
            // InitFromProject must run before InitPanel, since InitPanel reads the line lists it
            // fills; LangueSorties is then reset to the current program language, which
            // ChargeControls later preselects in the language radio.
            _printOptions.InitFromProject(MainForm.ActiveProject);
            MainForm.ActiveProject.ProjectOptions.LangueSorties = ProgramOptions.CurrentProgramOptions.ActiveLanguage;
            InitPanel(_printOptions);

            // Requires an LT login and either no current product or a non-evaluation product; only
            // the clipboard button depends on it, while the print and PDF buttons stay enabled.
            var isPrintAuthorized = ProtectionHelper.Protection.IsLoggedInLT &&
                                    (ProtectionHelper.Protection?.CurrentProduct == null || !ProtectionHelper.Protection.CurrentProduct.IsEvaluation);
            btnPressePapier.Enabled = isPrintAuthorized;
        }

        private void ImpressionForm_Load(object sender, EventArgs e)
        {
            // The radios must be filled first: AfficheMasqueControls reads
            // ctlResultatRadio.SelectedItem to enable the ELU panel and restyle the grids.
            ChargeControls();
            AfficheMasqueControls();
            // Appends the screen suffix to the group box captions, so it must run only once per
            // form instance or the suffix repeats.
            UpdateLibelleEnveloppes();
        }

        private void CtlResultatRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            AfficheMasqueControls();
        }

        private void CtlGridPhase_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridCellValueChanging(_printOptions.LignesParametrageImpressionParPhase, sender, e);
        }

        private void CtlGridPhase_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // A row with NumeroPhase 0 is the synthetic "check all" line added by InitGridPhases;
            // every other row gets a phase caption.
            var ligne = (PrintOptions.LigneParametrageImpressionParPhase)e.Row;
            if (e.Column.FieldName == "Libelle")
                e.Value = ligne.NumeroPhase == 0
                    ? Project.Localizer["ImpressionForm.Control.lblCocheTout", LocalizedGroup.Control]
                    : GetLibellePhase(ligne);
        }

        private string GetLibellePhase(PrintOptions.LigneParametrageImpressionParPhase ligne)
        {
            // Combination lines add the combination name, e.g. the phase label, the phase string
            // for NumeroPhase, then " - " and Combinaison.Nom; other lines show only the label and
            // phase string.
            if (ligne.IsCombinaison)
            {
                return string.Format("{0} {1} - {2}", Project.Localizer["ImpressionForm.Control.lblPhase", LocalizedGroup.Control], MainForm.ActiveProject.GetPhaseStringFromIndex(ligne.NumeroPhase), ligne.Combinaison.Nom);
            }
            else
                return string.Format("{0} {1}", Project.Localizer["ImpressionForm.Control.lblPhase", LocalizedGroup.Control], MainForm.ActiveProject.GetPhaseStringFromIndex(ligne.NumeroPhase));
        }

        private void CtlGridPhase_ShowingEditor(object sender, CancelEventArgs e)
        {
            ShowingEditor(sender, e);
        }

        private void CtlGridEnveloppe2_ShowingEditor(object sender, CancelEventArgs e)
        {
            ShowingEditor(sender, e);
        }

        private void CtlGridEnveloppe_ShowingEditor(object sender, CancelEventArgs e)
        {
            ShowingEditor(sender, e);
        }

        private void ShowingEditor(object sender, CancelEventArgs e)
        {
            // With ELU selected, editing is never blocked; with ELS or no selection, the editor is
            // cancelled for any focused row whose HideIfELS is set.
            if (ctlResultatRadio.SelectedItem != null && (EnumTypeVerification)ctlResultatRadio.SelectedItem != EnumTypeVerification.ELS)
                return;

            var view = (GridView)sender;
            // The focused row may also be the "check all" line, which is cast the same way.
            var phase = (IHideIfELS)view.GetFocusedRow();
            if (phase.HideIfELS)
            {
                e.Cancel = true;
            }
        }

        private void CtlGridPhase_RowStyle(object sender, RowStyleEventArgs e)
        {
            RowStyle(_printOptions.LignesParametrageImpressionParPhase, sender, e);
        }

        private void CtlGridEnveloppe_RowStyle(object sender, RowStyleEventArgs e)
        {
            RowStyle(_printOptions.LignesParametrageImpressionEnveloppes, sender, e);
        }

        private void CtlGridEnveloppe2_RowStyle(object sender, RowStyleEventArgs e)
        {
            RowStyle(_printOptions.LignesParametrageImpressionEnveloppesEcran2, sender, e);
        }

        /// <summary>
        /// Shared by the three grids; the datasource is the PrintOptions list without the "check
        /// all" line, so grid row handle n maps to datasource[n - 1].
        /// </summary>
        private void RowStyle<T>(List<T> datasource, object sender, RowStyleEventArgs e) where T : IHideIfELS
        {
            // Greying only applies to ELS; selecting ELU leaves rows with default styling once
            // AfficheMasqueControls refreshes them.
            if (ctlResultatRadio.SelectedItem != null && (EnumTypeVerification)ctlResultatRadio.SelectedItem != EnumTypeVerification.ELS)
                return;

            var grid = sender as GridView;
            // Example: row handle 3 reads datasource[2]; if its HideIfELS is true the row is
            // painted #EBECEF and its cells at column positions 1 and 2 are set to false.
            if (e.RowHandle > 0) //Skip first row since it corresponds to "cocher tout"
                if (datasource[e.RowHandle - 1].HideIfELS)
                {
                    var color = ColorTranslator.FromHtml("#EBECEF");
                    e.Appearance.BackColor = color;
                    e.Appearance.BackColor2 = color;

                    // HighPriority makes this appearance take precedence over the grid's other row
                    // appearances.
                    e.HighPriority = true;
                    grid.SetRowCellValue(e.RowHandle, grid.Columns[1], false);
                    grid.SetRowCellValue(e.RowHandle, grid.Columns[2], false);
                }
        }

        private void CtlGridEnveloppe_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridCellValueChanging(_printOptions.LignesParametrageImpressionEnveloppes, sender, e);
        }

        private void CtlGridEnveloppe_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridEnveloppeCustomUnboundColumnData(e);
        }

        private void CtlGridEnveloppe2_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridCellValueChanging(_printOptions.LignesParametrageImpressionEnveloppesEcran2, sender, e);
        }

        private void CtlGridEnveloppe2_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridEnveloppeCustomUnboundColumnData(e);
        }

        private void BtnImprimer_Click(object sender, EventArgs e)
        {
            // The dialog is never shown; only its PrinterSettings object is passed on, and it is
            // disposed when printing returns.
            using (var printDlg = new PrintDialog())
            {
                // Copies the radio's language into LangueSorties before DoPrinting reads it.
                MainForm.ActiveProject.ProjectOptions.LangueSorties = (EnumProgramLanguage)ctlLangueRadio.SelectedItem;
                DoPrinting(destination: PrintDestination.Printer, printerSettings: printDlg.PrinterSettings);
            }
        }

        private void BtnPressePapier_Click(object sender, EventArgs e)
        {
            // A null PrinterSettings is passed for the clipboard and PDF destinations.
            DoPrinting(PrintDestination.Clipboard, null);
        }

        private void ChkTassement_CheckedChanged(object sender, EventArgs e)
        {
            // The phase selector is only usable while the settlement option is checked.
            checkedComboPhasesTassement.Enabled = chkTassement.Checked;
        }

        private void DoPrinting(PrintDestination destination, PrinterSettings printerSettings)
        {
            // The current program language is saved so the finally block can restore it even when
            // printing throws.
            var programLanguage = ProgramOptions.CurrentProgramOptions.ActiveLanguage;
            MainForm.ActiveProject.ProjectOptions.LangueSorties = (EnumProgramLanguage)ctlLangueRadio.SelectedItem;
            // Switches the UI language to the output language so localized strings read during
            // printing come out in the chosen language.
            GuiTools.SwitchCurrentLanguage(MainForm.ActiveProject.ProjectOptions.LangueSorties);

            var printingManager = new PrintingManager(destination, printerSettings, this);
            try
            {
                // Checkbox states reach the options only here, right before printing; the grid
                // lines are not copied and are used as they are in the options.
                UpdateOptionFromPanel(_printOptions);
                printingManager.Print(MainForm.ActiveProject, _printOptions);
            }
            catch (Exception exception)
            {
                // Failures are logged at ERROR level and not rethrown, so the dialog stays open
                // after a failed print.
                ExceptionManager.ManageException(exception, LogLevel.ERROR);
            }
            finally
            {
                GuiTools.SwitchCurrentLanguage(programLanguage);
            }
        }

        private void UpdateOptionFromPanel(PrintOptions printOptions)
        {
            printOptions.GroupedGraphic = chkGrouperGraphique.Checked;
            printOptions.ParametresEcran1 = chkEcran1.Checked;
            printOptions.ParametresEcran2 = chkEcran2.Checked;
            // Any value other than ELS maps to ELU.
            printOptions.TypeResultat = (EnumTypeVerification)ctlResultatRadio.SelectedItem == EnumTypeVerification.ELS ? EnumTypeAffichage.ELS : EnumTypeAffichage.ELU;
            printOptions.Verifications = chkVerifications.Checked;
            printOptions.DefaultButee = chkDefautButee.Checked;
            printOptions.EquilibreVertical = chkEquilibreVertical.Checked;
            printOptions.VerificationMiverix = chkMiverix.Checked;
            printOptions.DonneesProjet = chkDonnees.Checked;
            printOptions.Assistants = chkAssistants.Checked;
            printOptions.SyntheseGraphique = chkSyntheseGraphique.Checked;
            printOptions.SyntheseResultats = chkSyntheseResultat.Checked;
            printOptions.LimitPressureAsked = chkLimitPressure.Checked;
            printOptions.Tassement = chkTassement.Checked;
            // Empty when the settlement checkbox is unchecked.
            printOptions.TassementPhasesSelectionnees = GetSelectedTassementPhases();
        }

        private List<int> GetSelectedTassementPhases()
        {
            var selectedPhases = new List<int>();
            if (chkTassement.Checked)
            {
                // Each item's value is the phase's IndexInOrderedPhaseList set in
                // InitTassementControls; checked items whose value is not an int are skipped.
                foreach (CheckedListBoxItem item in checkedComboPhasesTassement.Properties.Items)
                    if (item.CheckState == CheckState.Checked
                        && item.Value is int indexInOrderedPhaseList)
                    {
                        selectedPhases.Add(indexInOrderedPhaseList);
                    }
            }

            return selectedPhases;
        }

        private void InitPanel(PrintOptions paramImpression)
        {
            InitDoubleWallItems();
            InitEluItems();
            InitGridPhases(paramImpression);
            InitGridEnveloppe(ctlGridEnveloppeControl, ctlGridEnveloppe, paramImpression.LignesParametrageImpressionEnveloppes);
            InitGridEnveloppe(ctlGridEnveloppeControl2, ctlGridEnveloppe2, paramImpression.LignesParametrageImpressionEnveloppesEcran2);
            // Soil limit pressures are offered only when the program is Excavation.
            chkLimitPressure.Visible = Configuration.ProgramName == Configuration.EnumProgram.Excavation;

            InitTassementControls();
        }

        private void InitTassementControls()
        {
            var phasesAvecTassement = GetPhasesAvecTassement();

            // Clear runs before BeginUpdate, so rebuilding the list never keeps items from an
            // earlier fill.
            checkedComboPhasesTassement.Properties.Items.Clear();
            checkedComboPhasesTassement.Properties.Items.BeginUpdate();
            checkedComboPhasesTassement.Properties.SelectAllItemCaption = Project.Localizer["CommonMessages.SelectAll", LocalizedGroup.Common];
            try
            {
                foreach (var phase in phasesAvecTassement)
                {
                    checkedComboPhasesTassement.Properties.Items.Add(new CheckedListBoxItem(phase.IndexInOrderedPhaseList, phase.NomPhasePourOnglet));
                }
            }
            finally
            {
                checkedComboPhasesTassement.Properties.Items.EndUpdate();
            }

            // With no eligible phase the checkbox is disabled and unchecked, and the combo is
            // disabled too; with phases, the combo follows the checkbox state.
            var hasPhasesAvecTassement = phasesAvecTassement.Count > 0;
            chkTassement.Enabled = hasPhasesAvecTassement;
            checkedComboPhasesTassement.Enabled = hasPhasesAvecTassement && chkTassement.Checked;

            if (!hasPhasesAvecTassement)
            {
                chkTassement.Checked = false;
            }
        }

        /// <summary>
        /// Retourne la liste des phases qui ont des paramètres de tassement associés
        /// </summary>
        private List<Phase> GetPhasesAvecTassement()
        {
            var listePhases = new List<Phase>();
            var param = MainForm.ActiveProject.AssistantTassementParameter;
            // Returns an empty list when there are no settlement parameters or no method is
            // selected, which disables the settlement controls.
            if (param == null || !param.AuMoinsUneMethodeSelectionnee) return listePhases;

            // Results keep the branch-hierarchy order, which is also the index stored in each
            // combo item.
            var phasesOrdonnees = MainForm.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();

            foreach (var phase in phasesOrdonnees)
            {
                if (phase.IndexInOrderedPhaseList == 0) continue; // ignore 1e phase de classement

                bool phaseAvecTassement = false;
                // A phase qualifies as soon as any screen's per-phase parameters contain its
                // Identifiant; the loop stops at the first match.
                foreach (var pairEcran in param.ParametresParEcran)
                {
                    var paramEcran = pairEcran.Value;
                    if (paramEcran.ParametresParPhase.ContainsKey(phase.Identifiant))
                    {
                        phaseAvecTassement = true;
                        break;
                    }
                }

                if (phaseAvecTassement)
                {
                    listePhases.Add(phase);
                }
            }

            return listePhases;
        }

        private static void InitGridEnveloppe(KReaGridControl grid, GridView gridView, List<PrintOptions.LigneParametrageImpressionEnveloppes> fromLines)
        {
            grid.InitGrid(DrawFocusRectStyle.None, true, true, -1, HorzAlignment.Default);
            grid.KreaGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            gridView.ColumnPanelRowHeight = 25;
            var dataSource = new BindingList<PrintOptions.LigneParametrageImpressionEnveloppes>();
            // No lines gives an empty grid; a single line gets no "check all" row, since it would
            // just duplicate that line.
            if (fromLines.Count > 0)
            {
                if (fromLines.Count > 1)
                {
                    // NumeroPhaseDebut 0 marks this synthetic row;
                    // GridEnveloppeCustomUnboundColumnData shows the "check all" caption for it.
                    var lineCocheTout = new PrintOptions.LigneParametrageImpressionEnveloppes { NumeroPhaseDebut = 0, IsGraphiqueSelectionne = false, IsTableauSelectionne = false };
                    dataSource.Add(lineCocheTout);
                }
                foreach (var ligne in fromLines)
                {
                    dataSource.Add(ligne);
                }
            }
            grid.DataSource = dataSource;
        }

        private void InitGridPhases(PrintOptions paramImpression)
        {
            ctlGridPhaseControl.InitGrid(DrawFocusRectStyle.None, true, true, -1, HorzAlignment.Default);
            ctlGridPhaseControl.KreaGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            ctlGridPhase.ColumnPanelRowHeight = 25;
            var dataSource = new BindingList<PrintOptions.LigneParametrageImpressionParPhase>();
            // Same rule as the envelope grids: the "check all" row (NumeroPhase 0) is added only
            // for two or more lines, and an empty list leaves the grid empty.
            if (paramImpression.LignesParametrageImpressionParPhase.Count > 1)
            {
                var lineCocheTout = new PrintOptions.LigneParametrageImpressionParPhase { NumeroPhase = 0, IsGraphiqueSelectionne = false, IsTableauSelectionne = false };
                dataSource.Add(lineCocheTout);
            }
            foreach (var ligne in paramImpression.LignesParametrageImpressionParPhase)
            {
                dataSource.Add(ligne);
            }

            ctlGridPhaseControl.DataSource = dataSource;
        }

        private void InitEluItems()
        {
            // The ELS/ELU choice and the ELU checks are shown only if ELU checks are enabled in
            // the project and ELU results exist.
            choixTypeResultPanel.Visible = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU && MainForm.ActiveProject.HasEluResults;
            eluPanel.Visible = MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU && MainForm.ActiveProject.HasEluResults;
            UpdateEluCheckboxes();
        }

        private void UpdateEluCheckboxes()
        {
            // Checking the checks box checks and enables its sub-options; unchecking it clears and
            // disables them.
            chkDefautButee.Enabled = chkVerifications.Checked;
            chkEquilibreVertical.Enabled = chkVerifications.Checked;
            // Miverix stays disabled and unchecked when the project has no Miverix results.
            chkMiverix.Enabled = chkVerifications.Checked && MainForm.ActiveProject.HasMiverixResults;
            chkDefautButee.Checked = chkVerifications.Checked;
            chkEquilibreVertical.Checked = chkVerifications.Checked;
            chkMiverix.Checked = chkVerifications.Checked && chkMiverix.Enabled;
        }

        private void InitDoubleWallItems()
        {
            // For a double-wall project the screen 2 controls are shown and both screens start
            // checked; otherwise they stay hidden and keep their designer state.
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                choixDoubleEcranPanel.Visible = true;
                chkGrouperGraphique.Visible = true;
                gbxEnveloppes2.Visible = true;
                chkEcran1.Checked = true;
                chkEcran2.Checked = true;
            }
            else
            {
                choixDoubleEcranPanel.Visible = false;
                chkGrouperGraphique.Visible = false;
                gbxEnveloppes2.Visible = false;
            }
        }

        private void UpdateLibelleEnveloppes()
        {
            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                // Captions are taken from their current text, so each call appends " - " and the
                // screen name again.
                gbxEnveloppes.Text = gbxEnveloppes.Text + " - " + Project.Localizer["EnumEcran.Ecran1", LocalizedGroup.Enums];
                gbxEnveloppes2.Text = gbxEnveloppes2.Text + " - " + Project.Localizer["EnumEcran.Ecran2", LocalizedGroup.Enums];
            }
        }

        private void ChargeControls()
        {
            // ELS is preselected so the grid handlers, which cast SelectedItem, see a value from
            // the start.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumTypeVerification), ctlResultatRadio, null);
            ctlResultatRadio.SelectedItem = EnumTypeVerification.ELS;

            GuiTools.CreateRadioGroupFromEnum(typeof(EnumProgramLanguage), ctlLangueRadio, null);
            // Spanish is removed from the language choices for Foundation.
            if (Configuration.ProgramName == Configuration.EnumProgram.Foundation)
            {
                ctlLangueRadio.RemoveItem(EnumProgramLanguage.Spanish);
            }
            ctlLangueRadio.SelectedItem = MainForm.ActiveProject.ProjectOptions.LangueSorties;
        }

        private void AfficheMasqueControls()
        {
            // Without ELU checks the result type is hidden and forced to ELS, so grid greying and
            // edit blocking always apply.
            if (!MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
            {
                lblResultats.Visible = false;
                ctlResultatRadio.Visible = false;
                ctlResultatRadio.SelectedItem = EnumTypeVerification.ELS;
            }
            if (ctlResultatRadio.SelectedItem != null)
            {
                eluPanel.Enabled = ctlResultatRadio.SelectedItem.Equals(EnumTypeVerification.ELU);
            }
            // Refreshing makes RowStyle run again for every row, so the greying follows the newly
            // selected result type.
            ctlGridPhaseControl.RefreshAllRows();
            ctlGridEnveloppeControl2.RefreshAllRows();
            ctlGridEnveloppeControl.RefreshAllRows();
        }

        private void GridCellValueChanging<T>(List<T> datasource, object sender, CellValueChangedEventArgs e) where T : IHideIfELS
        {
            GridView gv = (GridView)sender;
            // The cell's current value before the change, used below to detect a true-to-false
            // uncheck.
            var cellValue = (bool)gv.GetRowCellValue(e.RowHandle, e.Column.FieldName);
            bool value = false;
            if (e.Value is bool)
            {
                value = (bool)e.Value;
            }
            // Row 0 is the "check all" line: its new value is written to rows 1..RowCount-1 of the
            // same column, using datasource[i - 1] for row i.
            if (e.RowHandle == 0)//Clicked on "Changer Tout" row
            {
                for (int i = 1; i < gv.RowCount; i++)
                {
                    if ((EnumTypeVerification)ctlResultatRadio.SelectedItem == EnumTypeVerification.ELS)
                    {
                        // Under ELS, rows whose HideIfELS is set keep their value; under ELU every
                        // row follows.
                        if (!datasource[i - 1].HideIfELS)
                        {
                            gv.SetRowCellValue(i, e.Column.FieldName, value);
                        }
                    }
                    else
                    {
                        gv.SetRowCellValue(i, e.Column.FieldName, value);//Cocher tout in the other phases
                    }
                }
            }
            else
            {
                // Example: unchecking a true cell on row 2 also sets row 0 to false; checking a
                // single row never checks row 0 automatically.
                if (cellValue && value == false)
                {
                    gv.SetRowCellValue(0, e.Column.FieldName, value);//If a cell is unchecked, uncheck Cocher tout            
                }
            }
        }

        private static void GridEnveloppeCustomUnboundColumnData(CustomColumnDataEventArgs e)
        {
            var ligne = (PrintOptions.LigneParametrageImpressionEnveloppes)e.Row;
            // NumeroPhaseDebut 0 marks the synthetic "check all" row; other rows show their
            // envelope label.
            if (e.Column.FieldName == "Libelle")
                e.Value = ligne.NumeroPhaseDebut == 0
                    ? Project.Localizer["ImpressionForm.Control.lblCocheTout", LocalizedGroup.Control]
                    : ligne.LibelleEnveloppe;

        }

        private void ChkVerifications_ValueUpdated(object sender, EventArgs e)
        {
            // Keeps the sub-checkboxes in step each time the checks box value changes.
            UpdateEluCheckboxes();
        }

        private void PdfButton_Click(object sender, EventArgs e)
        {
            // Same path as the clipboard button, with no printer settings.
            DoPrinting(PrintDestination.Pdf, null);
        }
    }
}
