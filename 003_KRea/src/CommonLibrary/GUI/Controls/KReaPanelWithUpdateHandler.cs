using System;
using System.Windows.Forms;
using KReaBusinessLibrary;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// Same event plumbing as ActionPanel, but without the closing switch, the loading check or the
    /// main-form refresh.
    /// </summary>
    public class KReaPanelWithUpdateHandler : UserControl, IEventSink_Base
    {
        /// <summary>
        /// Conteneur des composants
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public KReaPanelWithUpdateHandler()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caractérise le panel comme étant en train de se charger
        /// </summary>
        public bool IsPanelLoading { get; set; }

        /// <summary>
        /// Événement de mort associé
        /// </summary>
        public event SinkEventHandlerWithType Dies;
        /// <summary>
        /// Évenement de nécessité de sauvegarde associé
        /// </summary>
        public event SinkEventHandler NeedSaveTo;

        /// <summary>
        /// Lance l'événement 'Dies'
        /// </summary>
        public void FireDies()
        {
            if (Dies != null) Dies(this, null);
        }

        /// <summary>
        /// Lance l'événement 'NeedSaveTo'
        /// </summary>
        public virtual void FireNeedSaveTo()
        {
            // Only notifies subscribers; nothing else is refreshed.
            if (NeedSaveTo != null) NeedSaveTo(this);
        }

        /// <summary>
        /// Subscribes the control and all its descendants. Repeated calls on the same tree add
        /// duplicate subscriptions.
        /// </summary>
        protected void AddValueUpdatedHandler(Control control, EventHandler delegue)
        {
            foreach (Control c in control.Controls)
            {
                AddValueUpdatedHandler(c, delegue);
            }

            INotifyValueChanged updatableControl = control as INotifyValueChanged;
            if (updatableControl != null)
                updatableControl.ValueUpdated += delegue;
        }

        /// <summary>
        /// Référence le control du dernier editeur utilisé
        /// </summary>
        protected Control _LastEditedControl = null;

        protected virtual void ValueUpdatedEvent(object sender, EventArgs e)
        {
            // IsPanelLoading is not checked here, so every value change raises NeedSaveTo. The
            // sender must be a Control.
            _LastEditedControl = (Control)sender;
            FireNeedSaveTo();
        }

        #region overloading
        /// <summary>
        /// Overload méthode de dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KReaPanelWithUpdateHandler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "KReaPanelWithUpdateHandler";
            this.Size = new System.Drawing.Size(537, 421);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
