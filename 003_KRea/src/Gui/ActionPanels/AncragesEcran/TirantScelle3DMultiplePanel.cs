/*
 * A WinForms panel edits a TirantScelle3DMultiple action through a left/right anchoring radio
 * group and a grid bound to the action's Lines. The constructor subscribes the panel to the
 * action's events, sets the grid columns from a template line, and then runs InitPanel. InitPanel
 * builds the radio items, binds the grid and copies the action into the controls. OnDataUpdated
 * copies action data into the controls, and OnSaveToData copies it back. IsPanelLoading stays true
 * during loads so that saves triggered by control changes are ignored.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KRea.Gui.Common.Controls;


namespace KRea.Gui.ActionPanels.AncragesEcran
{
    public class TirantScelle3DMultiplePanel : ActionPanel, IEventSink<KReaAction>
    {
        readonly TirantScelle3DMultiple _currentAction;
        /// <summary>
        /// The template line is never added to Lines. It only describes the grid columns and drives
        /// their localisation.
        /// </summary>
        readonly ActionTirantScelle3DMultipleLine _lineTemplate;
        private KReaGroupBox gbxTirantMultiple;
        private ExtendedKReaDataGridControl tirantsGridControl;
        private KReaRadioButton ctlCoteAncrageRadio;
        private System.ComponentModel.IContainer components = null;

        public TirantScelle3DMultiplePanel(TirantScelle3DMultiple action)
        {
            InitializeComponent();
            _currentAction = action;
            Tools.SubscribeSinkToSource<KReaAction>(this, action);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            _lineTemplate = new ActionTirantScelle3DMultipleLine(action.ParentPhase);
            tirantsGridControl.SetDataColumns(_lineTemplate, new[] { "Number", "Z", "X", "Y", "K", "P", "Alpha", "Beta", "Fmax" }, new[] { "Number" }, null);
            pbxAction.Visible = false;
            InitPanel(action);
        }

        private void InitPanel(TirantScelle3DMultiple source)
        {
            // The radio items must exist before OnDataUpdated selects CoteAncrage among them.
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteAncrageRadio, source.GetNumEcran());
            ChargeControls(source);
            OnDataUpdated(source);
        }

        public override void LocalizerPostTreatment()
        {
           base.LocalizerPostTreatment();
           tirantsGridControl.LocalizerPostTreatment(_lineTemplate);
        }

        private void ChargeControls(TirantScelle3DMultiple source)
        {
            IsPanelLoading = true;
            // The BindingList wraps _currentAction.Lines without copying it, so rows edited, added
            // or reordered in the grid change the action's list directly. The factory builds each
            // new line in the action's parent phase.
            tirantsGridControl.InitGrid(
                DrawFocusRectStyle.RowFocus,
                true,
                _currentAction,
                OnEditedRow,
                true,
                _currentAction.Lines,
                new BindingList<ActionTirantScelle3DMultipleLine>(_currentAction.Lines),
                () => new ActionTirantScelle3DMultipleLine(_currentAction.ParentPhase),
                FireNeedSaveTo);
            IsPanelLoading = false;
        }


        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;
            TirantScelle3DMultiple currentTirantScelle3D = (TirantScelle3DMultiple)actionSource;

            // The action's integrity is checked before its CoteAncrage is shown.
            currentTirantScelle3D.CheckIntegrity();

            ctlCoteAncrageRadio.SelectedItem = currentTirantScelle3D.CoteAncrage;
            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            if (!IsPanelLoading)
            {
                base.OnSaveToData(actionSource);
                TirantScelle3DMultiple currentTirantScelle3D = (TirantScelle3DMultiple)actionSource;
                // With no radio selection, CoteAncrage keeps its previous value.
                if (ctlCoteAncrageRadio.SelectedItem != null)
                {
                    currentTirantScelle3D.CoteAncrage = (EnumCoteParoi)ctlCoteAncrageRadio.SelectedItem;
                }
                // The action's error messages are cleared on every save made outside loading.
                actionSource.ErrorMessages.Clear();
            }
        }

        #region IEventSink<KReaAction> Members
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }
        #endregion

        /// <summary>
        /// Objects that are not lines are ignored. The Contains check keeps a line from being added
        /// to Lines twice when it is edited again.
        /// </summary>
        private void OnEditedRow(object editedLine)
        {
            if (!(editedLine is ActionTirantScelle3DMultipleLine line)) return;

            if (!_currentAction.Lines.Contains(line)) _currentAction.Lines.Add(line);
        }

        private void tirantsGridControl_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The cast assumes every grid row is an ActionTirantScelle3DMultipleLine. Each new row
            // gets its own ActionTirantScelle3D in the action's parent phase.
            ActionTirantScelle3DMultipleLine newLine = (ActionTirantScelle3DMultipleLine)((GridView)sender).GetRow(e.RowHandle);
            newLine.TirantAction = new ActionTirantScelle3D(_currentAction.ParentPhase);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.gbxTirantMultiple = new KReaGroupBox();
            this.ctlCoteAncrageRadio = new KReaRadioButton();
            this.tirantsGridControl = new ExtendedKReaDataGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTirantMultiple)).BeginInit();
            this.gbxTirantMultiple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteAncrageRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tirantsGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxAction
            // 
            this.pbxAction.Properties.Appearance.BackColor = Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.gbxTirantMultiple);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxTirantMultiple, 0);
            // 
            // gbxTirantMultiple
            // 
            this.gbxTirantMultiple.Controls.Add(this.ctlCoteAncrageRadio);
            this.gbxTirantMultiple.Controls.Add(this.tirantsGridControl);
            this.gbxTirantMultiple.Dock = DockStyle.Top;
            this.gbxTirantMultiple.IsLocalized = true;
            this.gbxTirantMultiple.Location = new Point(0, 0);
            this.gbxTirantMultiple.Margin = new Padding(4, 3, 4, 3);
            this.gbxTirantMultiple.Name = "gbxTirantMultiple";
            this.gbxTirantMultiple.Size = new Size(646, 317);
            this.gbxTirantMultiple.TabIndex = 7;
            this.gbxTirantMultiple.Text = "Liste des Tirants_";
            // 
            // ctlCoteAncrageRadio
            // 
            this.ctlCoteAncrageRadio.Dock = DockStyle.Top;
            this.ctlCoteAncrageRadio.IsControlLoading = false;
            this.ctlCoteAncrageRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteAncrageRadio.Location = new Point(2, 23);
            this.ctlCoteAncrageRadio.Margin = new Padding(4, 3, 4, 3);
            this.ctlCoteAncrageRadio.Name = "ctlCoteAncrageRadio";
            this.ctlCoteAncrageRadio.Properties.Appearance.BackColor = Color.Transparent;
            this.ctlCoteAncrageRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteAncrageRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            this.ctlCoteAncrageRadio.Properties.Columns = 2;
            this.ctlCoteAncrageRadio.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Gauche_"),
                new RadioGroupItem(null, "Droite_")});
            this.ctlCoteAncrageRadio.SelectedItem = null;
            this.ctlCoteAncrageRadio.Size = new Size(642, 46);
            this.ctlCoteAncrageRadio.TabIndex = 8;
            // 
            // tirantsGridControl
            // 
            this.tirantsGridControl.AllowEditRows = true;
            this.tirantsGridControl.AllowReorderRows = true;
            this.tirantsGridControl.ColumnPrefix = "ctlCol";
            this.tirantsGridControl.Dock = DockStyle.Bottom;
            this.tirantsGridControl.FieldPrefix = "Input";
            this.tirantsGridControl.LocalizerGridName = "TirantScelleMultiplegridView";
            this.tirantsGridControl.Location = new Point(2, 75);
            this.tirantsGridControl.Name = "tirantsGridControl";
            this.tirantsGridControl.Size = new Size(642, 240);
            this.tirantsGridControl.TabIndex = 7;
            this.tirantsGridControl.InitNewRow += new InitNewRowEventHandler(this.tirantsGridControl_InitNewRow);
            // 
            // TirantScelle3DMultiplePanel
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "TirantScelle3DMultiplePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxTirantMultiple)).EndInit();
            this.gbxTirantMultiple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteAncrageRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tirantsGridControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
