/*
 * Lets the user view and edit the one maximum-pressure value of an ActionPressionMaximale. The
 * constructor builds the controls, registers the panel as an event sink of the action and loads
 * the value once. Later OnDataUpdated calls copy the action's value into the text box, and
 * OnSaveToData writes the box's text back into the action. OnShallUnsubscribe removes the panel
 * from the action's sinks.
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
    public class PressionMaximalePanel : ActionPanel, IEventSink<Action>
    {
        private KReaLabelValue txtPressionMaximale;
        private System.ComponentModel.IContainer components = null;

        public PressionMaximalePanel(ActionPressionMaximale actionPressionMax)
        {
            // This must run first: it creates txtPressionMaximale, which the OnDataUpdated call at
            // the end of the constructor reads.
            InitializeComponent();

            Tools.SubscribeSinkToSource<Action>(this, actionPressionMax);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel();
            OnDataUpdated(actionPressionMax);
        }

        public void InitPanel()
        {
            gbxAction.Text = "Definition de la pression maximale absolue à ne pas depasser_";
        }

        #region IEventSink

        public void OnDataUpdated(Action actionSource)
        {
            base.OnDataUpdated(actionSource);

            // The loading flag stays raised only while the control is filled from the source, and
            // is lowered once filling ends.
            this.IsPanelLoading = true;
            // A source of any other Action type throws InvalidCastException here.
            ActionPressionMaximale action = (ActionPressionMaximale)actionSource;
            action.CheckIntegrity();
            txtPressionMaximale.SetValueFromSource(action.PressionMax);
            Tools.UpdateControlsIfFormEmpty(this);
            this.IsPanelLoading = false;
        }

        public void OnSaveToData(Action actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionPressionMaximale action = (ActionPressionMaximale)actionSource;
            // The raw text is passed on unparsed, so converting it is left to SaveInputValue.
            action.PressionMax.SaveInputValue(txtPressionMaximale.Text);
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
        /// SetChildIndex(…, 0) moves a control to the front of the z-order, so the text box, set
        /// last, ends up in front of the picture.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPressionMaximale = new KRea.CommonLibrary.GUI.KReaLabelValue();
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
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_PousseeReduite;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.txtPressionMaximale);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.txtPressionMaximale, 0);
            // 
            // txtPressionMaximale
            // 
            this.txtPressionMaximale.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPressionMaximale.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPressionMaximale.IsKeyUpManaged = false;
            this.txtPressionMaximale.IsLocalized = true;
            this.txtPressionMaximale.IsReadOnly = false;
            this.txtPressionMaximale.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPressionMaximale.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPressionMaximale.LabelText = "Pmax_";
            this.txtPressionMaximale.LabelUnitWidth = 55;
            this.txtPressionMaximale.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPressionMaximale.LabelWidth = 40;
            this.txtPressionMaximale.Location = new System.Drawing.Point(6, 24);
            this.txtPressionMaximale.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtPressionMaximale.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPressionMaximale.Name = "txtPressionMaximale";
            this.txtPressionMaximale.Size = new System.Drawing.Size(183, 21);
            this.txtPressionMaximale.TabIndex = 0;
            this.txtPressionMaximale.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPressionMaximale.TextBoxWidth = 70;
            // 
            // PressionMaximalePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PressionMaximalePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
