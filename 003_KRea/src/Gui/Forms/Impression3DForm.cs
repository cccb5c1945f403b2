/*
 * Lets the user choose which parts of a 3D report to print, then prints them. The constructor
 * takes the active project's 3D print options and fills the checked combo boxes. It then ticks the
 * controls to match those options. On Print, the controls are written back into the same options
 * object and the UI switches to the project's output language while printing. Printing runs only
 * if the document builder yields at least one document. The snapshot sub-form is kept in a field
 * that the snapshot button, the two sync methods and form closing all use.
 */
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions.Enums;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Snapshots;
using KRea.PrintingLibrary.Factories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace KRea.Gui.Forms;

public partial class Impression3DForm : DialogForm
{
    /// <summary>
    /// Options object read from the active project in the constructor. UpdateControlsFromOptions
    /// reads it, UpdateOptionsFromControls overwrites it, and the builder and print manager both
    /// receive it.
    /// </summary>
    private PrintOptions3D _printOptions3D;
    private KRea.Gui.Common.Controls.KReaGroupBox gbxListeImpressions;
    private KRea.Gui.Common.Controls.KReaButton btnImprimer;
    private KRea.Gui.Common.Controls.KReaButton btnAnnuler;
    private KRea.Gui.Common.Controls.KReaCheckBox chkDonnees;
    private KRea.Gui.Common.Controls.KReaCheckBox chkSyntheseGraphique;
    private KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit checkedComboEcransSynthese;
    private KRea.Gui.Common.Controls.KReaCheckBox chkCoupesResultats;
    private KRea.Gui.Common.Controls.KReaCheckBox chkSynthese;
    private KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit checkedComboEcransCoupes;
    private KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit checkedComboResultatsCoupes;
    private KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit choixLiernesCheckedCombo;
    private KRea.Gui.Common.Controls.KReaCheckBox chkEffortLierne;
    private KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit resultatsLiernesCheckedCombo;
    private KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit checkedComboEcransEnveloppes;
    private KRea.Gui.Common.Controls.KReaCheckBox chkEnveloppes;
    private KRea.Gui.Common.Controls.KReaCheckBox chkResultatsAncrage;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel2;
    private KRea.Gui.Common.Controls.KReaButton btnSnapshot;
    private KRea.Gui.Common.Controls.KReaCheckBox chkSnapshots;
    private IContainer components = null;
    /// <summary>
    /// Null until options already hold snapshots or the snapshot button is clicked. When set, its
    /// Snapshots list is what gets printed if the snapshot box is ticked.
    /// </summary>
    private SnapshotForm _snapshotForm;

    /// <summary>
    /// Order matters here: the controls must exist before the combos are filled, and the combos
    /// must hold their items before UpdateControlsFromOptions can tick any of them.
    /// </summary>
    public Impression3DForm()
    {
        this.InitializeComponent();
        this._printOptions3D = KReaBusinessLibrary.Project.ActiveProject.PrintOptions3D;
        this.InitializeCheckedComboBox();
        this.UpdateControlsFromOptions();
        this.FormClosing += new FormClosingEventHandler(this.Impression3DForm_FormClosing);
    }

    /// <summary>
    /// Disposes the snapshot sub-form on close because that form is held in a field rather than in
    /// the designer's components container.
    /// </summary>
    private void Impression3DForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        this._snapshotForm?.Dispose();
    }

    private void btnAnnuler_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnImprimer_Click(object sender, EventArgs e)
    {
        // Printer settings come from a fresh PrintDialog that is not shown, so they are that
        // dialog's initial settings; the dialog is disposed once printing returns.
        using (PrintDialog printDialog = new PrintDialog())
            this.DoPrinting3D(PrintDestination.Printer, printDialog.PrinterSettings);
    }

    /// <summary>
    /// Saves the current UI language and switches to the project's output language so printed text
    /// uses it. The finally block restores the saved language even when building or printing
    /// throws.
    /// </summary>
    private void DoPrinting3D(PrintDestination destination, PrinterSettings printerSettings)
    {
        EnumProgramLanguage activeLanguage = KReaBusinessLibrary.DonneesInitiales.ProgramOptions.CurrentProgramOptions.ActiveLanguage;
        GuiTools.SwitchCurrentLanguage(KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.LangueSorties);
        try
        {
            // Must run before the builder is created, because the builder and the print manager
            // both read the options object this step fills.
            this.UpdateOptionsFromControls();
            PrintDocumentBuilder3D printDocumentBuilder3D = new PrintDocumentBuilder3D(KReaBusinessLibrary.Project.ActiveProject, this._printOptions3D);
            // The built documents are only counted. For example, all boxes unticked gives 0
            // documents, so the information message is shown instead of printing.
            if (printDocumentBuilder3D.BuildAllDocuments().Count > 0)
            {
                new KRea.PrintingLibrary.Core.PrintingManager3D(destination, printerSettings).Print(KReaBusinessLibrary.Project.ActiveProject, this._printOptions3D);
            }
            else
            {
                MessageBox.Show("Aucun document à imprimer. Vérifiez vos sélections.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {
            // Any failure while syncing, building or printing is passed to the exception manager
            // at ERROR level instead of reaching the caller.
            KReaBusinessLibrary.ExceptionManager.ManageException(ex, KReaBusinessLibrary.LogLevel.ERROR);
        }
        finally
        {
            GuiTools.SwitchCurrentLanguage(activeLanguage);
        }
    }

    /// <summary>
    /// Fills the lists to tick: the walls of the structure, the results of the sections (every
    /// flag but None), the tie beams of the project and their forces. Nothing is ticked here.
    /// </summary>
    private void InitializeCheckedComboBox()
    {
        var project = KReaBusinessLibrary.Project.ActiveProject;
        GuiTools.CreateWallCheckedComboboxFromStructure(this.checkedComboEcransSynthese, project.Structure3D);
        GuiTools.CreateWallCheckedComboboxFromStructure(this.checkedComboEcransCoupes, project.Structure3D);
        GuiTools.CreateWallCheckedComboboxFromStructure(this.checkedComboEcransEnveloppes, project.Structure3D);

        this.checkedComboResultatsCoupes.Properties.Items.Clear();
        foreach (EnumCoupeResultats result in Enum.GetValues(typeof(EnumCoupeResultats)))
        {
            if (result != EnumCoupeResultats.None)
                this.checkedComboResultatsCoupes.Properties.Items.Add(result, result.LocalizedString());
        }

        this.choixLiernesCheckedCombo.Properties.Items.Clear();
        // Each item's value is the action object itself, so UpdateControlsFromOptions can tick it
        // by finding that object in LiernesToPrint.
        foreach (var lierne in KReaBusinessLibrary.ActionHelper.GetAllActionsOfType(project.DonneesProjet1.Phasage, KReaBusinessLibrary.Actions.EnumActions.Lierne3D).OfType<ActionLierne3D>())
            this.choixLiernesCheckedCombo.Properties.Items.Add(lierne, lierne.DisplayName);

        this.resultatsLiernesCheckedCombo.Properties.Items.Clear();
        // Only these five beam-force sub-results are offered for the tie beams.
        foreach (var result in new[]
                 {
                     EnumSubResults3D.EffortsPoutreN, EnumSubResults3D.EffortsPoutreVy, EnumSubResults3D.EffortsPoutreVz,
                     EnumSubResults3D.EffortsPoutreMy, EnumSubResults3D.EffortsPoutreMz
                 })
            this.resultatsLiernesCheckedCombo.Properties.Items.Add(result, result.LocalizedString());
    }

    /// <summary>
    /// Lists are ticked only when their section's main flag is set, so unticked sections show empty
    /// lists even if the options still hold values for them.
    /// </summary>
    private void UpdateControlsFromOptions()
    {
        this.chkDonnees.Checked = this._printOptions3D.DonneesGenerales;
        this.chkSyntheseGraphique.Checked = this._printOptions3D.SyntheseGraphique3D;
        this.chkResultatsAncrage.Checked = this._printOptions3D.ResultatsAncrages3D;
        int screen;
        if (this._printOptions3D.SyntheseGraphique3D)
        {
            foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.checkedComboEcransSynthese.Properties.Items)
            {
                if (checkedListBoxItem.Value is int screen1)
                {
                    screen = screen1;
                    if (this._printOptions3D.EcransSyntheseGraphique.Contains(screen))
                        checkedListBoxItem.CheckState = CheckState.Checked;
                }
            }
        }
        this.chkCoupesResultats.Checked = this._printOptions3D.CoupeResultats.IsChecked;
        if (this._printOptions3D.CoupeResultats.IsChecked)
        {
            foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.checkedComboResultatsCoupes.Properties.Items)
            {
                object obj = checkedListBoxItem.Value;
                if (obj is EnumCoupeResultats)
                {
                    EnumCoupeResultats enumCoupeResultats = (EnumCoupeResultats) obj;
                    // An item is ticked when all of its flag bits are set in ResultToPrint. For
                    // example, ResultToPrint = A|B ticks items A and B but leaves C unticked.
                    if ((this._printOptions3D.CoupeResultats.ResultToPrint & enumCoupeResultats) == enumCoupeResultats)
                        checkedListBoxItem.CheckState = CheckState.Checked;
                }
            }
            foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.checkedComboEcransCoupes.Properties.Items)
            {
                if (checkedListBoxItem.Value is int screen1)
                {
                    screen = screen1;
                    if (this._printOptions3D.CoupeResultats.SelectedEcrans.Contains(screen))
                        checkedListBoxItem.CheckState = CheckState.Checked;
                }
            }
        }
        this.chkSynthese.Checked = this._printOptions3D.SyntheseResultats3D;
        this.chkEnveloppes.Checked = this._printOptions3D.Enveloppes;
        if (this._printOptions3D.Enveloppes)
        {
            foreach (CheckedListBoxItem item in (CollectionBase) this.checkedComboEcransEnveloppes.Properties.Items)
            {
                // A wall is ticked when any envelope line lists it, so screens from all lines are
                // merged into the one list.
                if (item.Value is int screenNumber)
                {
                    bool listed = false;
                    foreach (LigneParametrageImpressionEnveloppes3D printOptionsLignesParametrageImpressionEnveloppe in this._printOptions3D.LignesParametrageImpressionEnveloppes)
                    {
                        if (printOptionsLignesParametrageImpressionEnveloppe.SelectedScreen.Contains(screenNumber))
                        {
                            listed = true;
                            break;
                        }
                    }
                    if (listed)
                        item.CheckState = CheckState.Checked;
                }
            }
        }
        this.chkEffortLierne.Checked = this._printOptions3D.EffortsLiernes;
        if (this._printOptions3D.EffortsLiernes)
        {
            foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.choixLiernesCheckedCombo.Properties.Items)
            {
                if (checkedListBoxItem.Value is ActionLierne3D actionLierne3D && this._printOptions3D.LiernesToPrint.Contains(actionLierne3D))
                    checkedListBoxItem.CheckState = CheckState.Checked;
            }
            foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.resultatsLiernesCheckedCombo.Properties.Items)
            {
                if (checkedListBoxItem.Value is EnumSubResults3D enumSubResults3D && this._printOptions3D.ResultatsLierneToPrint.Contains(enumSubResults3D))
                    checkedListBoxItem.CheckState = CheckState.Checked;
            }
        }
        // With no stored snapshots the method returns here, leaving the snapshot box unticked and
        // no sub-form created; this step is last, so nothing else is skipped.
        if (this._printOptions3D.Snapshots.Count <= 0)
            return;
        this.chkSnapshots.Checked = true;
        // The sub-form is seeded with the stored snapshots so that printing again without opening
        // it reuses them.
        this._snapshotForm = new SnapshotForm();
        this._snapshotForm.Snapshots.AddRange(_printOptions3D.Snapshots);
    }

    /// <summary>
    /// Rewrites the options from the controls. The main flags are always set; each list is filled
    /// only when its box is ticked.
    /// </summary>
    private void UpdateOptionsFromControls()
    {
        this._printOptions3D.DonneesGenerales = this.chkDonnees.Checked;
        // The result type is set to Resultats on every print, whatever value it held before.
        this._printOptions3D.TypeResultat = EnumTypeAffichage.Resultats;
        this._printOptions3D.SyntheseGraphique3D = this.chkSyntheseGraphique.Checked;
        this._printOptions3D.ResultatsAncrages3D = this.chkResultatsAncrage.Checked;
        this._printOptions3D.EcransSyntheseGraphique.Clear();
        int screen;
        // The graphic-synthesis walls were cleared just above, so they stay empty when the box is
        // unticked or the combo is disabled.
        if (this._printOptions3D.SyntheseGraphique3D && checkedComboEcransSynthese.Enabled)
        {
            foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.checkedComboEcransSynthese.Properties.Items)
            {
                if (checkedListBoxItem.CheckState == CheckState.Checked)
                {
                    if (checkedListBoxItem.Value is int screen1)
                    {
                        screen = screen1;
                        this._printOptions3D.EcransSyntheseGraphique.Add(screen);
                    }
                }
            }
        }
        // Called after the synthesis walls are collected and before the section settings are reset
        // below.
        this._printOptions3D.InitFromProject(KReaBusinessLibrary.Project.ActiveProject);
        this._printOptions3D.CoupeResultats.SelectedEcrans = new List<int>();
        // Reset to None so the loop below ORs in only the ticked flags. For example, ticking A and
        // B gives None|A|B.
        this._printOptions3D.CoupeResultats.ResultToPrint = EnumCoupeResultats.None;
        this._printOptions3D.CoupeResultats.IsChecked = this.chkCoupesResultats.Checked;
        if (this._printOptions3D.CoupeResultats.IsChecked)
        {
                            foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.checkedComboResultatsCoupes.Properties.Items)
                {
                                    if (checkedListBoxItem.CheckState == CheckState.Checked)
                                    {
                                        if (checkedListBoxItem.Value is EnumCoupeResultats enumCoupeResultats)
                                        {
                                            this._printOptions3D.CoupeResultats.ResultToPrint |= enumCoupeResultats;
                                        }
                                    }
                                }

                        foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.checkedComboEcransCoupes.Properties.Items)
            {
                if (checkedListBoxItem.CheckState == CheckState.Checked)
                {
                    if (checkedListBoxItem.Value is int screenNumber)
                    {
                        // The Contains check prevents a wall number from being added twice.
                        if (!this._printOptions3D.CoupeResultats.SelectedEcrans.Contains(screenNumber))
                            this._printOptions3D.CoupeResultats.SelectedEcrans.Add(screenNumber);
                    }
                }
            }
        }
        this._printOptions3D.SyntheseResultats3D = this.chkSynthese.Checked;
        this._printOptions3D.Enveloppes = this.chkEnveloppes.Checked;
        // The envelope lines are cleared and rebuilt only when the box is ticked; when it is
        // unticked the existing lines are left unchanged.
        if (this._printOptions3D.Enveloppes)
        {
            this._printOptions3D.LignesParametrageImpressionEnveloppes.Clear();
            List<int> selectedScreens = new List<int>();
            foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.checkedComboEcransEnveloppes.Properties.Items)
            {
                if (checkedListBoxItem.CheckState == CheckState.Checked)
                {
                    if (checkedListBoxItem.Value is int screenNumber)
                    {
                        selectedScreens.Add(screenNumber);
                    }
                }
            }
            List<KReaBusinessLibrary.Helpers.Enveloppe> projectEnveloppes = ProjectPhasageHelper.GetProjectEnveloppes(KReaBusinessLibrary.Project.ActiveProject);
            // One line is added per project envelope, even when no screen is ticked. All lines
            // share the same selectedScreens instance, so changing one line's screens changes them all.
            foreach (KReaBusinessLibrary.Helpers.Enveloppe enveloppe in projectEnveloppes)
            {
                LigneParametrageImpressionEnveloppes3D parametrageImpressionEnveloppes3D = new LigneParametrageImpressionEnveloppes3D();
                parametrageImpressionEnveloppes3D.Enveloppe = enveloppe;
                parametrageImpressionEnveloppes3D.SelectedScreen = selectedScreens;
                this._printOptions3D.LignesParametrageImpressionEnveloppes.Add(parametrageImpressionEnveloppes3D);
            }
        }
        this._printOptions3D.EffortsLiernes = this.chkEffortLierne.Checked;
        // Both tie-beam lists are replaced with new empty lists on every call. They are filled
        // only if the box is ticked, so unticking it prints no tie-beam forces.
        this._printOptions3D.ResultatsLierneToPrint = new List<EnumSubResults3D>();
        this._printOptions3D.LiernesToPrint = new List<ActionLierne3D>();
        if (this._printOptions3D.EffortsLiernes)
        {
            foreach (CheckedListBoxItem checkedListBoxItem1 in (CollectionBase) this.choixLiernesCheckedCombo.Properties.Items)
            {
                if (checkedListBoxItem1.CheckState == CheckState.Checked && checkedListBoxItem1.Value is ActionLierne3D actionLierne3D)
                    this._printOptions3D.LiernesToPrint.Add(actionLierne3D);
            }
            foreach (CheckedListBoxItem checkedListBoxItem in (CollectionBase) this.resultatsLiernesCheckedCombo.Properties.Items)
            {
                if (checkedListBoxItem.CheckState == CheckState.Checked)
                {
                    if (checkedListBoxItem.Value is EnumSubResults3D enumSubResults3D)
                        this._printOptions3D.ResultatsLierneToPrint.Add(enumSubResults3D);
                }
            }
        }
        // Snapshots are cleared first. When the box is ticked, they come from the sub-form if one
        // exists, otherwise from the project's PrintSnapshots.
        this._printOptions3D.Snapshots.Clear();
        if (this.chkSnapshots.Checked)
        {
            if (this._snapshotForm != null)
            {
                foreach (Snapshot snapshot in this._snapshotForm.Snapshots)
                    this._printOptions3D.Snapshots.Add(snapshot);
            }
            else
            {
                foreach (Snapshot printSnapshot in KReaBusinessLibrary.Project.ActiveProject.PrintSnapshots)
                    this._printOptions3D.Snapshots.Add(printSnapshot);
            }
        }
    }

    private void btnSnapshot_Click(object sender, EventArgs e)
    {
        // Each click replaces the stored sub-form with a new one and shows it modally. The list of
        // the form shown last is the one printed.
        this._snapshotForm = new SnapshotForm();
        this._snapshotForm.ShowDialog();
    }

    /// <summary>
    /// Disposes only the designer's components container; the snapshot sub-form is disposed in the
    /// FormClosing handler.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a three-column, nine-row table inside the group box. Each row has a checkbox in
    /// column 0 and its combo or button in column 1 or 2. The bottom row spans all columns and
    /// holds a nested table with the Print and Cancel buttons, which are wired to their click
    /// handlers here.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(Impression3DForm));
        this.gbxListeImpressions = new KRea.Gui.Common.Controls.KReaGroupBox();
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.tableLayoutPanel2 = new TableLayoutPanel();
        this.btnImprimer = new KRea.Gui.Common.Controls.KReaButton();
        this.btnAnnuler = new KRea.Gui.Common.Controls.KReaButton();
        this.checkedComboEcransEnveloppes = new KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit();
        this.chkEnveloppes = new KRea.Gui.Common.Controls.KReaCheckBox();
        this.resultatsLiernesCheckedCombo = new KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit();
        this.choixLiernesCheckedCombo = new KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit();
        this.chkEffortLierne = new KRea.Gui.Common.Controls.KReaCheckBox();
        this.checkedComboResultatsCoupes = new KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit();
        this.checkedComboEcransCoupes = new KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit();
        this.chkSynthese = new KRea.Gui.Common.Controls.KReaCheckBox();
        this.chkDonnees = new KRea.Gui.Common.Controls.KReaCheckBox();
        this.chkSyntheseGraphique = new KRea.Gui.Common.Controls.KReaCheckBox();
        this.checkedComboEcransSynthese = new KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit();
        this.chkCoupesResultats = new KRea.Gui.Common.Controls.KReaCheckBox();
        this.chkResultatsAncrage = new KRea.Gui.Common.Controls.KReaCheckBox();
        this.btnSnapshot = new KRea.Gui.Common.Controls.KReaButton();
        this.chkSnapshots = new KRea.Gui.Common.Controls.KReaCheckBox();
        ((System.ComponentModel.ISupportInitialize) this.gbxListeImpressions).BeginInit();
        ((System.Windows.Forms.Control) this.gbxListeImpressions).SuspendLayout();
        ((System.Windows.Forms.Control) this.tableLayoutPanel1).SuspendLayout();
        ((System.Windows.Forms.Control) this.tableLayoutPanel2).SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) this.checkedComboEcransEnveloppes.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.chkEnveloppes.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.resultatsLiernesCheckedCombo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.choixLiernesCheckedCombo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.chkEffortLierne.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.checkedComboResultatsCoupes.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.checkedComboEcransCoupes.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.chkSynthese.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.chkDonnees.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.chkSyntheseGraphique.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.checkedComboEcransSynthese.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.chkCoupesResultats.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.chkResultatsAncrage.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this.chkSnapshots.Properties).BeginInit();
        base.SuspendLayout();
        this.kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
        this.kReaToolTip.Appearance.Options.UseBackColor = true;
        ((System.Windows.Forms.Control)this.gbxListeImpressions).Controls.Add((System.Windows.Forms.Control)this.tableLayoutPanel1);
        ((System.Windows.Forms.Control)this.gbxListeImpressions).Dock = DockStyle.Fill;
        this.gbxListeImpressions.IsLocalized = true;
        ((System.Windows.Forms.Control)this.gbxListeImpressions).Location = new Point(3, 3);
        ((System.Windows.Forms.Control)this.gbxListeImpressions).Margin = new Padding(8, 9, 8, 9);
        ((System.Windows.Forms.Control)this.gbxListeImpressions).Name = "gbxListeImpressions";
        ((System.Windows.Forms.Control)this.gbxListeImpressions).Size = new Size(620, 300);
        ((System.Windows.Forms.Control)this.gbxListeImpressions).TabIndex = 0;
        ((System.Windows.Forms.Control)this.gbxListeImpressions).Text = "Liste des impréssions_";
        this.tableLayoutPanel1.ColumnCount = 3;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333336f));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333336f));
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.tableLayoutPanel2, 0, 8);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.checkedComboEcransEnveloppes, 1, 5);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.chkEnveloppes, 0, 5);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.resultatsLiernesCheckedCombo, 2, 4);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.choixLiernesCheckedCombo, 1, 4);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.chkEffortLierne, 0, 4);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.checkedComboResultatsCoupes, 2, 3);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.checkedComboEcransCoupes, 1, 3);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.chkSynthese, 0, 6);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.chkDonnees, 0, 0);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.chkSyntheseGraphique, 0, 1);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.checkedComboEcransSynthese, 1, 1);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.chkCoupesResultats, 0, 3);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.chkResultatsAncrage, 0, 2);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.btnSnapshot, 1, 7);
        this.tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)this.chkSnapshots, 0, 7);
        ((System.Windows.Forms.Control)this.tableLayoutPanel1).Dock = DockStyle.Fill;
        ((System.Windows.Forms.Control)this.tableLayoutPanel1).Location = new Point(2, 29);
        ((System.Windows.Forms.Control)this.tableLayoutPanel1).Margin = new Padding(7);
        ((System.Windows.Forms.Control)this.tableLayoutPanel1).Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 9;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        ((System.Windows.Forms.Control)this.tableLayoutPanel1).Size = new Size(616, 269);
        ((System.Windows.Forms.Control)this.tableLayoutPanel1).TabIndex = 5;
        ((System.Windows.Forms.Control)this.tableLayoutPanel2).AutoSize = true;
        ((System.Windows.Forms.Panel)this.tableLayoutPanel2).AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel2.ColumnCount = 3;
        this.tableLayoutPanel1.SetColumnSpan((System.Windows.Forms.Control)this.tableLayoutPanel2, 3);
        this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)this.btnImprimer, 1, 0);
        this.tableLayoutPanel2.Controls.Add((System.Windows.Forms.Control)this.btnAnnuler, 2, 0);
        ((System.Windows.Forms.Control)this.tableLayoutPanel2).Dock = DockStyle.Bottom;
        ((System.Windows.Forms.Control)this.tableLayoutPanel2).Location = new Point(0, 262);
        ((System.Windows.Forms.Control)this.tableLayoutPanel2).Margin = new Padding(0);
        ((System.Windows.Forms.Control)this.tableLayoutPanel2).Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.RowCount = 1;
        this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
        ((System.Windows.Forms.Control)this.tableLayoutPanel2).Size = new Size(616, 34);
        ((System.Windows.Forms.Control)this.tableLayoutPanel2).TabIndex = 14;
        ((System.Windows.Forms.Control)this.btnImprimer).Anchor = AnchorStyles.None;
        this.btnImprimer.IsLocalized = true;
        ((System.Windows.Forms.Control)this.btnImprimer).Location = new Point(383, 3);
        ((System.Windows.Forms.Control)this.btnImprimer).Name = "btnImprimer";
        ((System.Windows.Forms.Control)this.btnImprimer).Size = new Size(112, 28);
        ((System.Windows.Forms.Control)this.btnImprimer).TabIndex = 10;
        ((System.Windows.Forms.Control)this.btnImprimer).Text = "Imprimer_";
        ((System.Windows.Forms.Control)this.btnImprimer).Click += new EventHandler(this.btnImprimer_Click);
        ((System.Windows.Forms.Control)this.btnAnnuler).Anchor = AnchorStyles.None;
        this.btnAnnuler.IsLocalized = true;
        ((System.Windows.Forms.Control)this.btnAnnuler).Location = new Point(501, 3);
        ((System.Windows.Forms.Control)this.btnAnnuler).Name = "btnAnnuler";
        ((System.Windows.Forms.Control)this.btnAnnuler).Size = new Size(112, 28);
        ((System.Windows.Forms.Control)this.btnAnnuler).TabIndex = 11;
        ((System.Windows.Forms.Control)this.btnAnnuler).Text = "Annuler_";
        ((System.Windows.Forms.Control)this.btnAnnuler).Click += new EventHandler(this.btnAnnuler_Click);
        ((System.Windows.Forms.Control)this.checkedComboEcransEnveloppes).Dock = DockStyle.Top;
        ((DevExpress.XtraEditors.BaseEdit)this.checkedComboEcransEnveloppes).EditValue = (object)"";
        this.checkedComboEcransEnveloppes.IsLocalized = true;
        ((System.Windows.Forms.Control)this.checkedComboEcransEnveloppes).Location = new Point(208, 167);
        this.checkedComboEcransEnveloppes.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        ((System.Windows.Forms.Control)this.checkedComboEcransEnveloppes).Name = "checkedComboEcransEnveloppes";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.checkedComboEcransEnveloppes.Properties).Appearance.ForeColor = Color.Black;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.checkedComboEcransEnveloppes.Properties).Appearance.Options.UseForeColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.checkedComboEcransEnveloppes.Properties).Buttons.AddRange(new EditorButton[1]
        {
          new EditorButton(ButtonPredefines.Combo)
        });
        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.checkedComboEcransEnveloppes.Properties).Padding = new Padding(3, 0, 0, 0);
        this.checkedComboEcransEnveloppes.Properties.SelectAllItemCaption = "  Tout sélectionner";
        this.checkedComboEcransEnveloppes.SharedLocalizedString = "ChooseActions";
        ((System.Windows.Forms.Control)this.checkedComboEcransEnveloppes).Size = new Size(199, 30);
        ((System.Windows.Forms.Control)this.checkedComboEcransEnveloppes).TabIndex = 21;
        ((System.Windows.Forms.Control)this.chkEnveloppes).Dock = DockStyle.Top;
        ((System.Windows.Forms.Control)this.chkEnveloppes).Location = new Point(3, 167);
        ((System.Windows.Forms.Control)this.chkEnveloppes).Name = "chkEnveloppes";
        ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEnveloppes.Properties).Caption = "Enveloppes _";
        ((System.Windows.Forms.Control)this.chkEnveloppes).Size = new Size(199, 22);
        ((System.Windows.Forms.Control)this.chkEnveloppes).TabIndex = 20;
        ((System.Windows.Forms.Control)this.resultatsLiernesCheckedCombo).Dock = DockStyle.Top;
        ((DevExpress.XtraEditors.BaseEdit)this.resultatsLiernesCheckedCombo).EditValue = (object)"";
        this.resultatsLiernesCheckedCombo.IsLocalized = true;
        ((System.Windows.Forms.Control)this.resultatsLiernesCheckedCombo).Location = new Point(413, 131);
        this.resultatsLiernesCheckedCombo.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        ((System.Windows.Forms.Control)this.resultatsLiernesCheckedCombo).Name = "resultatsLiernesCheckedCombo";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.resultatsLiernesCheckedCombo.Properties).Appearance.ForeColor = Color.Black;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.resultatsLiernesCheckedCombo.Properties).Appearance.Options.UseForeColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.resultatsLiernesCheckedCombo.Properties).Buttons.AddRange(new EditorButton[1]
        {
          new EditorButton(ButtonPredefines.Combo)
        });
        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.resultatsLiernesCheckedCombo.Properties).Padding = new Padding(3, 0, 0, 0);
        this.resultatsLiernesCheckedCombo.Properties.SelectAllItemCaption = "  Tout sélectionner";
        this.resultatsLiernesCheckedCombo.SharedLocalizedString = "ChooseResults";
        ((System.Windows.Forms.Control)this.resultatsLiernesCheckedCombo).Size = new Size(200, 30);
        ((System.Windows.Forms.Control)this.resultatsLiernesCheckedCombo).TabIndex = 19;
        ((System.Windows.Forms.Control)this.choixLiernesCheckedCombo).Dock = DockStyle.Top;
        ((DevExpress.XtraEditors.BaseEdit)this.choixLiernesCheckedCombo).EditValue = (object)"";
        this.choixLiernesCheckedCombo.IsLocalized = true;
        ((System.Windows.Forms.Control)this.choixLiernesCheckedCombo).Location = new Point(208, 131);
        this.choixLiernesCheckedCombo.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        ((System.Windows.Forms.Control)this.choixLiernesCheckedCombo).Name = "choixLiernesCheckedCombo";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.choixLiernesCheckedCombo.Properties).Appearance.ForeColor = Color.Black;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.choixLiernesCheckedCombo.Properties).Appearance.Options.UseForeColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.choixLiernesCheckedCombo.Properties).Buttons.AddRange(new EditorButton[1]
        {
          new EditorButton(ButtonPredefines.Combo)
        });
        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.choixLiernesCheckedCombo.Properties).Padding = new Padding(3, 0, 0, 0);
        this.choixLiernesCheckedCombo.Properties.SelectAllItemCaption = "  Tout sélectionner";
        this.choixLiernesCheckedCombo.SharedLocalizedString = "ChooseActions";
        ((System.Windows.Forms.Control)this.choixLiernesCheckedCombo).Size = new Size(199, 30);
        ((System.Windows.Forms.Control)this.choixLiernesCheckedCombo).TabIndex = 18;
        ((System.Windows.Forms.Control)this.chkEffortLierne).Dock = DockStyle.Top;
        ((System.Windows.Forms.Control)this.chkEffortLierne).Location = new Point(3, 131);
        ((System.Windows.Forms.Control)this.chkEffortLierne).Name = "chkEffortLierne";
        ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkEffortLierne.Properties).Caption = "Efforts dans les liernes _";
        ((System.Windows.Forms.Control)this.chkEffortLierne).Size = new Size(199, 22);
        ((System.Windows.Forms.Control)this.chkEffortLierne).TabIndex = 17;
        ((System.Windows.Forms.Control)this.checkedComboResultatsCoupes).Dock = DockStyle.Top;
        ((DevExpress.XtraEditors.BaseEdit)this.checkedComboResultatsCoupes).EditValue = (object)"";
        this.checkedComboResultatsCoupes.IsLocalized = true;
        ((System.Windows.Forms.Control)this.checkedComboResultatsCoupes).Location = new Point(413, 95);
        this.checkedComboResultatsCoupes.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        ((System.Windows.Forms.Control)this.checkedComboResultatsCoupes).Name = "checkedComboResultatsCoupes";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.checkedComboResultatsCoupes.Properties).Appearance.ForeColor = Color.Black;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.checkedComboResultatsCoupes.Properties).Appearance.Options.UseForeColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.checkedComboResultatsCoupes.Properties).Buttons.AddRange(new EditorButton[1]
        {
          new EditorButton(ButtonPredefines.Combo)
        });
        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.checkedComboResultatsCoupes.Properties).Padding = new Padding(3, 0, 0, 0);
        this.checkedComboResultatsCoupes.Properties.SelectAllItemCaption = "  Tout sélectionner";
        this.checkedComboResultatsCoupes.SharedLocalizedString = "ChooseResults";
        ((System.Windows.Forms.Control)this.checkedComboResultatsCoupes).Size = new Size(200, 30);
        ((System.Windows.Forms.Control)this.checkedComboResultatsCoupes).TabIndex = 16;
        ((System.Windows.Forms.Control)this.checkedComboEcransCoupes).Dock = DockStyle.Top;
        ((DevExpress.XtraEditors.BaseEdit)this.checkedComboEcransCoupes).EditValue = (object)"";
        this.checkedComboEcransCoupes.IsLocalized = true;
        ((System.Windows.Forms.Control)this.checkedComboEcransCoupes).Location = new Point(208, 95);
        this.checkedComboEcransCoupes.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        ((System.Windows.Forms.Control)this.checkedComboEcransCoupes).Name = "checkedComboEcransCoupes";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.checkedComboEcransCoupes.Properties).Appearance.ForeColor = Color.Black;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.checkedComboEcransCoupes.Properties).Appearance.Options.UseForeColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.checkedComboEcransCoupes.Properties).Buttons.AddRange(new EditorButton[1]
        {
          new EditorButton(ButtonPredefines.Combo)
        });
        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.checkedComboEcransCoupes.Properties).Padding = new Padding(3, 0, 0, 0);
        this.checkedComboEcransCoupes.Properties.SelectAllItemCaption = "  Tout sélectionner";
        this.checkedComboEcransCoupes.SharedLocalizedString = "ChooseWall";
        ((System.Windows.Forms.Control)this.checkedComboEcransCoupes).Size = new Size(199, 30);
        ((System.Windows.Forms.Control)this.checkedComboEcransCoupes).TabIndex = 15;
        ((System.Windows.Forms.Control)this.chkSynthese).Dock = DockStyle.Top;
        ((System.Windows.Forms.Control)this.chkSynthese).Location = new Point(3, 203);
        ((System.Windows.Forms.Control)this.chkSynthese).Name = "chkSynthese";
        ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkSynthese.Properties).Caption = "Synthèse des résultats _";
        ((System.Windows.Forms.Control)this.chkSynthese).Size = new Size(199, 22);
        ((System.Windows.Forms.Control)this.chkSynthese).TabIndex = 13;
        this.tableLayoutPanel1.SetColumnSpan((System.Windows.Forms.Control)this.chkDonnees, 2);
        ((System.Windows.Forms.Control)this.chkDonnees).Dock = DockStyle.Top;
        ((System.Windows.Forms.Control)this.chkDonnees).Location = new Point(3, 3);
        ((System.Windows.Forms.Control)this.chkDonnees).Name = "chkDonnees";
        ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkDonnees.Properties).Caption = "Données générales_";
        ((System.Windows.Forms.Control)this.chkDonnees).Size = new Size(404, 22);
        ((System.Windows.Forms.Control)this.chkDonnees).TabIndex = 3;
        ((System.Windows.Forms.Control)this.chkSyntheseGraphique).Dock = DockStyle.Top;
        ((System.Windows.Forms.Control)this.chkSyntheseGraphique).Location = new Point(3, 31);
        ((System.Windows.Forms.Control)this.chkSyntheseGraphique).Name = "chkSyntheseGraphique";
        ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkSyntheseGraphique.Properties).Caption = "Synthèse graphique_";
        ((System.Windows.Forms.Control)this.chkSyntheseGraphique).Size = new Size(199, 22);
        ((System.Windows.Forms.Control)this.chkSyntheseGraphique).TabIndex = 4;
        ((System.Windows.Forms.Control)this.checkedComboEcransSynthese).Dock = DockStyle.Top;
        ((DevExpress.XtraEditors.BaseEdit)this.checkedComboEcransSynthese).EditValue = (object)"";
        this.checkedComboEcransSynthese.IsLocalized = true;
        this.checkedComboEcransSynthese.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        ((System.Windows.Forms.Control)this.checkedComboEcransSynthese).Location = new Point(208, 31);
        ((System.Windows.Forms.Control)this.checkedComboEcransSynthese).Name = "checkedComboEcransSynthese";
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.checkedComboEcransSynthese.Properties).Appearance.ForeColor = Color.Black;
        ((DevExpress.XtraEditors.Repository.RepositoryItem)this.checkedComboEcransSynthese.Properties).Appearance.Options.UseForeColor = true;
        ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.checkedComboEcransSynthese.Properties).Buttons.AddRange(new EditorButton[1]
        {
          new EditorButton(ButtonPredefines.Combo)
        });
        ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)this.checkedComboEcransSynthese.Properties).Padding = new Padding(3, 0, 0, 0);
        this.checkedComboEcransSynthese.Properties.SelectAllItemCaption = "  Tout s\x00E9lectionner";
        this.checkedComboEcransSynthese.SharedLocalizedString = "ChooseWall";
        ((System.Windows.Forms.Control)this.checkedComboEcransSynthese).Size = new Size(199, 30);
        ((System.Windows.Forms.Control)this.checkedComboEcransSynthese).TabIndex = 5;
        ((System.Windows.Forms.Control)this.chkCoupesResultats).Dock = DockStyle.Top;
        ((System.Windows.Forms.Control)this.chkCoupesResultats).Location = new Point(3, 95);
        ((System.Windows.Forms.Control)this.chkCoupesResultats).Name = "chkCoupesResultats";
        ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkCoupesResultats.Properties).Caption = "Coupe de r\x00E9sultats _";
        ((System.Windows.Forms.Control)this.chkCoupesResultats).Size = new Size(199, 22);
        ((System.Windows.Forms.Control)this.chkCoupesResultats).TabIndex = 12;
        ((System.Windows.Forms.Control)this.chkResultatsAncrage).Dock = DockStyle.Top;
        ((System.Windows.Forms.Control)this.chkResultatsAncrage).Location = new Point(3, 67);
        ((System.Windows.Forms.Control)this.chkResultatsAncrage).Name = "chkResultatsAncrage";
        ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkResultatsAncrage.Properties).Caption = "Résultats d'ancrages_";
        ((System.Windows.Forms.Control)this.chkResultatsAncrage).Size = new Size(199, 22);
        ((System.Windows.Forms.Control)this.chkResultatsAncrage).TabIndex = 22;
        this.btnSnapshot.IsLocalized = true;
        ((System.Windows.Forms.Control)this.btnSnapshot).Location = new Point(208, 231);
        ((System.Windows.Forms.Control)this.btnSnapshot).Name = "btnSnapshot";
        ((System.Windows.Forms.Control)this.btnSnapshot).Size = new Size(199, 28);
        ((System.Windows.Forms.Control)this.btnSnapshot).TabIndex = 23;
        ((System.Windows.Forms.Control)this.btnSnapshot).Text = "_Snapshots";
        ((System.Windows.Forms.Control)this.btnSnapshot).Click += new EventHandler(this.btnSnapshot_Click);
        ((System.Windows.Forms.Control)this.chkSnapshots).Dock = DockStyle.Top;
        ((System.Windows.Forms.Control)this.chkSnapshots).Location = new Point(3, 231);
        ((System.Windows.Forms.Control)this.chkSnapshots).Name = "chkSnapshots";
        ((DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)this.chkSnapshots.Properties).Caption = "";
        ((System.Windows.Forms.Control)this.chkSnapshots).Size = new Size(199, 22);
        ((System.Windows.Forms.Control)this.chkSnapshots).TabIndex = 24;
        base.Appearance.Options.UseFont = true;
        base.AutoScaleDimensions = new SizeF(96f, 96f);
        base.AutoScaleMode = AutoScaleMode.Dpi;
        base.ClientSize = new Size(626, 306);
        base.Controls.Add((System.Windows.Forms.Control)this.gbxListeImpressions);
        this.Font = new Font("Arial", 9.75f);
        base.FormBorderStyle = FormBorderStyle.Sizable;
        ((DevExpress.XtraEditors.BaseFormIconOptions)base.IconOptions).Icon = (Icon)resources.GetObject("Impression3DForm.IconOptions.Icon");
        base.Margin = new Padding(8, 9, 8, 9);
        base.MaximizeBox = true;
        base.MinimizeBox = true;
        this.MinimumSize = new Size(600, 322);
        base.Name = "Impression3DForm";
        base.Padding = new Padding(3);
        this.Text = "Impression3DForm";
        ((System.ComponentModel.ISupportInitialize) this.gbxListeImpressions).EndInit();
        ((System.Windows.Forms.Control) this.gbxListeImpressions).ResumeLayout(false);
        ((System.Windows.Forms.Control) this.tableLayoutPanel1).ResumeLayout(false);
        ((System.Windows.Forms.Control) this.tableLayoutPanel1).PerformLayout();
        ((System.Windows.Forms.Control) this.tableLayoutPanel2).ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize) this.checkedComboEcransEnveloppes.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.chkEnveloppes.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.resultatsLiernesCheckedCombo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.choixLiernesCheckedCombo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.chkEffortLierne.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.checkedComboResultatsCoupes.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.checkedComboEcransCoupes.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.chkSynthese.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.chkDonnees.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.chkSyntheseGraphique.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.checkedComboEcransSynthese.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.chkCoupesResultats.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.chkResultatsAncrage.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize) this.chkSnapshots.Properties).EndInit();
        base.ResumeLayout(false);
    }
}
