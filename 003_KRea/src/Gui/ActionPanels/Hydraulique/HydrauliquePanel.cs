/*
 * A WinForms panel for editing one hydraulic action: the wall side, the water-table level zw and,
 * when the gradient box is checked, a grid of gradient points. OnDataUpdated copies the action
 * into the controls, and OnSaveToData writes them back. Grid edits go straight into the action's
 * PointsHydrauliques list and then call FireNeedSaveTo. The grid is bound to a separate
 * BindingList, so any code that adds or removes points must update both lists. The constructor
 * subscribes the panel to the action, and OnShallUnsubscribe removes that subscription.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraRichEdit;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using DevExpress.XtraEditors;

namespace KRea.Gui.ActionPanels.Hydraulique
{
    public class HydrauliquePanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// The action this panel edits, fixed for the panel's lifetime. Grid and button handlers
        /// use it, while OnDataUpdated and OnSaveToData work on the action passed to them.
        /// </summary>
        readonly ActionHydraulique _currentAction;

        /// <summary>
        /// This is false only while OnEditedRow calls FireNeedSaveTo. If that call leads back into
        /// OnDataUpdated, the grid is not refreshed under the row being edited.
        /// </summary>
        bool _allowGridRefresh = true;
        /// <summary>
        /// InitializeComponent must run first, because InitPanel and OnDataUpdated use the controls
        /// it creates. The final OnDataUpdated call fills the controls from the action.
        /// </summary>
        public HydrauliquePanel(ActionHydraulique actionGradientHydraulique)
        {
            InitializeComponent();

            _currentAction = actionGradientHydraulique;
            Tools.SubscribeSinkToSource(this, actionGradientHydraulique);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel(actionGradientHydraulique);
            OnDataUpdated(actionGradientHydraulique);
        }

        /// <summary>
        /// Header units for the data columns come from a blank PointHydraulique, with five header
        /// lines. Only one of the potential and pressure columns is shown, chosen by the active
        /// project's gradient mode.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            int nbHeaderLines = 5;
            ctlPointsList.AddDataColumnsHeaderUnit(new PointHydraulique(), nbHeaderLines);

            ctlColPotentiel.Visible = Project.ActiveProject.ProjectOptions.ModeDeDefinitionGradient == EnumModeGradient.Potentiels;
            ctlColPression.Visible = !ctlColPotentiel.Visible;
        }

        void InitPanel(KReaAction source)
        {
            gbxAction.Text = "Definition du gradient hydraulique_";
            ChargeControls(source);
        }


        /// <summary>
        /// InitGrid registers OnEditedRow as the callback for edited rows. ChargeGridListControl
        /// then binds the points.
        /// </summary>
        private void ChargeControls(KReaAction source)
        {
            IsPanelLoading = true;
            ctlPointsListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus, true, _currentAction, OnEditedRow);
            
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, source.GetNumEcran());

            ChargeGridListControl();
            IsPanelLoading = false;
        }

        /// <summary>
        /// A row typed into the new-item row exists only in the grid's list, so it is added to the
        /// model here. The Contains check keeps an edited existing row from being added a second
        /// time.
        /// </summary>
        private void OnEditedRow(object editedLine)
        {
            PointHydraulique point = (PointHydraulique)editedLine;
            if (_currentAction.PointsHydrauliques.Contains(point) == false)
                _currentAction.PointsHydrauliques.Add(point);

            point.CheckIntegrity(_currentAction);
            
            _allowGridRefresh = false;
            FireNeedSaveTo();
            _allowGridRefresh = true;
        }

        /// <summary>
        /// The model list is copied into a new BindingList. Points created by the grid therefore
        /// reach the model only through OnEditedRow, and points added elsewhere need this method to
        /// run again.
        /// </summary>
        private void ChargeGridListControl()
        {
            // An empty model gets one blank point added to the model itself. The grid is therefore
            // never bound to an empty list; for example, right after Clear all it shows one row.
            if (_currentAction.PointsHydrauliques.Count == 0)
                _currentAction.PointsHydrauliques.Add(new PointHydraulique());

            BindingList<PointHydraulique> datasourceList = new BindingList<PointHydraulique>();
            foreach (PointHydraulique point in _currentAction.PointsHydrauliques)
                datasourceList.Add(point);
            datasourceList.AllowNew = true;
            ctlPointsListControl.DataSource = datasourceList;
        }

        public override void OnDataUpdated(KReaAction actionSource)
        {        
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;

            // Throws InvalidCastException if the source is not an ActionHydraulique.
            ActionHydraulique action = (ActionHydraulique)actionSource;
            action.CheckIntegrity();

            ctlCoteParoiRadio.SelectedItem = action.CoteApplication;
            txtGeometrieZw.SetValueFromSource(action.NiveauNappe);
            chkGradient.Checked = action.gradient;

            gbxGradient.Visible = chkGradient.Checked;
            btnCopyToClipboard.Visible = chkGradient.Checked;
            btnClearAll.Visible = chkGradient.Checked;

            // The refresh is skipped while _allowGridRefresh is false, so a save caused by editing
            // a row does not reset the grid.
            if (_allowGridRefresh)
            {
                ctlPointsListControl.RefreshDataSource();
                ctlPointsList.CustomColumnSort += gridView_CustomColumnSort;
                // The level column is bound to InputNiveau, the field the custom comparer acts on.
                // For other columns the grid's own sort applies.
                ctlColNiveauPoint.SortMode = ColumnSortMode.Custom;
            }

            UpdatePicture(actionSource);

            GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteParoiRadio, action.GetNumEcran());
            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "InputNiveau")
            {
                e.Handled = true;
                double val1 = Convert.ToDouble(e.Value1);
                double val2 = Convert.ToDouble(e.Value2);
                if (val1 > val2)
                    e.Result = 1;
                else
                {
                    if (val1 < val2)
                        e.Result = -1;
                    else
                    {
                        if (((PointHydraulique)e.RowObject1).Numero < ((PointHydraulique)e.RowObject2).Numero)
                            e.Result = 1;
                        else
                            e.Result = -1;
                    }
                }

            }
        }

        /// <summary>
        /// Picks one of six images from three inputs: the gradient box, the project's gradient
        /// mode, and the side. Example: box checked, mode Potentiels, side Gauche shows the
        /// Potentiels_Gauche image. Any side other than Droite uses the Gauche image.
        /// </summary>
        private void UpdatePicture(KReaAction actionSource)
        {
            if (chkGradient.Checked)
            {
                if (actionSource.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == EnumModeGradient.Potentiels)
                {
                    if (actionSource.CoteApplication == EnumCoteParoi.Droite)
                    {
                        pbxAction.Image = Properties.Resources.Action_Hydraulique_Gradient_Potentiels_Droite;
                    }
                    else
                    {
                        pbxAction.Image = Properties.Resources.Action_Hydraulique_Gradient_Potentiels_Gauche;
                    }
                }
                else
                {
                    if (actionSource.CoteApplication == EnumCoteParoi.Droite)
                    {
                        pbxAction.Image = Properties.Resources.Action_Hydraulique_Gradient_Pressions_Droite;
                    }
                    else
                    {
                        pbxAction.Image = Properties.Resources.Action_Hydraulique_Gradient_Pressions_Gauche;
                    }
                }
            }
            else
            {
                if (actionSource.CoteApplication == EnumCoteParoi.Droite)
                {
                    pbxAction.Image = Properties.Resources.Action_Hydraulique_Nappe_Droite;
                }
                else
                {
                    pbxAction.Image = Properties.Resources.Action_Hydraulique_Nappe_Gauche;
                }
            }
        }

        /// <summary>
        /// Old error messages are cleared before the controls are saved into the action.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            
            ActionHydraulique action = (ActionHydraulique)actionSource;

            action.ErrorMessages.Clear();
            if (ctlCoteParoiRadio.SelectedItem != null) 
            {
                // When the side changes, the zw text is replaced by the level computed for the new
                // side and the current phase. Because SaveInputValue runs afterwards, this
                // computed value is saved instead of the typed one.
                if (action.CoteApplication != (EnumCoteParoi)ctlCoteParoiRadio.SelectedItem)
                    txtGeometrieZw.Text = action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauNappe2D(action.ParentPhase.IndexInOrderedPhaseList, (EnumCoteParoi)ctlCoteParoiRadio.SelectedItem).DisplayValue;
                
                action.CoteApplication = (EnumCoteParoi)ctlCoteParoiRadio.SelectedItem;
            }

            action.gradient = chkGradient.Checked;
            action.NiveauNappe.SaveInputValue(txtGeometrieZw.Text);
        }

        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Row handles outside 0 to Count-1, such as the negative handle of the new-item row, are
        /// ignored. Delete acts only when no cell is being edited; otherwise the key stays with the
        /// cell editor.
        /// </summary>
        private void ctlPointsListControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            int rowHandle = ctlPointsList.FocusedRowHandle;
            if (rowHandle<0 || rowHandle >= _currentAction.PointsHydrauliques.Count)
                return;


            if (e.KeyCode == Keys.Delete && ctlPointsList.IsEditing == false)
            {
                // The localized message is passed for the case where the last line would be
                // deleted.
                ctlPointsListControl.DeleteSelectedLineAndUpdateModel( _currentAction.PointsHydrauliques, 
                    KReaBusinessLibrary.Project.Localizer["CommonErrors.SuppressionDerniereLigne"]);
                FireNeedSaveTo();
            }
        }

        /// <summary>
        /// Setting Handled and SuppressKeyPress keeps the grid from running its own paste. After
        /// the paste, the grid is rebound from PointsHydrauliques. Any exception goes to
        /// ExceptionManager and does not escape the key handler.
        /// </summary>
        private void ctlPointsListControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.V)
                {
                    ctlPointsListControl.PastFromClipboard();
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    ChargeGridListControl();
                    FireNeedSaveTo();
                }
            }
            catch (Exception exception)
            {
                ExceptionManager.ManageException(exception);
            }
        }

        /// <summary>
        /// Uses the same visibility rule as OnDataUpdated, so toggling the box shows or hides the
        /// gradient controls at once.
        /// </summary>
        private void chkGradient_CheckedChanged(object sender, EventArgs e)
        {
            gbxGradient.Visible = chkGradient.Checked;
            btnCopyToClipboard.Visible = chkGradient.Checked;
            btnClearAll.Visible = chkGradient.Checked;
        }

        private void btnCopyToClipboard_Click(object sender, EventArgs e)
        {
            ctlPointsListControl.ExportAllToClipboard();
        }

        /// <summary>
        /// After clearing, ChargeGridListControl puts one blank point back into the model.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            _currentAction.PointsHydrauliques.Clear();
            ChargeGridListControl();
            FireNeedSaveTo();
        }

        /// <summary>
        /// Nothing happens unless the grid is bound to the BindingList made by
        /// ChargeGridListControl. The new point is added to both the model and the grid list
        /// because they are separate lists.
        /// </summary>
        private void btnAjouterGradient_Click(object sender, EventArgs e)
        {
            BindingList<PointHydraulique > dataSource = ctlPointsListControl.DataSource as BindingList<PointHydraulique>;
            if (dataSource != null)
            {
                PointHydraulique point = new PointHydraulique();

                _currentAction.PointsHydrauliques.Add(point);
                dataSource.Add(point);
                OnDataUpdated(_currentAction);
            }
        }

        /// <summary>
        /// Removes the selected row from the grid and from PointsHydrauliques, with the same
        /// last-line message as the Delete key.
        /// </summary>
        private void btnSupprimerGradient_Click(object sender, EventArgs e)
        {
            ctlPointsListControl.DeleteSelectedLineAndUpdateModel(_currentAction.PointsHydrauliques,
                    KReaBusinessLibrary.Project.Localizer["CommonErrors.SuppressionDerniereLigne"]);
            FireNeedSaveTo();
        }

        private KReaRadioButton ctlCoteParoiRadio;
        private KReaGroupBox gbxCote;
        private KReaGroupBox gbxGradient;
        private KReaDataGridControl ctlPointsListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlPointsList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNumeroPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNiveauPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPression;
        private KReaLabel lblDefinitionGradient;
        /// <summary>
        /// A second view registered with the grid; the grid displays ctlPointsList as its main
        /// view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private KReaGroupBox gbxNappe;
        private KReaLabelValue txtGeometrieZw;
        private KReaCheckBox chkGradient;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPotentiel;
        private KReaButton btnCopyToClipboard;
        private KReaButton btnClearAll;
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KReaButton btnAjouterGradient;
        private KReaButton btnSupprimerGradient;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base class disposes
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the button, checkbox and grid key handlers.
        /// The grid columns bind to the PointHydraulique fields Numero, InputNiveau,
        /// InputPressionHydraulique and InputPotentielHydraulique. Numero is read-only and cannot
        /// take focus, and new rows are entered at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            ctlCoteParoiRadio = new KReaRadioButton();
            gbxCote = new KReaGroupBox();
            gbxGradient = new KReaGroupBox();
            btnSupprimerGradient = new KReaButton();
            btnAjouterGradient = new KReaButton();
            ctlPointsListControl = new KReaDataGridControl();
            ctlPointsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlColNumeroPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColNiveauPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPression = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPotentiel = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lblDefinitionGradient = new KReaLabel();
            gbxNappe = new KReaGroupBox();
            chkGradient = new KReaCheckBox();
            txtGeometrieZw = new KReaLabelValue();
            btnCopyToClipboard = new KReaButton();
            btnClearAll = new KReaButton();
            tplAction = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlCoteParoiRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxCote).BeginInit();
            gbxCote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxGradient).BeginInit();
            gbxGradient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlPointsListControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlPointsList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxNappe).BeginInit();
            gbxNappe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkGradient.Properties).BeginInit();
            tplAction.SuspendLayout();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            gbxAction.Size = new System.Drawing.Size(758, 932);
            gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            pbxAction.EditValue = Properties.Resources.Action_Hydraulique_Nappe_Droite;
            pbxAction.Location = new System.Drawing.Point(309, 3);
            pbxAction.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxAction.Size = new System.Drawing.Size(303, 264);
            pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(tplAction);
            ctlScrollAction.Controls.Add(btnCopyToClipboard);
            ctlScrollAction.Controls.Add(btnClearAll);
            ctlScrollAction.Size = new System.Drawing.Size(754, 874);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(btnClearAll, 0);
            ctlScrollAction.Controls.SetChildIndex(btnCopyToClipboard, 0);
            ctlScrollAction.Controls.SetChildIndex(tplAction, 0);
            // 
            // ctlCoteParoiRadio
            // 
            ctlCoteParoiRadio.IsControlLoading = false;
            ctlCoteParoiRadio.IsNotifyValueChangedControl = true;
            ctlCoteParoiRadio.Location = new System.Drawing.Point(7, 24);
            ctlCoteParoiRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ctlCoteParoiRadio.Name = "ctlCoteParoiRadio";
            ctlCoteParoiRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlCoteParoiRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlCoteParoiRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlCoteParoiRadio.Properties.Columns = 2;
            ctlCoteParoiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            ctlCoteParoiRadio.SelectedItem = null;
            ctlCoteParoiRadio.Size = new System.Drawing.Size(286, 23);
            ctlCoteParoiRadio.TabIndex = 10;
            // 
            // gbxCote
            // 
            gbxCote.Controls.Add(ctlCoteParoiRadio);
            gbxCote.IsLocalized = true;
            gbxCote.Location = new System.Drawing.Point(0, 3);
            gbxCote.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxCote.Name = "gbxCote";
            gbxCote.Size = new System.Drawing.Size(300, 53);
            gbxCote.TabIndex = 4;
            gbxCote.Text = "Cote de l'action_";
            // 
            // gbxGradient
            // 
            gbxGradient.Controls.Add(btnSupprimerGradient);
            gbxGradient.Controls.Add(btnAjouterGradient);
            gbxGradient.Controls.Add(ctlPointsListControl);
            gbxGradient.Controls.Add(lblDefinitionGradient);
            gbxGradient.IsLocalized = true;
            gbxGradient.Location = new System.Drawing.Point(0, 147);
            gbxGradient.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxGradient.Name = "gbxGradient";
            gbxGradient.Size = new System.Drawing.Size(300, 306);
            gbxGradient.TabIndex = 6;
            gbxGradient.Text = "Définition du gradient_";
            // 
            // btnSupprimerGradient
            // 
            btnSupprimerGradient.IsLocalized = true;
            btnSupprimerGradient.Location = new System.Drawing.Point(170, 190);
            btnSupprimerGradient.Name = "btnSupprimerGradient";
            btnSupprimerGradient.Size = new System.Drawing.Size(123, 28);
            btnSupprimerGradient.TabIndex = 13;
            btnSupprimerGradient.Text = "Supprimer ligne_";
            btnSupprimerGradient.Click += new System.EventHandler(btnSupprimerGradient_Click);
            // 
            // btnAjouterGradient
            // 
            btnAjouterGradient.IsLocalized = true;
            btnAjouterGradient.Location = new System.Drawing.Point(41, 190);
            btnAjouterGradient.Name = "btnAjouterGradient";
            btnAjouterGradient.Size = new System.Drawing.Size(123, 28);
            btnAjouterGradient.TabIndex = 12;
            btnAjouterGradient.Text = "Ajouter ligne_";
            btnAjouterGradient.Click += new System.EventHandler(btnAjouterGradient_Click);
            // 
            // ctlPointsListControl
            // 
            ctlPointsListControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ctlPointsListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ctlPointsListControl.IsLocalized = true;
            ctlPointsListControl.IsPopupMenuActivated = false;
            ctlPointsListControl.Location = new System.Drawing.Point(7, 31);
            ctlPointsListControl.MainView = ctlPointsList;
            ctlPointsListControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ctlPointsListControl.Name = "ctlPointsListControl";
            ctlPointsListControl.Size = new System.Drawing.Size(287, 153);
            ctlPointsListControl.TabIndex = 11;
            ctlPointsListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                ctlPointsList,
                gridView1});
            ctlPointsListControl.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(ctlPointsListControl_ProcessGridKey);
            ctlPointsListControl.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(ctlPointsListControl_PreviewKeyDown);
            // 
            // ctlPointsList
            // 
            ctlPointsList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            ctlPointsList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlPointsList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            ctlPointsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                ctlColNumeroPoint,
                ctlColNiveauPoint,
                ctlColPression,
                ctlColPotentiel});
            ctlPointsList.DetailHeight = 404;
            ctlPointsList.GridControl = ctlPointsListControl;
            ctlPointsList.Name = "ctlPointsList";
            ctlPointsList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            ctlPointsList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            ctlPointsList.OptionsEditForm.PopupEditFormWidth = 933;
            ctlPointsList.OptionsView.AllowHtmlDrawHeaders = true;
            ctlPointsList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            ctlPointsList.OptionsView.ShowGroupPanel = false;
            // 
            // ctlColNumeroPoint
            // 
            ctlColNumeroPoint.Caption = "N°_";
            ctlColNumeroPoint.FieldName = "Numero";
            ctlColNumeroPoint.MinWidth = 23;
            ctlColNumeroPoint.Name = "ctlColNumeroPoint";
            ctlColNumeroPoint.OptionsColumn.AllowFocus = false;
            ctlColNumeroPoint.OptionsColumn.ReadOnly = true;
            ctlColNumeroPoint.Visible = true;
            ctlColNumeroPoint.VisibleIndex = 0;
            ctlColNumeroPoint.Width = 30;
            // 
            // ctlColNiveauPoint
            // 
            ctlColNiveauPoint.Caption = "Niveau_";
            ctlColNiveauPoint.FieldName = "InputNiveau";
            ctlColNiveauPoint.MinWidth = 23;
            ctlColNiveauPoint.Name = "ctlColNiveauPoint";
            ctlColNiveauPoint.UnboundType = DevExpress.Data.UnboundColumnType.String;
            ctlColNiveauPoint.Visible = true;
            ctlColNiveauPoint.VisibleIndex = 1;
            ctlColNiveauPoint.Width = 91;
            // 
            // ctlColPression
            // 
            ctlColPression.Caption = "Pression [kN]_";
            ctlColPression.FieldName = "InputPressionHydraulique";
            ctlColPression.MinWidth = 23;
            ctlColPression.Name = "ctlColPression";
            ctlColPression.UnboundType = DevExpress.Data.UnboundColumnType.String;
            ctlColPression.Visible = true;
            ctlColPression.VisibleIndex = 2;
            ctlColPression.Width = 91;
            // 
            // ctlColPotentiel
            // 
            ctlColPotentiel.Caption = "Potentiel [m]";
            ctlColPotentiel.FieldName = "InputPotentielHydraulique";
            ctlColPotentiel.MinWidth = 23;
            ctlColPotentiel.Name = "ctlColPotentiel";
            ctlColPotentiel.UnboundType = DevExpress.Data.UnboundColumnType.String;
            ctlColPotentiel.Visible = true;
            ctlColPotentiel.VisibleIndex = 3;
            ctlColPotentiel.Width = 105;
            // 
            // gridView1
            // 
            gridView1.DetailHeight = 404;
            gridView1.GridControl = ctlPointsListControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // lblDefinitionGradient
            // 
            lblDefinitionGradient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblDefinitionGradient.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblDefinitionGradient.Appearance.Options.UseFont = true;
            lblDefinitionGradient.Appearance.Options.UseForeColor = true;
            lblDefinitionGradient.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblDefinitionGradient.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            lblDefinitionGradient.IsLocalized = true;
            lblDefinitionGradient.IsPerSystemUnitData = false;
            lblDefinitionGradient.Location = new System.Drawing.Point(7, 253);
            lblDefinitionGradient.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lblDefinitionGradient.MessageType = EnumMessageType.InfoMessage;
            lblDefinitionGradient.Name = "lblDefinitionGradient";
            lblDefinitionGradient.Size = new System.Drawing.Size(286, 48);
            lblDefinitionGradient.TabIndex = 10;
            lblDefinitionGradient.Text = "Si vous modifiez les conditions hydrauliques d'un cote de l'ecran, pensez à verifier celles de l'autre_";
            // 
            // gbxNappe
            // 
            gbxNappe.Controls.Add(chkGradient);
            gbxNappe.Controls.Add(txtGeometrieZw);
            gbxNappe.IsLocalized = true;
            gbxNappe.Location = new System.Drawing.Point(0, 59);
            gbxNappe.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxNappe.Name = "gbxNappe";
            gbxNappe.Size = new System.Drawing.Size(300, 85);
            gbxNappe.TabIndex = 8;
            gbxNappe.Text = "Définition de la nappe_";
            // 
            // chkGradient
            // 
            chkGradient.Location = new System.Drawing.Point(61, 58);
            chkGradient.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkGradient.Name = "chkGradient";
            chkGradient.Properties.Caption = "Automatique_";
            chkGradient.Size = new System.Drawing.Size(257, 22);
            chkGradient.TabIndex = 2;
            chkGradient.CheckedChanged += new System.EventHandler(chkGradient_CheckedChanged);
            // 
            // txtGeometrieZw
            // 
            txtGeometrieZw.AllowDpiRescaling = false;
            txtGeometrieZw.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtGeometrieZw.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtGeometrieZw.IsKeyUpManaged = false;
            txtGeometrieZw.IsLocalized = true;
            txtGeometrieZw.IsReadOnly = false;
            txtGeometrieZw.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtGeometrieZw.LabelMessageType = EnumMessageType.SimpleMessage;
            txtGeometrieZw.LabelText = "zw_";
            txtGeometrieZw.LabelUnitWidth = 64;
            txtGeometrieZw.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtGeometrieZw.LabelWidth = 47;
            txtGeometrieZw.Location = new System.Drawing.Point(5, 31);
            txtGeometrieZw.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            txtGeometrieZw.MinimumSize = new System.Drawing.Size(140, 23);
            txtGeometrieZw.Name = "txtGeometrieZw";
            txtGeometrieZw.Size = new System.Drawing.Size(233, 23);
            txtGeometrieZw.TabIndex = 1;
            txtGeometrieZw.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtGeometrieZw.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtGeometrieZw.TextBoxWidth = 94;
            // 
            // btnCopyToClipboard
            // 
            btnCopyToClipboard.IsLocalized = true;
            btnCopyToClipboard.Location = new System.Drawing.Point(309, 276);
            btnCopyToClipboard.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnCopyToClipboard.Name = "btnCopyToClipboard";
            btnCopyToClipboard.Size = new System.Drawing.Size(227, 27);
            btnCopyToClipboard.TabIndex = 21;
            btnCopyToClipboard.Text = "Copy to clipboard";
            btnCopyToClipboard.Click += new System.EventHandler(btnCopyToClipboard_Click);
            // 
            // btnClearAll
            // 
            btnClearAll.IsLocalized = true;
            btnClearAll.Location = new System.Drawing.Point(309, 308);
            btnClearAll.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnClearAll.Name = "btnClearAll";
            btnClearAll.Size = new System.Drawing.Size(227, 27);
            btnClearAll.TabIndex = 20;
            btnClearAll.Text = "Clear all";
            btnClearAll.Click += new System.EventHandler(btnClearAll_Click);
            // 
            // tplAction
            // 
            tplAction.AutoSize = true;
            tplAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tplAction.ColumnCount = 1;
            tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tplAction.Controls.Add(gbxCote, 0, 0);
            tplAction.Controls.Add(gbxNappe, 0, 1);
            tplAction.Controls.Add(gbxGradient, 0, 2);
            tplAction.Location = new System.Drawing.Point(3, 0);
            tplAction.Margin = new System.Windows.Forms.Padding(0);
            tplAction.Name = "tplAction";
            tplAction.RowCount = 3;
            tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tplAction.Size = new System.Drawing.Size(300, 453);
            tplAction.TabIndex = 22;
            // 
            // HydrauliquePanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            Name = "HydrauliquePanel";
            Size = new System.Drawing.Size(758, 932);
            ((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ctlCoteParoiRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxCote).EndInit();
            gbxCote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxGradient).EndInit();
            gbxGradient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlPointsListControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlPointsList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxNappe).EndInit();
            gbxNappe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkGradient.Properties).EndInit();
            tplAction.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
