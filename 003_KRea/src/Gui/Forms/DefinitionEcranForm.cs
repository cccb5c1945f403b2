/*
 * Edits a project's ProprietesEcran on working copies: the constructor copies screen 1 (and screen
 * 2 for a DoubleEcran project) into _TempDonneesEcran1/_TempDonneesEcran2, and nothing reaches the
 * project until GetResult copies them back. _CurrentDonneesEcran points at whichever copy the
 * screen tabs select. The grid is bound to that copy's Sections through a separate BindingList.
 * OnDataUpdated pushes model values into the controls and OnSaveToData pulls control values back,
 * sorts the sections and refreshes. The three assistant panels return Assistant results that
 * UpdateSectionFromAssistant writes into the selected section; when opened from actions, a
 * transfer closes the form with OK and GetResultAssistant replays the stored result onto a
 * caller's section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using KRea.Gui.AssistantEcranPanels;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KRea.Customization;

namespace KRea.Gui.Forms;

public partial class DefinitionEcranForm : DialogForm, IEventSink<ProprietesEcran>
{
    #region Fields

    private bool _IsOpenedForNewProject { get; set; }
    /// <summary>
    /// When true, the form acts only as an assistant picker: OnSaveToData returns at once, the grid
    /// is not loaded in the constructor, the section panel is hidden on load and every transfer
    /// button closes the form with OK.
    /// </summary>
    private bool _IsOpenedFromActions { get; set; }

    //Utilisation d'une variable temporaire pour gérer l'annulation des saisies.
    private readonly Project _projet;

    /// <summary>
    /// Always refers to one of the two working copies, never to a third object, so edits made
    /// through it land in that copy; only the screen-tab handlers retarget it.
    /// </summary>
    private ProprietesEcran _CurrentDonneesEcran;
    private ProprietesEcran _TempDonneesEcran1 = new ProprietesEcran();
    /// <summary>
    /// Filled only for DoubleEcran projects; otherwise it stays a fresh instance that GetResult
    /// never reads back.
    /// </summary>
    private ProprietesEcran _TempDonneesEcran2 = new ProprietesEcran();

    private const int _AssistantColumnPanelWidth = 650;
    /// <summary>
    /// Last assistant returned by any transfer button; it stays null until a transfer happens and
    /// is consumed by GetResultAssistant.
    /// </summary>
    private Assistant _ResultAssistant = null;
    /// <summary>
    /// Cleared only around OnEditedRow's FireNeedSaveTo call, so any OnDataUpdated reached from
    /// there skips RefreshDataSource while the grid is still committing the edited row.
    /// </summary>
    bool _allowGridRefresh = true;
    #endregion

    #region Constructor
    public DefinitionEcranForm(Project projet, bool isOpenedForNewProject, bool isOpenedFromActions = false, AssistantParoi assistantAction = null)
    {
        InitializeComponent();
        _projet = projet;
        tabSelectionEcran.Visible = _projet.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
        _IsOpenedForNewProject = isOpenedForNewProject;
        _IsOpenedFromActions = isOpenedFromActions;
        // The working copies must be filled before _CurrentDonneesEcran is set and before anything
        // below reads it.
        _TempDonneesEcran1.CopyFrom(_projet.DonneesProjet1.ProprietesEcran);
        if (_projet.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            _TempDonneesEcran2.CopyFrom(_projet.DonneesProjet2.ProprietesEcran);
        AddValueUpdatedHandler(this, ValueUpdatedEvent);
        GuiTools.CreateRadioGroupFacteurBetaD(ctlValeurBetaD);
        // Set before the subscription below, so the sink is attached to the screen 1 copy.
        _CurrentDonneesEcran = _TempDonneesEcran1;
        // In action mode the panels are filled from the given assistant instead of from a grid
        // row.
        if (_IsOpenedFromActions && assistantAction != null)
            UpdateWizardsPanelsFromSource(assistantAction);

        IEventSink<ProprietesEcran> evSink = this;
        Tools.SubscribeSinkToSource(evSink, _CurrentDonneesEcran);

        // Grid binding, first display and panel sync happen only in normal mode, because action
        // mode works without a section list.
        if (!_IsOpenedFromActions)
        {
            ChargeGridEcranListControl(_CurrentDonneesEcran);
            OnDataUpdated(_CurrentDonneesEcran);
            UpdateWizardPanel();
        }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Writes the working copies back into the given project; screen 2 is copied only for a
    /// DoubleEcran project, matching the constructor.
    /// </summary>
    public void GetResult(Project projet)
    {
        projet.DonneesProjet1.ProprietesEcran.CopyFrom(_TempDonneesEcran1);
        if (projet.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            projet.DonneesProjet2.ProprietesEcran.CopyFrom(_TempDonneesEcran2);
    }

    /// <summary>
    /// Applies the stored transfer result to a section supplied by the caller; this also refreshes
    /// this form's grid and controls through UpdateSectionFromAssistant.
    /// </summary>
    public void GetResultAssistant(SectionEcran section)
    {
        UpdateSectionFromAssistant(section, _ResultAssistant);
    }

    /// <summary>
    /// KRea shows the section grid panel and the Supprimer button; other programs show the other
    /// panel, force the assistant area open and keep only the Rideau de palplanches tab.
    /// </summary>
    private void InitFormByProgram()
    {
        var isKReaProgram = Configuration.ProgramName == Configuration.EnumProgram.KRea;
        assistantKReaPanel.Visible = isKReaProgram;
        btnSupprimer.Visible = isKReaProgram;
        assistantPelviRenPanel.Visible = !isKReaProgram;

        if (!isKReaProgram)
        {
            // Appel à AfficheMasqueAssistant avec les valeurs correctes
            AfficheMasqueAssistant(true, _AssistantColumnPanelWidth, _AssistantColumnPanelWidth);
            ctlParoiContinueTab.PageVisible = false;
            ctlParoiCompositeTab.PageVisible = false;
            ctlRideauPalplanchesTab.PageVisible = true;
            // The count is read once because each RemoveAt(0) shrinks the collection; walking it
            // by index instead would skip every other button.
            int count = ctlDefinitionEcranTabControl.CustomHeaderButtons.Count;
            for (int i = 0; i < count; i++)
            {
                ctlDefinitionEcranTabControl.CustomHeaderButtons.RemoveAt(0);
            }
        }
    }
    /// <summary>
    /// Toggles the assistant tab control and sets the button text with an arrow showing which way
    /// the next click goes; in action mode it also hides the left panel and the screen tabs, and
    /// the text has no arrow.
    /// </summary>
    private void AfficheMasqueAssistant(Boolean showAssistant, int assistantWidth, int assistantNewWidth)
    {
        if (showAssistant)
        {
            if (_IsOpenedFromActions)
            {
                ctlDefinitionEcranTabControl.Show();
                assistantPanel.Hide();
                tabSelectionEcran.Visible = false;
                btnAssistant.Text = Project.Localizer["DefinitionEcranForm.Control.btnAssistant", LocalizedGroup.Controls];
            }
            else
            {
                ctlDefinitionEcranTabControl.Visible = true;
                ctlDefinitionEcranTabControl.Show();
                btnAssistant.Text = $"<< {Project.Localizer["DefinitionEcranForm.Control.btnAssistant", LocalizedGroup.Controls]}";
            }
        }
        else
        {
            ctlDefinitionEcranTabControl.Hide();
            ctlDefinitionEcranTabControl.Visible = false;
            btnAssistant.Text = $"{Project.Localizer["DefinitionEcranForm.Control.btnAssistant", LocalizedGroup.Controls]} >>";
        }
    }
    /// <summary>
    /// Adds an empty section when the list is empty, so the grid always has at least one row and
    /// the model is changed by this call.
    /// </summary>
    private void ChargeGridEcranListControl(ProprietesEcran ecran)
    {
        if (ecran.Sections.Count == 0)
            ecran.Sections.Add(new SectionEcran());

        // The BindingList holds the same section objects but is a separate collection, so later
        // additions or removals in Sections appear in the grid only if they are also made here or
        // the grid is reloaded.
        var bindingList = new BindingList<SectionEcran>();
        foreach (var section in ecran.Sections)
        {
            bindingList.Add(section);
        }
        ctlEcranListControl.DataSource = bindingList;

        ctlEcranList.BeginSort();
        try
        {
            // A throwaway instance lets GetPropertyName give the Numero column name without a
            // string literal.
            SectionEcran donneesEcran = new SectionEcran();
            ctlEcranList.ClearSorting();
            ctlEcranList.Columns[donneesEcran.GetPropertyName(n => n.Numero)].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }
        finally
        {
            // EndSort sits in finally so the view is not left in sort-update mode if the column
            // lookup throws.
            ctlEcranList.EndSort();
        }
    }

    /// <summary>
    /// Returns the row object of the first selected handle, or null when nothing is selected or the
    /// handle maps to no row object.
    /// </summary>
    private SectionEcran GetSelectedSection()
    {
        int[] selectedRowHandles = ctlEcranList.GetSelectedRows();
        if (selectedRowHandles != null && selectedRowHandles.Length > 0)
        {
            if (ctlEcranList.GetRow(selectedRowHandles[0]) != null)
                return (SectionEcran)ctlEcranList.GetRow(selectedRowHandles[0]);
        }
        return null;
    }

    #endregion

    #region IEventSink implementation
    public void OnDataUpdated(ProprietesEcran source)
    {
        // IsFormLoading stays true while controls are filled, so ctlEcranList_FocusedRowChanged
        // ignores the changes this method causes.
        IsFormLoading = true;

        _CurrentDonneesEcran.CheckIntegrity();

        chkEnceinteCylindrique.Checked = _CurrentDonneesEcran.EnceinteCylindrique;
        // The Rigidite and Rayon columns are shown only when the screen is an EnceinteCylindrique.
        ctlColEcranRigidite.Visible = _CurrentDonneesEcran.EnceinteCylindrique;
        ctlColEcranRayon.Visible = _CurrentDonneesEcran.EnceinteCylindrique;

        btnCopyGeometry.Visible = _projet.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;
        kReaParoiContinuePanel.UpdateFromEnceinteCylindrique(chkEnceinteCylindrique.Checked);

        // Both labels show CoteTeteEcran; one sits on the KRea panel and the other on the panel
        // used by the other program.
        lblZt.SetValueFromSource(_CurrentDonneesEcran.CoteTeteEcran);
        lblZ0.SetValueFromSource(_CurrentDonneesEcran.CoteTeteEcran);
        // Hidden by default; only the KAS branch shows it again, for a selected section whose
        // sheet-pile assistant allows beta D modification.
        gbxValeurBetaD.Visible = false;

        if (Configuration.ProgramName == Configuration.EnumProgram.KAS)
        {
            SectionEcran section = GetSelectedSection();
            if (section != null)
            {
                lblZf.SetValueFromSource(section.CoteSection);
                lblEI.SetValueFromSource(section.ProduitInertieSection);

                if (section.AssistantParoi.AssistantParoiRideauPalplanche != null)
                {
                    txtSectionPalplanche.Text = section.AssistantParoi.AssistantParoiRideauPalplanche.Section;
                    gbxValeurBetaD.Visible = section.AssistantParoi.AssistantParoiRideauPalplanche.IsModificationBetaDAllowed;
                    chkAppliquerCoeffBetaD.Checked = _CurrentDonneesEcran.AppliquerModificationFacteurBetaD;
                    ctlValeurBetaD.Enabled = _CurrentDonneesEcran.AppliquerModificationFacteurBetaD;

                    // With no beta D stored, the first radio item is selected; OnSaveToData casts
                    // SelectedItem back to double, so a stored value must match an item for the
                    // round trip.
                    if (DataHelper.IsNullOrVoid(_CurrentDonneesEcran.BetaD))
                        ctlValeurBetaD.SelectedIndex = 0;
                    else
                        ctlValeurBetaD.SelectedItem = _CurrentDonneesEcran.BetaD.Value;
                }
            }
        }
        if (_allowGridRefresh)
            ctlEcranListControl.RefreshDataSource();
        if (_projet.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
        {
            // Both copies are checked whatever the current screen is, so each tab shows image 0
            // (ValidationOk) or 1 (ValidationKo) in the order set in the designer.
            tabSelectionEcran.TabPages[0].ImageIndex = _TempDonneesEcran1.CheckIntegrity() ? 0 : 1;
            tabSelectionEcran.TabPages[1].ImageIndex = _TempDonneesEcran2.CheckIntegrity() ? 0 : 1;
        }
        IsFormLoading = false;
    }

    public void OnSaveToData(ProprietesEcran source)
    {
        if (_IsOpenedFromActions)
            return;

        _CurrentDonneesEcran.EnceinteCylindrique = chkEnceinteCylindrique.Checked;

        // In KAS the lblZ0 value saved below is written last, so it overrides what lblZt gave
        // here.
        _CurrentDonneesEcran.CoteTeteEcran.SaveInputValue(lblZt.Text);

        if (Configuration.ProgramName == Configuration.EnumProgram.KAS)
        {
            _CurrentDonneesEcran.CoteTeteEcran.SaveInputValue(lblZ0.Text);

            SectionEcran section = GetSelectedSection();
            if (section != null)
            {
                section.CoteSection.SaveInputValue(lblZf.Text);
                _CurrentDonneesEcran.AppliquerModificationFacteurBetaD = chkAppliquerCoeffBetaD.Checked;
                if (ctlValeurBetaD.SelectedItem != null)
                    _CurrentDonneesEcran.BetaD.SaveInputValue(((double)ctlValeurBetaD.SelectedItem).ToString(CultureInfo.CurrentCulture));
            }
        }

        // Sorting reorders only the model list; the grid keeps its own BindingList and its Numero
        // sort.
        _CurrentDonneesEcran.Sections.Sort((a, b) => SectionEcran.CompareSectionsByCote(_projet, a, b));
        OnDataUpdated(_CurrentDonneesEcran);
    }

    public void OnShallUnsubscribe(ProprietesEcran ecran)
    {
        Tools.UnSubscribeSinkFromSource(this, ecran);
    }
    #endregion

    #region GUI events
    private void btnAssistant_Click(object sender, EventArgs e)
    {
        if (ctlDefinitionEcranTabControl.Visible)
            AfficheMasqueAssistant(false, _AssistantColumnPanelWidth, 0);
        else
            AfficheMasqueAssistant(true, _AssistantColumnPanelWidth, _AssistantColumnPanelWidth);
    }
    /// <summary>
    /// Deletes the last remaining section only after a warning refuses it; otherwise the row is
    /// removed from the grid and the section from the model, because they are separate collections.
    /// </summary>
    private void btnSupprimer_Click(object sender, EventArgs e)
    {
        var section = GetSelectedSection();
        if (section == null)
            return;

        if (_CurrentDonneesEcran.Sections.Count > 1)
        {
            ctlEcranList.DeleteRow(ctlEcranList.FocusedRowHandle);
            _CurrentDonneesEcran.Sections.Remove(section);
            FireNeedSaveTo();
        }
        else
            Customizer.ShowMessageBox(Project.Localizer["DefinitionEcranForm.SuppressionDerniereSection", LocalizedGroup.Message], MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    private void btnAnnulerQuitter_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// On a DoubleEcran project the first tab's button only moves to the second tab, whose
    /// page-change handler rebinds the grid; from the second tab, or on a single screen, it saves,
    /// validates every copy and closes with OK only when all pass.
    /// </summary>
    private void btnValiderQuitter_Click(object sender, EventArgs e)
    {
        if (_projet.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && tabSelectionEcran.SelectedTabPageIndex == 0)
        {
            tabSelectionEcran.SelectedTabPageIndex = 1;

        }
        else
        {
            OnSaveToData(_CurrentDonneesEcran);
            bool result = _TempDonneesEcran1.CheckIntegrity();
            if (_projet.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                result = result && _TempDonneesEcran2.CheckIntegrity();
            if (result)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On failure the form stays open and the display, including the tab validation
                // images, is refreshed.
                OnDataUpdated(_CurrentDonneesEcran);
            }
        }
    }
    #endregion

    #region GridEcranList
    /// <summary>
    /// Delete is handled only outside cell editing, so the key still deletes text inside an editor.
    /// </summary>
    private void ctlEcranListControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        if (e.KeyCode == Keys.Delete && !ctlEcranList.IsEditing)
        {
            ctlEcranListControl.DeleteSelectedLineAndUpdateModel(_CurrentDonneesEcran.Sections, Project.Localizer["DefinitionEcranForm.SuppressionDerniereSection", LocalizedGroup.Message]);

            FireNeedSaveTo();
        }
    }
    private void DefinitionEcranForm_Load(object sender, EventArgs e)
    {
        // Normal mode starts with the assistant collapsed and action mode with it open;
        // InitFormByProgram then may force it open for non-KRea programs.
        if (!_IsOpenedFromActions)
            AfficheMasqueAssistant(false, _AssistantColumnPanelWidth, 0);
        else
            AfficheMasqueAssistant(true, _AssistantColumnPanelWidth, _AssistantColumnPanelWidth);
        InitFormByProgram();

        ctlEcranList.AddDataColumnsHeaderUnit(new SectionEcran());

        // OnEditedRow is passed as the callback for committed row edits.
        ctlEcranListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None, true, _CurrentDonneesEcran, OnEditedRow);
        // The form always starts on screen 1, so that copy's flag sets up the panel.
        kReaParoiContinuePanel.UpdateFromEnceinteCylindrique(_TempDonneesEcran1.EnceinteCylindrique);
    }

    /// <summary>
    /// A row typed into the grid's new item row exists only in the BindingList, so it is added to
    /// the model here before being checked against the project.
    /// </summary>
    private void OnEditedRow(Object editedLine)
    {
        SectionEcran selectedSection = (SectionEcran)(editedLine);
        if (!_CurrentDonneesEcran.Sections.Contains(selectedSection))
            _CurrentDonneesEcran.Sections.Add(selectedSection);

        selectedSection.CheckIntegrity(_CurrentDonneesEcran.ParentDonneesProjet.ParentProject);

        _allowGridRefresh = false;
        FireNeedSaveTo();
        _allowGridRefresh = true;
    }

    private void UpdateSelectedSectionFromAssistant(Assistant usedAssistant)
    {
        var section = GetSelectedSection();

        UpdateSectionFromAssistant(section, usedAssistant);
    }

    /// <summary>
    /// Does nothing when no section is given; otherwise it stores the assistant on the section and
    /// copies values that depend on the assistant type.
    /// </summary>
    private void UpdateSectionFromAssistant(SectionEcran section, Assistant usedAssistant)
    {
        if (section == null)
            return;

        section.AssistantParoi.UpdateFromAssistant(usedAssistant);

        if (usedAssistant is AssistantParoiRideauPalplanche)
        {
            var assistantParoiRideauPalplanche = (AssistantParoiRideauPalplanche)usedAssistant;
            section.PoidsSurfaciqueSection.CopyFrom(assistantParoiRideauPalplanche.PoidsSurfacique);
            section.ProduitInertieSection.CopyFrom(assistantParoiRideauPalplanche.EI);
        }
        else if (usedAssistant is AssistantParoiComposite)
            section.ProduitInertieSection.CopyFrom(((AssistantParoiComposite)usedAssistant).ProduitInertieMoyenEcran);
        else if (usedAssistant is AssistantParoiContinue)
        {
            var assistantParoiContinue = (AssistantParoiContinue)usedAssistant;
            // With the deviation option, every section of the current screen is replaced, not only
            // the given one: one new section per deviation result line, each holding its own copy
            // of the assistant, and the head cote set from z0.
            if (assistantParoiContinue.OptionDeviation)
            {
                _CurrentDonneesEcran.Sections.Clear();
                List<AssistantDeviationResultLine> records = assistantParoiContinue.CalculSousSectionsDeviation(_projet.ProjectOptions.TypeProjetCotesProfondeurs);

                _CurrentDonneesEcran.CoteTeteEcran.Value = assistantParoiContinue.z0.Value;
                foreach (var record in records)
                {
                    var newSection = new SectionEcran
                    {
                        ProduitInertieSection = { Value = assistantParoiContinue.ProduitInertie.Value },
                        RigiditeCylindriqueSection = { Value = record.Rc.Value },
                        RayonSection = { Value = record.R.Value },
                        CoteSection = { Value = record.zb.Value },
                        PoidsSurfaciqueSection = { Value = record.w.Value }
                    };
                    newSection.AssistantParoi.AssistantParoiContinue = new AssistantParoiContinue();
                    newSection.AssistantParoi.AssistantParoiContinue.CopyFrom(assistantParoiContinue);
                    _CurrentDonneesEcran.Sections.Add(newSection);
                }
                // The grid is reloaded because the model list was rebuilt and the old BindingList
                // still holds the removed sections.
                ChargeGridEcranListControl(_CurrentDonneesEcran);
            }
            else
            {
                section.ProduitInertieSection.CopyFrom(assistantParoiContinue.ProduitInertie);
                // Cylindrical rigidity and radius are copied only for a cylindrical enclosure with
                // a rigidity value; otherwise the section keeps its own values.
                if (assistantParoiContinue.IsEnceinteCylindrique && !DataHelper.IsNullOrVoid(assistantParoiContinue.RigiditeCylindrique))
                {
                    section.RigiditeCylindriqueSection.CopyFrom(assistantParoiContinue.RigiditeCylindrique);
                    section.RayonSection.CopyFrom(assistantParoiContinue.RayonEnceinteCylindrique);
                }
            }
        }

        ctlEcranListControl.RefreshDataSource();
        OnDataUpdated(_CurrentDonneesEcran);
    }


    /// <summary>
    /// Focus changes made while the form fills its controls are ignored, so the panels are not
    /// reloaded partway through.
    /// </summary>
    private void ctlEcranList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        if (!IsFormLoading)
            UpdateWizardPanel();
    }
    private void UpdateWizardPanel()
    {
        var section = GetSelectedSection();

        if (section != null)
            UpdateWizardsPanelsFromSource(section.AssistantParoi);
    }
    /// <summary>
    /// In action mode, a source without a ParoiContinue assistant gets a copy of the first
    /// section's, so that panel opens prefilled; this changes the source object.
    /// </summary>
    private void UpdateWizardsPanelsFromSource(AssistantParoi source)
    {
        IsFormLoading = true;
        if (_IsOpenedFromActions && source.AssistantParoiContinue == null)
        {
            if (_CurrentDonneesEcran.Sections.Count > 0 && _CurrentDonneesEcran.Sections[0].AssistantParoi?.AssistantParoiContinue != null)
            {
                source.AssistantParoiContinue = new AssistantParoiContinue();
                source.AssistantParoiContinue.CopyFrom(_CurrentDonneesEcran.Sections[0].AssistantParoi.AssistantParoiContinue);
            }
        }

        kReaParoiContinuePanel.UpdatePanelFromSource(source.AssistantParoiContinue, _CurrentDonneesEcran.EnceinteCylindrique, _IsOpenedFromActions);
        kReaParoiCompositePanel.UpdatePanelFromSource(source.AssistantParoiComposite);
        kReaPilesPanel.UpdatePanelFromSource(source.AssistantParoiRideauPalplanche);

        // Tab precedence: Rideau de palplanches over composite over continue, each chosen only
        // when its assistant exists and its page is visible.
        ctlDefinitionEcranTabControl.SelectedTabPage = ctlParoiContinueTab;
        if (source.AssistantParoiComposite != null && ctlParoiCompositeTab.PageVisible)
            ctlDefinitionEcranTabControl.SelectedTabPage = ctlParoiCompositeTab;

        if (source.AssistantParoiRideauPalplanche != null && ctlRideauPalplanchesTab.PageVisible)
            ctlDefinitionEcranTabControl.SelectedTabPage = ctlRideauPalplanchesTab;
        IsFormLoading = false;
    }

    /// <summary>
    /// A click retargets the current copy without rebinding the grid; only the page-change handler
    /// below reloads the section list.
    /// </summary>
    private void tabSelectionEcran_Click(object sender, EventArgs e)
    {
        _CurrentDonneesEcran = tabSelectionEcran.SelectedTabPageIndex == 0 ? _TempDonneesEcran1 : _TempDonneesEcran2;
        OnDataUpdated(_CurrentDonneesEcran);
        var section = GetSelectedSection();
        if (section != null)
            UpdateWizardsPanelsFromSource(section.AssistantParoi);
    }
    private void tabSelectionEcran_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
        _CurrentDonneesEcran = tabSelectionEcran.SelectedTabPageIndex == 0 ? _TempDonneesEcran1 : _TempDonneesEcran2;
        ChargeGridEcranListControl(_CurrentDonneesEcran);
        OnDataUpdated(_CurrentDonneesEcran);
        var section = GetSelectedSection();
        if (section != null)
            UpdateWizardsPanelsFromSource(section.AssistantParoi);
    }
    private void btnCopyGeometry_Click(object sender, EventArgs e)
    {
        string ressourceKey;
        Project.EnumEcran destination;
        Project.EnumEcran source;
        // The copy always goes into the screen being viewed: tab 0 receives screen 2's data and
        // tab 1 receives screen 1's.
        if (tabSelectionEcran.SelectedTabPageIndex == 0)
        {
            ressourceKey = "DefinitionCouchesSolForm.CopyGeometry2to1";
            source = Project.EnumEcran.Ecran2;
            destination = Project.EnumEcran.Ecran1;
        }
        else
        {
            ressourceKey = "DefinitionCouchesSolForm.CopyGeometry1to2";
            source = Project.EnumEcran.Ecran1;
            destination = Project.EnumEcran.Ecran2;
        }

        if (Customizer.ShowMessageBox(Project.Localizer[ressourceKey, LocalizedGroup.Textes], MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
        {
            CopyGeometry(source, destination);
            // The grid is reloaded because CopyFrom replaced the current copy's data.
            ChargeGridEcranListControl(_CurrentDonneesEcran);
            OnDataUpdated(_CurrentDonneesEcran);
        }
    }

    private void CopyGeometry(Project.EnumEcran source, Project.EnumEcran destination)
    {
        var sourceProprietes = source == Project.EnumEcran.Ecran1 ? _TempDonneesEcran1 : _TempDonneesEcran2;
        var destinationProprietes = destination == Project.EnumEcran.Ecran1 ? _TempDonneesEcran1 : _TempDonneesEcran2;
        // A source that fails its integrity check is not copied, and a message explains why.
        if (!sourceProprietes.CheckIntegrity())
        {
            Customizer.ShowMessageBox(Project.Localizer["DefinitionCouchesSolForm.CopyGemotetryImpossible", LocalizedGroup.Message], MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        else
            destinationProprietes.CopyFrom(sourceProprietes);
    }

    /// <summary>
    /// Writes the composite result into the selected section, keeps it for GetResultAssistant and,
    /// in action mode, closes with OK.
    /// </summary>
    private void kReaParoiCompositePanel_OnTransferButtonClick(object sender, EventArgs e)
    {
        var assistantParoiComposite = kReaParoiCompositePanel.GetResults();
        this.UpdateSelectedSectionFromAssistant(assistantParoiComposite);
        _ResultAssistant = assistantParoiComposite;

        if (_IsOpenedFromActions)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// Same flow for the continuous result; with the deviation option this rebuilds all sections of
    /// the current screen.
    /// </summary>
    private void kReaParoiContinuePanel_OnTransferButtonClick(object sender, EventArgs e)
    {
        var assistantParoiContinue = kReaParoiContinuePanel.GetResults();
        this.UpdateSelectedSectionFromAssistant(assistantParoiContinue);
        _ResultAssistant = assistantParoiContinue;

        if (_IsOpenedFromActions)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// Same flow for the sheet-pile result, which also sets the section's surface weight and EI.
    /// </summary>
    private void kReaPilesPanel_OnTransferButtonClick(object sender, EventArgs e)
    {
        var assistantParoiRideauPalplanche = kReaPilesPanel.GetResults();
        this.UpdateSelectedSectionFromAssistant(assistantParoiRideauPalplanche);
        _ResultAssistant = assistantParoiRideauPalplanche;

        if (_IsOpenedFromActions)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
    private void btnAjouterSection_Click(object sender, EventArgs e)
    {
        // Works only when the grid is bound to the BindingList built by
        // ChargeGridEcranListControl.
        if (ctlEcranListControl.DataSource is BindingList<SectionEcran> bindingList)
        {
            var newSection = new SectionEcran();
            newSection.CoteSection.InputString = string.Empty;
            newSection.ProduitInertieSection.InputString = string.Empty;
            newSection.PoidsSurfaciqueSection.InputString = string.Empty;

            if (_CurrentDonneesEcran.EnceinteCylindrique)
            {
                newSection.RayonSection.SetValue(null);
                newSection.RigiditeCylindriqueSection.SetValue(null);
            }

            // Numero is the count before adding, so with three sections the new one gets 3.
            newSection.Numero = _CurrentDonneesEcran.Sections.Count;

            _CurrentDonneesEcran.Sections.Add(newSection);
            // The section is added to both the model and the bound list because they are separate
            // collections.
            bindingList.Add(newSection);

            OnDataUpdated(_CurrentDonneesEcran);
        }
    }
    private void btnSupprimerSection_Click(object sender, EventArgs e)
    {
        // Uses the same grid helper as the Delete key, which receives the model list and the
        // message shown when only one section remains.
        ctlEcranListControl.DeleteSelectedLineAndUpdateModel(_CurrentDonneesEcran.Sections, Project.Localizer["DefinitionEcranForm.SuppressionDerniereSection", LocalizedGroup.Message]);
        FireNeedSaveTo();
    }


    #endregion
}
