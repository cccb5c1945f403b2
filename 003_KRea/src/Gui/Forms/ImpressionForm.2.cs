/*
 * Builds the print options dialog and copies its choices into a shared PrintOptions object before
 * handing it to PrintingManager. The constructor loads the options from the active project and
 * fills three grids: results per phase and one or two envelope lists. Each grid may start with a
 * synthetic "check all" row, which the value-change handlers keep in step with the other rows. The
 * ELS/ELU radio drives which rows can be edited and how they are drawn, and AfficheMasqueControls
 * refreshes the grids whenever it changes. DoPrinting briefly switches the interface language to
 * the chosen output language and restores it afterwards.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.PrintingLibrary.Core;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.Configuration;
using KReaBusinessLibrary.Resultats;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using static KReaBusinessLibrary.Printing.Configuration.PrintOptions;

namespace KRea.Gui.Forms;

public partial class ImpressionForm : DialogForm
{
    /// <summary>
    /// Shared with the caller and filled in place; the grids bind straight to its line objects, so
    /// ticking a cell changes these options directly.
    /// </summary>
    private readonly PrintOptions _printOptions;
    public ImpressionForm(PrintOptions paramImpression)
    {
        InitializeComponent();
        _printOptions = paramImpression;
        // Must run before InitPanel, which reads the per-phase and envelope lines that this call
        // fills from the project.
        _printOptions.InitFromProject(Project.ActiveProject);
        // Resets the output language to the current interface language each time the dialog opens;
        // ChargeControls later selects this value in the language radio.
        Project.ActiveProject.ProjectOptions.LangueSorties = ProgramOptions.CurrentProgramOptions.ActiveLanguage;
        InitPanel(_printOptions);
        // The clipboard button needs an LT login on a non-evaluation product. A missing product
        // counts as non-evaluation because of the ?? false.
        var isLoginLt = KRea.Protection.ProtectionHelper.Protection.IsLoggedInLT && !(KRea.Protection.ProtectionHelper.Protection?.CurrentProduct?.IsEvaluation ?? false);
        btnPressePapier.Enabled = isLoginLt;
    }

    /// <summary>
    /// Order matters: the radios must hold values before AfficheMasqueControls reads
    /// ctlResultatRadio.SelectedItem and refreshes the grids.
    /// </summary>
    private void ImpressionForm_Load(object sender, EventArgs e)
    {
        ChargeControls();
        AfficheMasqueControls();
        UpdateLibelleEnveloppes();
    }

    #region Event Handlers

    private void ctlResultatRadio_SelectedIndexChanged(object sender, EventArgs e)
    {
        AfficheMasqueControls();
    }

    private void ctlGridPhase_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        GridCellValueChanging(_printOptions.LignesParametrageImpressionParPhase, sender, e);
    }

    /// <summary>
    /// Libelle is an unbound string column, so its text comes from here. The check-all row (phase
    /// number 0) shows a localized label, and every other row shows its phase label.
    /// </summary>
    private void ctlGridPhase_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
        LigneParametrageImpressionParPhase line = (LigneParametrageImpressionParPhase)e.Row;
        if (e.Column.FieldName == "Libelle")
        {
            e.Value = line.NumeroPhase == 0 ? Project.Localizer["ImpressionForm.Control.lblCocheTout", LocalizedGroup.Control] : line.LibellePhase;
        }
    }

    private void ctlGridPhase_ShowingEditor(object sender, CancelEventArgs e)
    {
        ShowingEditor(sender, e);
    }


    private void ctlGridEnveloppe2_ShowingEditor(object sender, CancelEventArgs e)
    {
        ShowingEditor(sender, e);
    }


    private void ctlGridEnveloppe_ShowingEditor(object sender, CancelEventArgs e)
    {
        ShowingEditor(sender, e);
    }

    /// <summary>
    /// Shared by the three grids. Editing is blocked only in ELS mode, or when nothing is selected,
    /// and only for rows whose line says HideIfELS; in ELU mode every row can be edited.
    /// </summary>
    private void ShowingEditor(object sender, CancelEventArgs e)
    {
        if (ctlResultatRadio.SelectedItem != null)
        {
            if ((EnumTypeVerification)ctlResultatRadio.SelectedItem !=
                EnumTypeVerification.ELS)
            {
                return;
            }
        }

        GridView view = (GridView)sender;
        IHideIfELS ligne =
            (IHideIfELS)view.GetFocusedRow();
        if (ligne.HideIfELS)
        {
            e.Cancel = true;
        }
    }

    private void ctlGridPhase_RowStyle(object sender, RowStyleEventArgs e)
    {
        RowStyle(_printOptions.LignesParametrageImpressionParPhase, sender, e);
    }

    private void ctlGridEnveloppe_RowStyle(object sender, RowStyleEventArgs e)
    {
        RowStyle(_printOptions.LignesParametrageImpressionEnveloppes, sender, e);
    }

    private void ctlGridEnveloppe2_RowStyle(object sender, RowStyleEventArgs e)
    {
        RowStyle(_printOptions.LignesParametrageImpressionEnveloppesEcran2, sender, e);
    }

    /// <summary>
    /// Runs on every repaint of a row in ELS mode. For a line flagged HideIfELS it greys the row
    /// and writes false into the cells of view.Columns[1] and [2]. The datasource is indexed with
    /// RowHandle - 1, which matches the check-all row added at row 0 by the Init methods.
    /// </summary>
    private void RowStyle<T>(List<T> datasource, object sender, RowStyleEventArgs e) where T : IHideIfELS
    {
        if (ctlResultatRadio.SelectedItem != null)
        {
            if ((EnumTypeVerification)ctlResultatRadio.SelectedItem !=
                EnumTypeVerification.ELS)
            {
                return;
            }
        }

        GridView view = sender as GridView;
        if (e.RowHandle > 0)
        {
            if (datasource[e.RowHandle - 1].HideIfELS)
            {
                System.Drawing.Color myColor = System.Drawing.ColorTranslator.FromHtml("#EBECEF");
                e.Appearance.BackColor = myColor;
                e.Appearance.BackColor2 = myColor;
                e.HighPriority = true;
                // Setting the values here, not just the colour, means a hidden row is switched off
                // each time it is drawn.
                view.SetRowCellValue(e.RowHandle, view.Columns[1], false);
                view.SetRowCellValue(e.RowHandle, view.Columns[2], false);

            }
        }
    }

    private void ctlGridEnveloppe_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        GridCellValueChanging(_printOptions.LignesParametrageImpressionEnveloppes, sender, e);
    }

    private void ctlGridEnveloppe_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
        GridEnveloppeCustomUnboundColumnData(e);
    }


    private void ctlGridEnveloppe2_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        GridCellValueChanging(_printOptions.LignesParametrageImpressionEnveloppesEcran2, sender, e);
    }

    private void ctlGridEnveloppe2_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
        GridEnveloppeCustomUnboundColumnData(e);
    }

    private void btnImprimer_Click(object sender, EventArgs e)
    {
        using (PrintDialog printDialog = new PrintDialog())
        {
            // The language radio choice is copied into the project options before printing.
            Project.ActiveProject.ProjectOptions.LangueSorties = (EnumProgramLanguage)ctlLangueRadio.SelectedItem;
            DoPrinting(PrintDestination.Printer, printDialog.PrinterSettings);
        }
    }

    private void btnPressePapier_Click(object sender, EventArgs e)
    {
        DoPrinting(PrintDestination.Clipboard, null);
    }

    private void pdfButton_Click(object sender, EventArgs e)
    {
        DoPrinting(PrintDestination.Pdf, null);
    }

    /// <summary>
    /// The output language is applied through GuiTools so that localized strings resolve in it
    /// during printing. The finally block puts back the language saved in srcLang even when Print
    /// throws. Errors are logged at FATAL level through ExceptionManager and are not rethrown, so
    /// the dialog stays open.
    /// </summary>
    private void DoPrinting(PrintDestination destination, PrinterSettings printerSettings)
    {
        EnumProgramLanguage srcLang = ProgramOptions.CurrentProgramOptions.ActiveLanguage;
        Project.ActiveProject.ProjectOptions.LangueSorties = (EnumProgramLanguage)ctlLangueRadio.SelectedItem;
        GuiTools.SwitchCurrentLanguage(Project.ActiveProject.ProjectOptions.LangueSorties);
        PrintingManager printing = new PrintingManager(destination, printerSettings, this);
        try
        {
            // The checkboxes are read only at print time, so the options always reflect the panel
            // as it is when the button is clicked.
            UpdateOptionFromPanel(_printOptions);
            printing.Print(Project.ActiveProject, _printOptions);
        }
        catch (Exception ex)
        {
            ExceptionManager.ManageException(ex, LogLevel.FATAL);
        }
        finally
        {
            GuiTools.SwitchCurrentLanguage(srcLang);
        }
    }

    /// <summary>
    /// ELS maps to EnumTypeAffichage.Admissible and anything else to All. The cast assumes the
    /// radio holds a value, which ChargeControls and AfficheMasqueControls ensure by selecting ELS.
    /// </summary>
    private void UpdateOptionFromPanel(PrintOptions printOptions)
    {
        printOptions.GroupedGraphic = chkGrouperGraphique.Checked;
        printOptions.ParametresEcran1 = chkEcran1.Checked;
        printOptions.ParametresEcran2 = chkEcran2.Checked;
        printOptions.TypeResultat = (EnumTypeVerification)ctlResultatRadio.SelectedItem == EnumTypeVerification.ELS ? EnumTypeAffichage.Admissible : EnumTypeAffichage.All;
        printOptions.Verifications = chkVerifications.Checked;
        printOptions.DefaultButee = chkDefautButee.Checked;
        printOptions.EquilibreVertical = chkEquilibreVertical.Checked;
        printOptions.VerificationMiverix = chkMiverix.Checked;
        printOptions.DonneesProjet = chkDonnees.Checked;
        printOptions.Assistants = chkAssistants.Checked;
        printOptions.SyntheseGraphique = chkSyntheseGraphique.Checked;
        printOptions.SyntheseResultats = chkSyntheseResultat.Checked;
        printOptions.LimitPressureAsked = chkLimitPressure.Checked;
    }

    #endregion
    #region Private Methods

    /// <summary>
    /// The visibility set up here depends on project settings and ELU results. chkLimitPressure is
    /// shown only when the program is GEMPIP.
    /// </summary>
    private void InitPanel(PrintOptions paramImpression)
    {
        InitDoubleWallItems();
        InitEluItems();
        InitGridPhases(paramImpression);
        InitGridEnveloppe(ctlGridEnveloppeControl, ctlGridEnveloppe, paramImpression.LignesParametrageImpressionEnveloppes);
        InitGridEnveloppe(ctlGridEnveloppeControl2, ctlGridEnveloppe2, paramImpression.LignesParametrageImpressionEnveloppesEcran2);
        chkLimitPressure.Visible = Configuration.ProgramName == Configuration.EnumProgram.GEMPIP;
    }

    /// <summary>
    /// The check-all line is added only when there are two or more source lines. For example, 3
    /// envelope lines give 4 rows, 1 line gives 1 row, and 0 lines give an empty grid. The real
    /// lines are added as the same objects, so edits reach PrintOptions.
    /// </summary>
    private static void InitGridEnveloppe(KReaGridControl grid, GridView gridView, List<LigneParametrageImpressionEnveloppes> fromLines)
    {
        grid.InitGrid(DrawFocusRectStyle.None);
        grid.KreaGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        gridView.ColumnPanelRowHeight = 25;
        BindingList<PrintOptions.LigneParametrageImpressionEnveloppes> datasource =
            new BindingList<PrintOptions.LigneParametrageImpressionEnveloppes>();
        if (fromLines.Count > 0)
        {
            if (fromLines.Count > 1)
            {
                // NumeroPhaseDebut 0 is what GridEnveloppeCustomUnboundColumnData checks to show
                // the check-all label.
                PrintOptions.LigneParametrageImpressionEnveloppes ligne = new PrintOptions.LigneParametrageImpressionEnveloppes
                {
                    NumeroPhaseDebut = 0,
                    IsGraphiqueSelectionne = false,
                    IsTableauSelectionne = false
                };
                datasource.Add(ligne);
            }

            foreach (var parPhase in fromLines)
            {
                datasource.Add(parPhase);
            }
        }

        grid.DataSource = datasource;
    }

    /// <summary>
    /// Same layout as InitGridEnveloppe, but for the per-phase lines: a check-all row with
    /// NumeroPhase 0 goes first when there is more than one phase.
    /// </summary>
    private void InitGridPhases(PrintOptions paramImpression)
    {
        ctlGridPhaseControl.InitGrid(DrawFocusRectStyle.None);
        ctlGridPhaseControl.KreaGridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        ctlGridPhase.ColumnPanelRowHeight = 25;
        BindingList<PrintOptions.LigneParametrageImpressionParPhase> datasourcephase =
            new BindingList<PrintOptions.LigneParametrageImpressionParPhase>();
        if (paramImpression.LignesParametrageImpressionParPhase.Count > 1)
        {
            PrintOptions.LigneParametrageImpressionParPhase ligne =
                new PrintOptions.LigneParametrageImpressionParPhase
                {
                    NumeroPhase = 0,
                    IsGraphiqueSelectionne = false,
                    IsTableauSelectionne = false
                };
            datasourcephase.Add(ligne);
        }

        foreach (var parPhase in paramImpression.LignesParametrageImpressionParPhase)
        {
            datasourcephase.Add(parPhase);
        }

        ctlGridPhaseControl.DataSource = datasourcephase;
    }

    /// <summary>
    /// Both ELU controls appear only when ELU checks are enabled in the project and ELU results
    /// exist. Otherwise they stay hidden whatever the radio says.
    /// </summary>
    private void InitEluItems()
    {
        choixTypeResultPanel.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU
                                       && Project.ActiveProject.HasEluResults;
        eluPanel.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU &&
                           Project.ActiveProject.HasEluResults;
        UpdateEluCheckboxes();
    }

    private void UpdateEluCheckboxes()
    {
        // The three sub-checks follow the main checkbox: they are enabled and checked together
        // with it, and cleared together when it is unchecked. Miverix also needs Miverix results to
        // exist.
        chkDefautButee.Enabled = chkVerifications.Checked;
        chkEquilibreVertical.Enabled = chkVerifications.Checked;
        chkMiverix.Enabled = chkVerifications.Checked && Project.ActiveProject.HasMiverixResults;
        chkDefautButee.Checked = chkVerifications.Checked;
        chkEquilibreVertical.Checked = chkVerifications.Checked;
        // Miverix is checked only when it is also enabled, so it stays unchecked when there are no
        // Miverix results.
        chkMiverix.Checked = chkVerifications.Checked && chkMiverix.Enabled;
    }

    /// <summary>
    /// In a single-wall project the screen checkboxes are hidden but not set here. In a double-wall
    /// project both screens start checked.
    /// </summary>
    private void InitDoubleWallItems()
    {
        if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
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

    /// <summary>
    /// Each call appends a suffix to the current group box text, so it is called once, from the
    /// Load handler.
    /// </summary>
    private void UpdateLibelleEnveloppes()
    {
        if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
        {
            gbxEnveloppes.Text += " - " + Project.Localizer["EnumEcran.Ecran1"];
            gbxEnveloppes2.Text += " - " + Project.Localizer["EnumEcran.Ecran2"];
        }
    }

    /// <summary>
    /// The radio items come from the enums, so their SelectedItem values can be cast back to
    /// EnumTypeVerification and EnumProgramLanguage. For the WINP program the Dutch language item
    /// is removed before the project's output language is selected.
    /// </summary>
    private void ChargeControls()
    {
        GuiTools.CreateRadioGroupFromEnum(typeof(EnumTypeVerification), ctlResultatRadio, null);
        ctlResultatRadio.SelectedItem = EnumTypeVerification.ELS;

        GuiTools.CreateRadioGroupFromEnum(typeof(EnumProgramLanguage), ctlLangueRadio, null);
        if (Configuration.ProgramName == Configuration.EnumProgram.WINP)
        {
            ctlLangueRadio.RemoveItem(EnumProgramLanguage.Neerlandais);
        }
        ctlLangueRadio.SelectedItem = Project.ActiveProject.ProjectOptions.LangueSorties;
    }

    /// <summary>
    /// When the project does not run ELU checks, the result-type choice is hidden and forced to
    /// ELS. The ELU panel is enabled only when ELU is selected. Refreshing all three grids makes
    /// RowStyle run again under the new mode.
    /// </summary>
    private void AfficheMasqueControls()
    {
        if (!Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU)
        {
            lblResultats.Visible = false;
            ctlResultatRadio.Visible = false;
            ctlResultatRadio.SelectedItem = EnumTypeVerification.ELS;
        }

        if (ctlResultatRadio.SelectedItem != null)
            eluPanel.Enabled = ctlResultatRadio.SelectedItem.Equals(EnumTypeVerification.ELU);
        ctlGridPhaseControl.RefreshAllRows();
        ctlGridEnveloppeControl2.RefreshAllRows();
        ctlGridEnveloppeControl.RefreshAllRows();
    }

    /// <summary>
    /// A change on row 0 is copied to every other row. In ELS mode, rows whose line is HideIfELS
    /// are skipped. For example, with phases A, B and C where B is HideIfELS, ticking "check all"
    /// in ELS ticks A and C only. A change on any other row only unchecks row 0, and only when that
    /// row goes from true to false.
    /// </summary>
    private void GridCellValueChanging<T>(List<T> datasource, object sender, CellValueChangedEventArgs e) where T : IHideIfELS
    {
        GridView view = (GridView)sender;
        bool oldValue = (bool)view.GetRowCellValue(e.RowHandle, e.Column.FieldName);
        bool checkIt = false;
        // A non-boolean new value is treated as false.
        if (e.Value is bool) checkIt = (bool)e.Value;
        if (e.RowHandle == 0)
        {
            for (int i = 1; i < view.RowCount; i++)
            {
                if ((EnumTypeVerification)ctlResultatRadio.SelectedItem == EnumTypeVerification.ELU)
                {
                    view.SetRowCellValue(i, e.Column.FieldName, checkIt);
                }
                else
                {
                    if (!datasource[i - 1].HideIfELS)
                        view.SetRowCellValue(i, e.Column.FieldName, checkIt);
                }
            }
        }
        else
        {
            if (oldValue && !checkIt)
                view.SetRowCellValue(0, e.Column.FieldName, checkIt);
        }
    }

    /// <summary>
    /// Shared by both envelope grids. Lines with NumeroPhaseDebut 0 show the localized check-all
    /// label, and other lines show LibelleEnveloppe.
    /// </summary>
    private static void GridEnveloppeCustomUnboundColumnData(CustomColumnDataEventArgs e)
    {
        LigneParametrageImpressionEnveloppes line = (LigneParametrageImpressionEnveloppes)e.Row;
        if (e.Column.FieldName == "Libelle")
        {
            e.Value = line.NumeroPhaseDebut == 0 ? Project.Localizer["ImpressionForm.Control.lblCocheTout", LocalizedGroup.Control] : line.LibelleEnveloppe;
        }
    }

    /// <summary>
    /// Raised when the main checks box changes; the dependent ELU checkboxes are then enabled or
    /// disabled and checked or cleared to match it.
    /// </summary>
    private void chkVerifications_ValueUpdated(object sender, EventArgs e)
    {
        UpdateEluCheckboxes();
    }

    #endregion
}
