/*
 * WinForms panel that shows and edits the maximum pressure held by an ActionPressionMaximale. The
 * constructor builds the controls, subscribes the panel as an event sink of the action, registers
 * the value-updated handler, then loads the action's values. OnDataUpdated copies the action's
 * PressionMax into the text control, and OnSaveToData writes the typed text back.
 * OnShallUnsubscribe detaches the panel from the action.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.Gui.ActionPanels.PhaseInitiale
{
    public class PressionMaximalePanel : ActionPanel, IEventSink<KReaAction>
    {
        private KReaLabelValue txtPressionMaximale;
        private IContainer components = null;
        public PressionMaximalePanel(ActionPressionMaximale actionPressionMax)
        {
            InitializeComponent();
            
            Tools.SubscribeSinkToSource<KReaAction>(this, actionPressionMax);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            
            InitPanel();
            // Loads the current values right after subscribing, so the panel is filled before any
            // update event arrives.
            OnDataUpdated(actionPressionMax);
        }
        public void InitPanel()
        {
            gbxAction.Text = "Definition de la pression maximale absolue à ne pas depasser_";
        }
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            // Set while the control is filled from the action and cleared once the refresh is
            // done.
            IsPanelLoading = true;
            // The cast throws InvalidCastException if the source is not an ActionPressionMaximale.
            var actionPressionMax = (ActionPressionMaximale)actionSource;
            actionPressionMax.CheckIntegrity();
            txtPressionMaximale.SetValueFromSource(actionPressionMax.PressionMax, false);
            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            var actionPressionMaximale = (ActionPressionMaximale)actionSource;
            // Passes the raw text unchanged; converting it is left to SaveInputValue.
            actionPressionMaximale.PressionMax.SaveInputValue(this.txtPressionMaximale.Text);
        }

        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPressionMaximale = new KRea.Gui.Common.Controls.KReaLabelValue();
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
            this.txtPressionMaximale.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPressionMaximale.IsKeyUpManaged = false;
            this.txtPressionMaximale.IsLocalized = true;
            this.txtPressionMaximale.IsReadOnly = false;
            this.txtPressionMaximale.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPressionMaximale.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPressionMaximale.LabelText = "Pmax_";
            this.txtPressionMaximale.LabelUnitWidth = 55;
            this.txtPressionMaximale.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "PressionMaximalePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
