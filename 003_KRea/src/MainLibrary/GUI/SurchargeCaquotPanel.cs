/*
 * Edits the Caquot surcharge value of an ActionSurchargeCaquot inside an action panel. The
 * constructor creates the controls, subscribes the panel to the action and loads the current
 * value. From then on, OnDataUpdated refreshes the input from ValeurSurcharge and OnSaveToData
 * stores the typed text back. OnShallUnsubscribe detaches the panel from the action.
 */
using System;
using System.Windows.Forms;
using KRea.Main;
using KRea.CommonLibrary.GUI;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.InputValueLibrary;
using KRea.MainLibrary.ParameterLibrary;
using KRea.CommonLibrary.SingletonClasses;
using DevExpress.XtraEditors;
using KRea.Properties;
using KRea.CommonLibrary.Interfaces;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    public class SurchargeCaquotPanel : ActionPanel, IEventSink<Action>
    {
        private KReaLabelValue txtSurchargeCaquot;
        private System.ComponentModel.IContainer components = null;

        public SurchargeCaquotPanel(ActionSurchargeCaquot actionSurchargeCaquot)
        {
            // txtSurchargeCaquot only exists after this call, and the OnDataUpdated call below
            // needs it.
            InitializeComponent();

            Tools.SubscribeSinkToSource<Action>(this, actionSurchargeCaquot);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel();
            OnDataUpdated(actionSurchargeCaquot);
        }

        public void InitPanel()
        {
            gbxAction.Text = "Definition de la surcharge de caquot_";
        }

        #region IEventSink

        public void OnDataUpdated(Action actionSource)
        {
            base.OnDataUpdated(actionSource);

            // The flag is set before the text box is filled and cleared after it is filled.
            this.IsPanelLoading = true;
            // The cast fails with InvalidCastException if the source is not an
            // ActionSurchargeCaquot.
            ActionSurchargeCaquot action = (ActionSurchargeCaquot)actionSource;
            action.CheckIntegrity();
            // CheckIntegrity runs before the value is read, so the box shows the value as it
            // stands after that check.
            txtSurchargeCaquot.SetValueFromSource(action.ValeurSurcharge);
            Tools.UpdateControlsIfFormEmpty(this);
            this.IsPanelLoading = false;
        }

        public void OnSaveToData(Action actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionSurchargeCaquot action = (ActionSurchargeCaquot)actionSource;
            // The text box content is stored as typed. Any parsing happens inside SaveInputValue.
            action.ValeurSurcharge.SaveInputValue(txtSurchargeCaquot.Text);
        }

        public void OnShallUnsubscribe(Action actionSource)
        {
            Tools.UnSubscribeSinkFromSource<Action>(this, actionSource);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture and the input share ctlScrollAction. The second SetChildIndex(…, 0) call
        /// puts the input in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtSurchargeCaquot = new KRea.CommonLibrary.GUI.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_SurchargeCaquotInt;
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.TabIndex = 0;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.txtSurchargeCaquot);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.txtSurchargeCaquot, 0);
            // 
            // txtSurchargeCaquot
            // 
            this.txtSurchargeCaquot.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeCaquot.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeCaquot.IsLocalized = true;
            this.txtSurchargeCaquot.IsReadOnly = false;
            this.txtSurchargeCaquot.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeCaquot.LabelText = "q_";
            this.txtSurchargeCaquot.LabelUnitWidth = 55;
            this.txtSurchargeCaquot.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtSurchargeCaquot.LabelWidth = 40;
            this.txtSurchargeCaquot.Location = new System.Drawing.Point(2, 13);
            this.txtSurchargeCaquot.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeCaquot.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtSurchargeCaquot.Name = "txtSurchargeCaquot";
            this.txtSurchargeCaquot.Size = new System.Drawing.Size(183, 21);
            this.txtSurchargeCaquot.TabIndex = 1;
            this.txtSurchargeCaquot.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeCaquot.TextBoxWidth = 70;
            // 
            // SurchargeCaquotPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SurchargeCaquotPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
