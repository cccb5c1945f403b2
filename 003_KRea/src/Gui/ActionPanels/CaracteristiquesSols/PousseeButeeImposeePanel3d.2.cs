/*
 * Edits a 3D imposed-pressure action through a WinForms panel. A DevExpress grid of pressure
 * points sits on top of the action's PointsPressionImposees list, next to three
 * Automatique/Imposée radio groups, a wall combo and a side selector. The constructor builds the
 * controls, subscribes the panel to the action and pushes the model into the controls through
 * InitPanel, ChargeControls and then OnDataUpdated. OnSaveToData copies the control values back
 * into the action. Grid edits, paste, imports, clear and delete change the action's list directly
 * and then call FireNeedSaveTo. IsPanelLoading is raised around programmatic control updates.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms.Enums;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace KRea.Gui.ActionPanels.CaracteristiquesSols;

public class PousseeButeeImposeePanel3d : ActionPanel, IEventSink<KReaAction>, IEventSinkBase
{
    /// <summary>
    /// The action being edited. Its PointsPressionImposees list is the model, and the grid's
    /// BindingList holds the same point objects in a separate list.
    /// </summary>
    private readonly ActionPousseeButeeImposee3d _currentAction;

    private KReaGroupBox gbxZoneAction;

    private TableLayoutPanel tableLayoutPanel1;

    private TableLayoutPanel tableLayoutPanel6;

    private KReaLabel txtChoixEcran;

    private KReaComboBox cmbListEcrans;

    private KReaRadioButton ctlCoteParoiRadio;

    private KReaGroupBox gbxPousseeButeeImposee;

    private KReaButton btnSupprimerPression;

    private KReaButton btnAjouterPression;

    private KReaButton btnImportTalrenPb;

    private KReaButton btnImportTalrenPa;

    private KReaButton btnCopyToClipboard;

    private KReaButton btnClearAll;

    private KReaLabel lblPousseeLimite;

    private KReaRadioButton ctlPousseeImposee;

    private KReaLabel lblButeeLimite;

    private KReaRadioButton ctlButeeImposee;

    private KReaLabel lblPressionRepos;

    private KReaRadioButton ctlPressionRepos;

    private KReaDataGridControl ctlPointsListControl;

    private GridView ctlPointsList;

    private GridColumn ctlColNumeroPoint;

    private GridColumn ctlColNiveauPoint;

    private GridColumn ctlColPousseeImposee;

    private GridColumn ctlColButeeImposee;

    private GridColumn ctlColPressionRepos;

    private GridView gridView1;

    /// <summary>
    /// Set false only while OnEditedRow calls FireNeedSaveTo. If OnDataUpdated runs during that
    /// call, it skips rebuilding and re-sorting the grid under the row that is being committed.
    /// </summary>
    private bool _allowGridRefresh = true;

    private IContainer components = null;

    /// <summary>
    /// InitializeComponent must come first because every later step touches controls.
    /// _currentAction must be set before InitPanel because ChargeControls and OnDataUpdated read
    /// it.
    /// </summary>
    public PousseeButeeImposeePanel3d(ActionPousseeButeeImposee3d actionPousseeButeeImposee)
    {
        InitializeComponent();
        _currentAction = actionPousseeButeeImposee;
        Tools.SubscribeSinkToSource(this, actionPousseeButeeImposee);
        AddValueUpdatedHandler(this, ValueUpdatedEvent);
        InitPanel(actionPousseeButeeImposee);
    }

    public override void LocalizerPostTreatment()
    {
        base.LocalizerPostTreatment();
        // A blank PointPressionsImposees serves as the sample object for adding units to the data
        // column headers.
        ctlPointsList.AddDataColumnsHeaderUnit(new PointPressionsImposees(), 5);
    }

    /// <summary>
    /// The wall combo is filled before OnDataUpdated so that setting SelectedItemValue to
    /// NumeroEcran can match an existing entry.
    /// </summary>
    private void InitPanel(KReaAction source)
    {
        GuiTools.CreateWallComboBoxFromStructure(Project.ActiveProject.Structure3D, cmbListEcrans, autoSetSelection: true);
        ChargeControls(source);
        OnDataUpdated(source);
    }

    /// <summary>
    /// IsPanelLoading stays true while the controls are built, so handlers that test it, such as
    /// the two import buttons, return early.
    /// </summary>
    private void ChargeControls(KReaAction source)
    {
        base.IsPanelLoading = true;
        // Registers OnEditedRow as the grid's callback for each committed row.
        ctlPointsListControl.InitGrid(DrawFocusRectStyle.RowFocus, true, _currentAction, OnEditedRow);
        GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, _currentAction.GetNumEcran());
        GuiTools.CreateRadioGroupFromEnum(typeof(EnumModeDefinitionPressionImposee), ctlPressionRepos);
        GuiTools.CreateRadioGroupFromEnum(typeof(EnumModeDefinitionPressionImposee), ctlButeeImposee);
        GuiTools.CreateRadioGroupFromEnum(typeof(EnumModeDefinitionPressionImposee), ctlPousseeImposee);
        ChargeGridListControl();
        base.IsPanelLoading = false;
    }

    /// <summary>
    /// A row created from the grid's new-item row exists only in the BindingList, so it is added to
    /// the action's list here. The Contains test stops an already-known row from being added twice.
    /// </summary>
    private void OnEditedRow(object editedLine)
    {
        PointPressionsImposees item = (PointPressionsImposees)editedLine;
        if (!_currentAction.PointsPressionImposees.Contains(item))
        {
            _currentAction.PointsPressionImposees.Add(item);
        }
        item.CheckIntegrity(_currentAction);
        _allowGridRefresh = false;
        FireNeedSaveTo();
        _allowGridRefresh = true;
    }

    /// <summary>
    /// Rebuilds the grid source from the action's list. An empty list first gets one blank point,
    /// so the grid never shows zero rows. The BindingList holds the same objects, so cell edits
    /// change the action's points. Adding a row to the BindingList does not add it to the action's
    /// list, which is why OnEditedRow and btnAjouterPression_Click add to both.
    /// </summary>
    private void ChargeGridListControl()
    {
        if (_currentAction.PointsPressionImposees.Count == 0)
        {
            _currentAction.PointsPressionImposees.Add(new PointPressionsImposees());
        }
        BindingList<PointPressionsImposees> bindingList = new BindingList<PointPressionsImposees>();
        foreach (PointPressionsImposees item in _currentAction.PointsPressionImposees)
        {
            bindingList.Add(item);
        }
        // Lets the grid's new-item row create points through the parameterless constructor.
        bindingList.AllowNew = true;
        ctlPointsListControl.DataSource = bindingList;
    }

    /// <summary>
    /// Any exception thrown by GetRow or by the cast is swallowed and the method returns null.
    /// </summary>
    private static PointPressionsImposees GetSelectedPoint(GridView view)
    {
        PointPressionsImposees result = null;
        try
        {
            result = (PointPressionsImposees)view.GetRow(view.FocusedRowHandle);
        }
        catch
        {
        }
        return result;
    }

    /// <summary>
    /// Pushes the model into the controls. CheckIntegrity runs first so the controls show the
    /// checked values. Each boolean flag maps to Imposee when true and to Automatique when false.
    /// </summary>
    public override void OnDataUpdated(KReaAction actionSource)
    {
        base.OnDataUpdated(actionSource);
        base.IsPanelLoading = true;
        _currentAction.CheckIntegrity();
        ctlCoteParoiRadio.SelectedItem = _currentAction.CoteApplication;
        ctlPressionRepos.SelectedItem = (_currentAction.IsPressionsReposImposees ? EnumModeDefinitionPressionImposee.Imposee : EnumModeDefinitionPressionImposee.Automatique);
        ctlPousseeImposee.SelectedItem = (_currentAction.IsPousseeLimiteImposee ? EnumModeDefinitionPressionImposee.Imposee : EnumModeDefinitionPressionImposee.Automatique);
        ctlButeeImposee.SelectedItem = (_currentAction.IsButeeLimiteImposee ? EnumModeDefinitionPressionImposee.Imposee : EnumModeDefinitionPressionImposee.Automatique);
        cmbListEcrans.SelectedItemValue = _currentAction.NumeroEcran;
        GuiTools.UpdateControlsIfFormEmpty(this);
        // Runs after the three radio groups are set, because it unboxes their SelectedItem and
        // would throw if any of them were null.
        AfficheMasqueControl(_currentAction);
        if (_allowGridRefresh)
        {
            ctlPointsListControl.RefreshDataSource();
            // Sorts by the first column, Numero, in ascending order.
            ctlPointsList.Columns[0].SortOrder = ColumnSortOrder.Ascending;
        }
        base.IsPanelLoading = false;
    }

    /// <summary>
    /// Each pressure column is visible only when its mode is Imposee. The grid and all six buttons
    /// are visible when at least one mode is Imposee. For example, with all three modes on
    /// Automatique, the grid and buttons are hidden.
    /// </summary>
    private void AfficheMasqueControl(KReaAction source)
    {
        GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, _currentAction.GetNumEcran());
        ctlColPressionRepos.Visible = (EnumModeDefinitionPressionImposee)ctlPressionRepos.SelectedItem == EnumModeDefinitionPressionImposee.Imposee;
        ctlColButeeImposee.Visible = (EnumModeDefinitionPressionImposee)ctlButeeImposee.SelectedItem == EnumModeDefinitionPressionImposee.Imposee;
        ctlColPousseeImposee.Visible = (EnumModeDefinitionPressionImposee)ctlPousseeImposee.SelectedItem == EnumModeDefinitionPressionImposee.Imposee;
        ctlPointsListControl.Visible = ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible;
        btnClearAll.Visible = ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible;
        btnCopyToClipboard.Visible = ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible;
        btnImportTalrenPb.Visible = ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible;
        btnImportTalrenPa.Visible = ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible;
        btnAjouterPression.Visible = ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible;
        btnSupprimerPression.Visible = ctlColPressionRepos.Visible || ctlColButeeImposee.Visible || ctlColPousseeImposee.Visible;
    }

    /// <summary>
    /// Copies the controls into the action. Each value is written only when its control has a
    /// selection, so an empty control leaves the model value unchanged.
    /// </summary>
    public override void OnSaveToData(KReaAction actionSource)
    {
        base.OnSaveToData(actionSource);
        _currentAction.ErrorMessages.Clear();
        if (ctlPressionRepos.SelectedItem != null)
        {
            _currentAction.IsPressionsReposImposees = (EnumModeDefinitionPressionImposee)ctlPressionRepos.SelectedItem == EnumModeDefinitionPressionImposee.Imposee;
        }
        if (ctlButeeImposee.SelectedItem != null)
        {
            _currentAction.IsButeeLimiteImposee = (EnumModeDefinitionPressionImposee)ctlButeeImposee.SelectedItem == EnumModeDefinitionPressionImposee.Imposee;
        }
        if (ctlPousseeImposee.SelectedItem != null)
        {
            _currentAction.IsPousseeLimiteImposee = (EnumModeDefinitionPressionImposee)ctlPousseeImposee.SelectedItem == EnumModeDefinitionPressionImposee.Imposee;
        }
        if (ctlCoteParoiRadio.SelectedItem != null)
        {
            _currentAction.CoteApplication = (EnumCoteParoi)ctlCoteParoiRadio.SelectedItem;
        }
        if (cmbListEcrans.SelectedItemValue != null)
        {
            // Unboxing requires the combo value to be a boxed int.
            _currentAction.NumeroEcran = (int)cmbListEcrans.SelectedItemValue;
        }
    }

    public void OnShallUnsubscribe(KReaAction actionSource)
    {
        Tools.UnSubscribeSinkFromSource(this, actionSource);
    }

    /// <summary>
    /// Delete acts only when no cell editor is open, so Delete inside an editor still edits text.
    /// The localized message is passed for the case where the last line would be removed.
    /// </summary>
    private void ctlPointsListControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        if (e.KeyCode == Keys.Delete && !ctlPointsList.IsEditing)
        {
            ctlPointsListControl.DeleteSelectedLineAndUpdateModel(_currentAction.PointsPressionImposees, Project.Localizer["CommonErrors.SuppressionDerniereLigne"]);
            FireNeedSaveTo();
        }
    }

    private void btnClearAll_Click(object sender, EventArgs e)
    {
        // After Clear, ChargeGridListControl re-adds one blank point, so the list ends up with a
        // single empty point.
        _currentAction.PointsPressionImposees.Clear();
        ChargeGridListControl();
        FireNeedSaveTo();
    }

    /// <summary>
    /// Handles Ctrl+V by writing tab-separated clipboard text into the cells to the right of and
    /// below the focused cell. The text is then reloaded into the grid and saving is requested. Any
    /// exception is logged rather than raised.
    /// </summary>
    private void ctlPointsListControl_ProcessGridKey(object sender, KeyEventArgs e)
    {
        try
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                string text = Clipboard.GetText();
                string[] lines = text.Replace("\r\n", "\n").Split('\n');
                GridView gridView = (GridView)ctlPointsListControl.FocusedView;
                // A negative handle, such as the new-item row, starts the paste just after the
                // last point. Otherwise the row handle is used directly as an index into the
                // action's list.
                int focusedRowHandle = gridView.FocusedRowHandle < 0 ? _currentAction.PointsPressionImposees.Count : gridView.FocusedRowHandle;
                int iCol = gridView.FocusedColumn.VisibleIndex;
                // The element after the final newline is not pasted. For "1\t2\n3\t4\n" the split
                // gives three elements, and two rows are written.
                for (int i = 0; i < lines.Length - 1; i++)
                {
                    string[] oneLine = lines[i].Split('\t');
                    // Cells beyond the last visible column are dropped. For example, with 5
                    // visible columns, focus at index 3 and a line of 4 cells, only 2 cells are
                    // written.
                    int iColMax = ((gridView.VisibleColumns.Count - iCol < oneLine.Length) ? (gridView.VisibleColumns.Count - iCol) : oneLine.Length);
                    for (int j = 0; j < iColMax; j++)
                    {
                        AddData(focusedRowHandle + i, gridView.VisibleColumns[j + iCol].FieldName, oneLine[j]);
                    }
                }
                e.SuppressKeyPress = true;
                e.Handled = true;
                ChargeGridListControl();
                FireNeedSaveTo();
            }
        }
        catch (Exception ex)
        {
            ExceptionManager.ManageException(ex, LogLevel.ERROR);
        }
    }

    /// <summary>
    /// A row at or past the list's end gets a new point, which is appended after its value is set.
    /// For example, with Count=3, the first cell for row 3 creates and adds point 3, and the next
    /// cell of that row finds the point at index 3. A field name that matches none of the four
    /// Input* names sets nothing, and a new point is still added.
    /// </summary>
    private void AddData(int row, string fieldName, string data)
    {
        PointPressionsImposees pointPressionsImposees = ((row >= _currentAction.PointsPressionImposees.Count) ? new PointPressionsImposees() : _currentAction.PointsPressionImposees[row]);
        if (fieldName == "InputNiveau")
        {
            pointPressionsImposees.Niveau.SaveInputValue(data);
        }
        if (fieldName == "InputPressionReposImposee")
        {
            pointPressionsImposees.PressionReposImposee.SaveInputValue(data);
        }
        if (fieldName == "InputButeeLimiteImposee")
        {
            pointPressionsImposees.ButeeLimiteImposee.SaveInputValue(data);
        }
        if (fieldName == "InputPousseeLimiteImposee")
        {
            pointPressionsImposees.PousseeLimiteImposee.SaveInputValue(data);
        }
        _currentAction.CheckIntegrity();
        if (!_currentAction.PointsPressionImposees.Contains(pointPressionsImposees))
        {
            _currentAction.PointsPressionImposees.Add(pointPressionsImposees);
        }
        pointPressionsImposees.CheckIntegrity(_currentAction);
    }

    private void btnCopyToClipboard_Click(object sender, EventArgs e)
    {
        ctlPointsListControl.ExportAllToClipboard();
    }

    /// <summary>
    /// Splits on '\n' only and drops empty entries, so a line may keep a trailing '\r'. Returns
    /// null when the clipboard holds no text.
    /// </summary>
    private string[] GetClipBoardContent()
    {
        if (Clipboard.ContainsText(TextDataFormat.Text))
        {
            return Clipboard.GetText(TextDataFormat.Text).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
        return null;
    }

    /// <summary>
    /// Imports a limit-passive (butée) diagram from clipboard lines. At least two lines are
    /// required. A first line of "pa", after trimming and case folding, asks for confirmation
    /// because it marks the other diagram. A "pa" or "pb" header is removed, and any other first
    /// line is kept as data. The import returns the number of invalid points, which is reported
    /// when above zero. A FormatException shows the bad-format message, and any other exception is
    /// logged.
    /// </summary>
    private void btnImportTalrenPb_Click(object sender, EventArgs e)
    {
        if (base.IsPanelLoading)
        {
            return;
        }
        try
        {
            string[] clipBoardContent = GetClipBoardContent();
            if (clipBoardContent == null || clipBoardContent.Length < 2)
            {
                Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.NothingToImport"]);
                return;
            }
            if (clipBoardContent[0].Trim().ToLower() == "pa" && Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.ImportBadDiagramConfirmation"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            List<string> list = clipBoardContent.ToList();
            if (clipBoardContent[0].Trim().ToLower() == "pa" || clipBoardContent[0].Trim().ToLower() == "pb")
            {
                list.RemoveAt(0);
            }
            int nbInvalidPoints = _currentAction.ImportDiagramFromString(list, PointPressionsImposees.EnumDataPBImposee.ButeeLimite);
            if (nbInvalidPoints > 0)
            {
                Customizer.ShowMessageBox(string.Format(Project.Localizer["PousseeButeeImposeePanel.IgnoredPoints"], nbInvalidPoints));
            }
            ChargeGridListControl();
            FireNeedSaveTo();
        }
        catch (FormatException)
        {
            Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.BadFormat"]);
        }
        catch (Exception ex)
        {
            ExceptionManager.ManageException(ex, LogLevel.ERROR);
        }
    }

    /// <summary>
    /// Mirrors btnImportTalrenPb_Click for the limit-active (poussée) diagram. Here a "pb" first
    /// line is the one that asks for confirmation.
    /// </summary>
    private void btnImportTalrenPa_Click(object sender, EventArgs e)
    {
        if (base.IsPanelLoading)
        {
            return;
        }
        try
        {
            string[] clipBoardContent = GetClipBoardContent();
            if (clipBoardContent == null || clipBoardContent.Length < 2)
            {
                Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.NothingToImport"]);
                return;
            }
            if (clipBoardContent[0].Trim().ToLower() == "pb" && Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.ImportBadDiagramConfirmation"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            List<string> list = clipBoardContent.ToList();
            if (clipBoardContent[0].Trim().ToLower() == "pa" || clipBoardContent[0].Trim().ToLower() == "pb")
            {
                list.RemoveAt(0);
            }
            int nbInvalidPoints = _currentAction.ImportDiagramFromString(list, PointPressionsImposees.EnumDataPBImposee.PousseeLimite);
            if (nbInvalidPoints > 0)
            {
                Customizer.ShowMessageBox(string.Format(Project.Localizer["PousseeButeeImposeePanel.IgnoredPoints"], nbInvalidPoints));
            }
            ChargeGridListControl();
            FireNeedSaveTo();
        }
        catch (FormatException)
        {
            Customizer.ShowMessageBox(Project.Localizer["PousseeButeeImposeePanel.BadFormat"]);
        }
        catch (Exception ex)
        {
            ExceptionManager.ManageException(ex, LogLevel.ERROR);
        }
    }

    /// <summary>
    /// The new point goes into both the action's list and the BindingList, since they are separate
    /// lists. OnDataUpdated then refreshes and re-sorts the grid.
    /// </summary>
    private void btnAjouterPression_Click(object sender, EventArgs e)
    {
        if (ctlPointsListControl.DataSource is BindingList<PointPressionsImposees> bindingList)
        {
            PointPressionsImposees pointPressionsImposees = new PointPressionsImposees();
            _currentAction.PointsPressionImposees.Add(pointPressionsImposees);
            bindingList.Add(pointPressionsImposees);
            OnDataUpdated(_currentAction);
        }
    }

    /// <summary>
    /// Same deletion as the Delete key, but it runs whether or not a cell is being edited.
    /// </summary>
    private void btnSupprimerPression_Click(object sender, EventArgs e)
    {
        ctlPointsListControl.DeleteSelectedLineAndUpdateModel(_currentAction.PointsPressionImposees, Project.Localizer["CommonErrors.SuppressionDerniereLigne"]);
        FireNeedSaveTo();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. Grid column FieldNames bind to the Input* properties that AddData matches
    /// on paste, and the grid's ProcessGridKey and PreviewKeyDown events are wired to their
    /// handlers. gbxAction, pbxAction and ctlScrollAction are inherited controls that this method
    /// resizes and fills.
    /// </summary>
    private void InitializeComponent()
    {
        this.gbxZoneAction = new KRea.Gui.Common.Controls.KReaGroupBox();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.ctlCoteParoiRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
        this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
        this.txtChoixEcran = new KRea.Gui.Common.Controls.KReaLabel();
        this.cmbListEcrans = new KRea.Gui.Common.Controls.KReaComboBox();
        this.ctlPointsListControl = new KRea.Gui.Common.Controls.KReaDataGridControl();
        this.ctlPointsList = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.ctlColNumeroPoint = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColNiveauPoint = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColPousseeImposee = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColButeeImposee = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColPressionRepos = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.ctlPressionRepos = new KRea.Gui.Common.Controls.KReaRadioButton();
        this.lblPressionRepos = new KRea.Gui.Common.Controls.KReaLabel();
        this.ctlButeeImposee = new KRea.Gui.Common.Controls.KReaRadioButton();
        this.lblButeeLimite = new KRea.Gui.Common.Controls.KReaLabel();
        this.ctlPousseeImposee = new KRea.Gui.Common.Controls.KReaRadioButton();
        this.lblPousseeLimite = new KRea.Gui.Common.Controls.KReaLabel();
        this.btnClearAll = new KRea.Gui.Common.Controls.KReaButton();
        this.btnCopyToClipboard = new KRea.Gui.Common.Controls.KReaButton();
        this.btnImportTalrenPa = new KRea.Gui.Common.Controls.KReaButton();
        this.btnImportTalrenPb = new KRea.Gui.Common.Controls.KReaButton();
        this.btnAjouterPression = new KRea.Gui.Common.Controls.KReaButton();
        this.btnSupprimerPression = new KRea.Gui.Common.Controls.KReaButton();
        this.gbxPousseeButeeImposee = new KRea.Gui.Common.Controls.KReaGroupBox();
        ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
        this.ctlScrollAction.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gbxZoneAction)).BeginInit();
        this.gbxZoneAction.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).BeginInit();
        this.tableLayoutPanel6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbListEcrans.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlPointsListControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlPointsList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlPressionRepos.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlButeeImposee.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlPousseeImposee.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gbxPousseeButeeImposee)).BeginInit();
        this.gbxPousseeButeeImposee.SuspendLayout();
        this.SuspendLayout();
        // 
        // gbxAction
        // 
        this.gbxAction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.gbxAction.Size = new System.Drawing.Size(678, 606);
        this.gbxAction.TabIndex = 0;
        // 
        // pbxAction
        // 
        this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_PousseeReduite;
        this.pbxAction.Location = new System.Drawing.Point(314, 15);
        this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
        this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
        this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.pbxAction.Size = new System.Drawing.Size(303, 264);
        this.pbxAction.TabIndex = 1;
        this.pbxAction.Visible = false;
        // 
        // ctlScrollAction
        // 
        this.ctlScrollAction.Controls.Add(this.gbxZoneAction);
        this.ctlScrollAction.Controls.Add(this.gbxPousseeButeeImposee);
        this.ctlScrollAction.Size = new System.Drawing.Size(674, 548);
        this.ctlScrollAction.Controls.SetChildIndex(this.gbxPousseeButeeImposee, 0);
        this.ctlScrollAction.Controls.SetChildIndex(this.gbxZoneAction, 0);
        this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
        // 
        // gbxZoneAction
        // 
        this.gbxZoneAction.AutoSize = true;
        this.gbxZoneAction.Controls.Add(this.tableLayoutPanel1);
        this.gbxZoneAction.IsLocalized = true;
        this.gbxZoneAction.Location = new System.Drawing.Point(3, 0);
        this.gbxZoneAction.Name = "gbxZoneAction";
        this.gbxZoneAction.Size = new System.Drawing.Size(300, 100);
        this.gbxZoneAction.TabIndex = 7;
        this.gbxZoneAction.Text = "Zone action_";
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.ColumnCount = 1;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.Controls.Add(this.ctlCoteParoiRadio, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 1);
        this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 26);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 2;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.Size = new System.Drawing.Size(293, 71);
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // ctlCoteParoiRadio
        // 
        this.ctlCoteParoiRadio.IsControlLoading = false;
        this.ctlCoteParoiRadio.IsNotifyValueChangedControl = true;
        this.ctlCoteParoiRadio.Location = new System.Drawing.Point(4, 3);
        this.ctlCoteParoiRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ctlCoteParoiRadio.Name = "ctlCoteParoiRadio";
        this.ctlCoteParoiRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.ctlCoteParoiRadio.Properties.Appearance.Options.UseBackColor = true;
        this.ctlCoteParoiRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ctlCoteParoiRadio.Properties.Columns = 2;
        this.ctlCoteParoiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
        this.ctlCoteParoiRadio.SelectedItem = null;
        this.ctlCoteParoiRadio.Size = new System.Drawing.Size(285, 23);
        this.ctlCoteParoiRadio.TabIndex = 13;
        // 
        // tableLayoutPanel6
        // 
        this.tableLayoutPanel6.AutoSize = true;
        this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel6.ColumnCount = 2;
        this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39F));
        this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61F));
        this.tableLayoutPanel6.Controls.Add(this.txtChoixEcran, 0, 0);
        this.tableLayoutPanel6.Controls.Add(this.cmbListEcrans, 1, 0);
        this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 32);
        this.tableLayoutPanel6.Name = "tableLayoutPanel6";
        this.tableLayoutPanel6.RowCount = 1;
        this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel6.Size = new System.Drawing.Size(279, 36);
        this.tableLayoutPanel6.TabIndex = 12;
        // 
        // txtChoixEcran
        // 
        this.txtChoixEcran.Appearance.ForeColor = System.Drawing.Color.Black;
        this.txtChoixEcran.Appearance.Options.UseForeColor = true;
        this.txtChoixEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Text;
        this.txtChoixEcran.IsLocalized = true;
        this.txtChoixEcran.IsPerSystemUnitData = false;
        this.txtChoixEcran.Location = new System.Drawing.Point(3, 3);
        this.txtChoixEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtChoixEcran.Name = "txtChoixEcran";
        this.txtChoixEcran.SharedLocalizedString = "ChoixEcran";
        this.txtChoixEcran.Size = new System.Drawing.Size(75, 16);
        this.txtChoixEcran.TabIndex = 4;
        this.txtChoixEcran.Text = "ChoixEcran_";
        // 
        // cmbListEcrans
        // 
        this.cmbListEcrans.IsControlLoading = false;
        this.cmbListEcrans.IsLocalized = true;
        this.cmbListEcrans.IsNotifyValueChangedControl = true;
        this.cmbListEcrans.Location = new System.Drawing.Point(111, 3);
        this.cmbListEcrans.Name = "cmbListEcrans";
        this.cmbListEcrans.Properties.AllowMouseWheel = false;
        this.cmbListEcrans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbListEcrans.SelectedItemValue = null;
        this.cmbListEcrans.Size = new System.Drawing.Size(164, 30);
        this.cmbListEcrans.TabIndex = 1;
        // 
        // ctlPointsListControl
        // 
        this.ctlPointsListControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.ctlPointsListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.ctlPointsListControl.IsLocalized = true;
        this.ctlPointsListControl.IsPopupMenuActivated = false;
        this.ctlPointsListControl.Location = new System.Drawing.Point(7, 94);
        this.ctlPointsListControl.MainView = this.ctlPointsList;
        this.ctlPointsListControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.ctlPointsListControl.Name = "ctlPointsListControl";
        this.ctlPointsListControl.Size = new System.Drawing.Size(333, 230);
        this.ctlPointsListControl.TabIndex = 11;
        this.ctlPointsListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlPointsList,
            this.gridView1});
        this.ctlPointsListControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(ctlPointsListControl_ProcessGridKey);
        this.ctlPointsListControl.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(ctlPointsListControl_PreviewKeyDown);
        // 
        // ctlPointsList
        // 
        this.ctlPointsList.Appearance.HeaderPanel.Options.UseTextOptions = true;
        this.ctlPointsList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ctlPointsList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.ctlPointsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNumeroPoint,
            this.ctlColNiveauPoint,
            this.ctlColPousseeImposee,
            this.ctlColButeeImposee,
            this.ctlColPressionRepos});
        this.ctlPointsList.DetailHeight = 262;
        this.ctlPointsList.GridControl = this.ctlPointsListControl;
        this.ctlPointsList.Name = "ctlPointsList";
        this.ctlPointsList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
        this.ctlPointsList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
        this.ctlPointsList.OptionsEditForm.PopupEditFormWidth = 622;
        this.ctlPointsList.OptionsSelection.MultiSelect = true;
        this.ctlPointsList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        this.ctlPointsList.OptionsView.AllowHtmlDrawHeaders = true;
        this.ctlPointsList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.ctlPointsList.OptionsView.ShowGroupPanel = false;
        // 
        // ctlColNumeroPoint
        // 
        this.ctlColNumeroPoint.Caption = "N°_";
        this.ctlColNumeroPoint.FieldName = "Numero";
        this.ctlColNumeroPoint.MinWidth = 16;
        this.ctlColNumeroPoint.Name = "ctlColNumeroPoint";
        this.ctlColNumeroPoint.OptionsColumn.AllowFocus = false;
        this.ctlColNumeroPoint.OptionsColumn.ReadOnly = true;
        this.ctlColNumeroPoint.Visible = true;
        this.ctlColNumeroPoint.VisibleIndex = 0;
        this.ctlColNumeroPoint.Width = 23;
        // 
        // ctlColNiveauPoint
        // 
        this.ctlColNiveauPoint.Caption = "Niveau_";
        this.ctlColNiveauPoint.FieldName = "InputNiveau";
        this.ctlColNiveauPoint.MinWidth = 16;
        this.ctlColNiveauPoint.Name = "ctlColNiveauPoint";
        this.ctlColNiveauPoint.UnboundType = DevExpress.Data.UnboundColumnType.String;
        this.ctlColNiveauPoint.Visible = true;
        this.ctlColNiveauPoint.VisibleIndex = 1;
        this.ctlColNiveauPoint.Width = 40;
        // 
        // ctlColPousseeImposee
        // 
        this.ctlColPousseeImposee.Caption = "Pression [kN]_";
        this.ctlColPousseeImposee.FieldName = "InputPousseeLimiteImposee";
        this.ctlColPousseeImposee.MinWidth = 16;
        this.ctlColPousseeImposee.Name = "ctlColPousseeImposee";
        this.ctlColPousseeImposee.UnboundType = DevExpress.Data.UnboundColumnType.String;
        this.ctlColPousseeImposee.Visible = true;
        this.ctlColPousseeImposee.VisibleIndex = 2;
        this.ctlColPousseeImposee.Width = 37;
        // 
        // ctlColButeeImposee
        // 
        this.ctlColButeeImposee.Caption = "Pression [kN]_";
        this.ctlColButeeImposee.FieldName = "InputButeeLimiteImposee";
        this.ctlColButeeImposee.MinWidth = 16;
        this.ctlColButeeImposee.Name = "ctlColButeeImposee";
        this.ctlColButeeImposee.UnboundType = DevExpress.Data.UnboundColumnType.String;
        this.ctlColButeeImposee.Visible = true;
        this.ctlColButeeImposee.VisibleIndex = 3;
        this.ctlColButeeImposee.Width = 37;
        // 
        // ctlColPressionRepos
        // 
        this.ctlColPressionRepos.Caption = "Pression [kN]_";
        this.ctlColPressionRepos.FieldName = "InputPressionReposImposee";
        this.ctlColPressionRepos.MinWidth = 16;
        this.ctlColPressionRepos.Name = "ctlColPressionRepos";
        this.ctlColPressionRepos.UnboundType = DevExpress.Data.UnboundColumnType.String;
        this.ctlColPressionRepos.Visible = true;
        this.ctlColPressionRepos.VisibleIndex = 4;
        this.ctlColPressionRepos.Width = 40;
        // 
        // gridView1
        // 
        this.gridView1.DetailHeight = 262;
        this.gridView1.GridControl = this.ctlPointsListControl;
        this.gridView1.Name = "gridView1";
        this.gridView1.OptionsEditForm.PopupEditFormWidth = 622;
        // 
        // ctlPressionRepos
        // 
        this.ctlPressionRepos.IsControlLoading = false;
        this.ctlPressionRepos.IsNotifyValueChangedControl = true;
        this.ctlPressionRepos.Location = new System.Drawing.Point(317, 67);
        this.ctlPressionRepos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.ctlPressionRepos.Name = "ctlPressionRepos";
        this.ctlPressionRepos.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.ctlPressionRepos.Properties.Appearance.Options.UseBackColor = true;
        this.ctlPressionRepos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ctlPressionRepos.Properties.Columns = 2;
        this.ctlPressionRepos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Automatique_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Imposé_")});
        this.ctlPressionRepos.SelectedItem = null;
        this.ctlPressionRepos.Size = new System.Drawing.Size(311, 23);
        this.ctlPressionRepos.TabIndex = 12;
        // 
        // lblPressionRepos
        // 
        this.lblPressionRepos.Appearance.ForeColor = System.Drawing.Color.Black;
        this.lblPressionRepos.Appearance.Options.UseForeColor = true;
        this.lblPressionRepos.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Text;
        this.lblPressionRepos.IsLocalized = true;
        this.lblPressionRepos.IsPerSystemUnitData = false;
        this.lblPressionRepos.Location = new System.Drawing.Point(7, 71);
        this.lblPressionRepos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.lblPressionRepos.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        this.lblPressionRepos.Name = "lblPressionRepos";
        this.lblPressionRepos.SharedLocalizedString = null;
        this.lblPressionRepos.Size = new System.Drawing.Size(260, 16);
        this.lblPressionRepos.TabIndex = 13;
        this.lblPressionRepos.Text = "Mode de définition de la pression au repos :_";
        // 
        // ctlButeeImposee
        // 
        this.ctlButeeImposee.IsControlLoading = false;
        this.ctlButeeImposee.IsNotifyValueChangedControl = true;
        this.ctlButeeImposee.Location = new System.Drawing.Point(317, 46);
        this.ctlButeeImposee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.ctlButeeImposee.Name = "ctlButeeImposee";
        this.ctlButeeImposee.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.ctlButeeImposee.Properties.Appearance.Options.UseBackColor = true;
        this.ctlButeeImposee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ctlButeeImposee.Properties.Columns = 2;
        this.ctlButeeImposee.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Automatique_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Imposé_")});
        this.ctlButeeImposee.SelectedItem = null;
        this.ctlButeeImposee.Size = new System.Drawing.Size(311, 23);
        this.ctlButeeImposee.TabIndex = 14;
        // 
        // lblButeeLimite
        // 
        this.lblButeeLimite.Appearance.ForeColor = System.Drawing.Color.Black;
        this.lblButeeLimite.Appearance.Options.UseForeColor = true;
        this.lblButeeLimite.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Text;
        this.lblButeeLimite.IsLocalized = true;
        this.lblButeeLimite.IsPerSystemUnitData = false;
        this.lblButeeLimite.Location = new System.Drawing.Point(7, 49);
        this.lblButeeLimite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.lblButeeLimite.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        this.lblButeeLimite.Name = "lblButeeLimite";
        this.lblButeeLimite.SharedLocalizedString = null;
        this.lblButeeLimite.Size = new System.Drawing.Size(224, 16);
        this.lblButeeLimite.TabIndex = 15;
        this.lblButeeLimite.Text = "Mode de définition de la butée limite :_";
        // 
        // ctlPousseeImposee
        // 
        this.ctlPousseeImposee.IsControlLoading = false;
        this.ctlPousseeImposee.IsNotifyValueChangedControl = true;
        this.ctlPousseeImposee.Location = new System.Drawing.Point(317, 24);
        this.ctlPousseeImposee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.ctlPousseeImposee.Name = "ctlPousseeImposee";
        this.ctlPousseeImposee.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.ctlPousseeImposee.Properties.Appearance.Options.UseBackColor = true;
        this.ctlPousseeImposee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ctlPousseeImposee.Properties.Columns = 2;
        this.ctlPousseeImposee.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Automatique_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Imposé_")});
        this.ctlPousseeImposee.SelectedItem = null;
        this.ctlPousseeImposee.Size = new System.Drawing.Size(311, 23);
        this.ctlPousseeImposee.TabIndex = 16;
        // 
        // lblPousseeLimite
        // 
        this.lblPousseeLimite.Appearance.ForeColor = System.Drawing.Color.Black;
        this.lblPousseeLimite.Appearance.Options.UseForeColor = true;
        this.lblPousseeLimite.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Text;
        this.lblPousseeLimite.IsLocalized = true;
        this.lblPousseeLimite.IsPerSystemUnitData = false;
        this.lblPousseeLimite.Location = new System.Drawing.Point(7, 28);
        this.lblPousseeLimite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.lblPousseeLimite.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        this.lblPousseeLimite.Name = "lblPousseeLimite";
        this.lblPousseeLimite.SharedLocalizedString = null;
        this.lblPousseeLimite.Size = new System.Drawing.Size(241, 16);
        this.lblPousseeLimite.TabIndex = 17;
        this.lblPousseeLimite.Text = "Mode de définition de la poussée limite :_";
        // 
        // btnClearAll
        // 
        this.btnClearAll.IsLocalized = true;
        this.btnClearAll.Location = new System.Drawing.Point(361, 196);
        this.btnClearAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnClearAll.Name = "btnClearAll";
        this.btnClearAll.Size = new System.Drawing.Size(178, 26);
        this.btnClearAll.TabIndex = 18;
        this.btnClearAll.Text = "Clear all";
        this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
        // 
        // btnCopyToClipboard
        // 
        this.btnCopyToClipboard.IsLocalized = true;
        this.btnCopyToClipboard.Location = new System.Drawing.Point(361, 162);
        this.btnCopyToClipboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnCopyToClipboard.Name = "btnCopyToClipboard";
        this.btnCopyToClipboard.Size = new System.Drawing.Size(178, 26);
        this.btnCopyToClipboard.TabIndex = 19;
        this.btnCopyToClipboard.Text = "Copy to clipboard";
        this.btnCopyToClipboard.Click += new System.EventHandler(this.btnCopyToClipboard_Click);
        // 
        // btnImportTalrenPa
        // 
        this.btnImportTalrenPa.ImageOptions.Image = global::KRea.Properties.Resources.icon_talren_16;
        this.btnImportTalrenPa.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.btnImportTalrenPa.IsLocalized = true;
        this.btnImportTalrenPa.Location = new System.Drawing.Point(361, 94);
        this.btnImportTalrenPa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnImportTalrenPa.Name = "btnImportTalrenPa";
        this.btnImportTalrenPa.Size = new System.Drawing.Size(178, 26);
        this.btnImportTalrenPa.TabIndex = 20;
        this.btnImportTalrenPa.Text = "Importer pa depuis Talren";
        this.btnImportTalrenPa.Click += new System.EventHandler(this.btnImportTalrenPa_Click);
        // 
        // btnImportTalrenPb
        // 
        this.btnImportTalrenPb.ImageOptions.Image = global::KRea.Properties.Resources.icon_talren_16;
        this.btnImportTalrenPb.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.btnImportTalrenPb.IsLocalized = true;
        this.btnImportTalrenPb.Location = new System.Drawing.Point(361, 128);
        this.btnImportTalrenPb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btnImportTalrenPb.Name = "btnImportTalrenPb";
        this.btnImportTalrenPb.Size = new System.Drawing.Size(178, 26);
        this.btnImportTalrenPb.TabIndex = 21;
        this.btnImportTalrenPb.Text = "Importer pb depuis Talren";
        this.btnImportTalrenPb.Click += new System.EventHandler(this.btnImportTalrenPb_Click);
        // 
        // btnAjouterPression
        // 
        this.btnAjouterPression.IsLocalized = true;
        this.btnAjouterPression.Location = new System.Drawing.Point(361, 230);
        this.btnAjouterPression.Name = "btnAjouterPression";
        this.btnAjouterPression.Size = new System.Drawing.Size(178, 26);
        this.btnAjouterPression.TabIndex = 22;
        this.btnAjouterPression.Text = "Ajouter ligne_";
        this.btnAjouterPression.Click += new System.EventHandler(this.btnAjouterPression_Click);
        // 
        // btnSupprimerPression
        // 
        this.btnSupprimerPression.IsLocalized = true;
        this.btnSupprimerPression.Location = new System.Drawing.Point(361, 264);
        this.btnSupprimerPression.Name = "btnSupprimerPression";
        this.btnSupprimerPression.Size = new System.Drawing.Size(178, 28);
        this.btnSupprimerPression.TabIndex = 23;
        this.btnSupprimerPression.Text = "Supprimer ligne_";
        this.btnSupprimerPression.Click += new System.EventHandler(this.btnSupprimerPression_Click);
        // 
        // gbxPousseeButeeImposee
        // 
        this.gbxPousseeButeeImposee.Controls.Add(this.btnSupprimerPression);
        this.gbxPousseeButeeImposee.Controls.Add(this.btnAjouterPression);
        this.gbxPousseeButeeImposee.Controls.Add(this.btnImportTalrenPb);
        this.gbxPousseeButeeImposee.Controls.Add(this.btnImportTalrenPa);
        this.gbxPousseeButeeImposee.Controls.Add(this.btnCopyToClipboard);
        this.gbxPousseeButeeImposee.Controls.Add(this.btnClearAll);
        this.gbxPousseeButeeImposee.Controls.Add(this.lblPousseeLimite);
        this.gbxPousseeButeeImposee.Controls.Add(this.ctlPousseeImposee);
        this.gbxPousseeButeeImposee.Controls.Add(this.lblButeeLimite);
        this.gbxPousseeButeeImposee.Controls.Add(this.ctlButeeImposee);
        this.gbxPousseeButeeImposee.Controls.Add(this.lblPressionRepos);
        this.gbxPousseeButeeImposee.Controls.Add(this.ctlPressionRepos);
        this.gbxPousseeButeeImposee.Controls.Add(this.ctlPointsListControl);
        this.gbxPousseeButeeImposee.IsLocalized = true;
        this.gbxPousseeButeeImposee.Location = new System.Drawing.Point(4, 101);
        this.gbxPousseeButeeImposee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.gbxPousseeButeeImposee.Name = "gbxPousseeButeeImposee";
        this.gbxPousseeButeeImposee.Size = new System.Drawing.Size(620, 335);
        this.gbxPousseeButeeImposee.TabIndex = 6;
        this.gbxPousseeButeeImposee.Text = "Définition du diagramme de pression_";
        // 
        // PousseeButeeImposeePanel3d
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.Name = "PousseeButeeImposeePanel3d";
        this.Size = new System.Drawing.Size(678, 606);
        ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
        this.ctlScrollAction.ResumeLayout(false);
        this.ctlScrollAction.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gbxZoneAction)).EndInit();
        this.gbxZoneAction.ResumeLayout(false);
        this.gbxZoneAction.PerformLayout();
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).EndInit();
        this.tableLayoutPanel6.ResumeLayout(false);
        this.tableLayoutPanel6.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbListEcrans.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlPointsListControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlPointsList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlPressionRepos.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlButeeImposee.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlPousseeImposee.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gbxPousseeButeeImposee)).EndInit();
        this.gbxPousseeButeeImposee.ResumeLayout(false);
        this.gbxPousseeButeeImposee.PerformLayout();
        this.ResumeLayout(false);

    }
}
