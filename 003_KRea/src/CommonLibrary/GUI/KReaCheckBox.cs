using System;
using DevExpress.XtraEditors;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.CommonLibrary.GUI
{
    /// <summary>
    /// Implémente INotifyValueChanged et gère les logs
    /// </summary>
    public class KReaCheckBox : CheckEdit, INotifyValueChanged
    {
		/// <summary>
		/// Evènement survenant lorsqu'une information de cet élément a changé et a besoin d'être notifiée aux éléments ayant besoin de savoir
		/// </summary>
        public event EventHandler ValueUpdated;

		/// <summary>
		/// Evènement survenant lorsqu'une information de cet élément a changé et a besoin d'être notifiée aux éléments ayant besoin de savoir
		/// </summary>
        protected void OnValueUpdated(object sender, EventArgs e)
        {
            // Subscribers are notified only while the box is enabled; changes to a disabled box
            // are still logged but not passed on.
            if (ValueUpdated != null && this.Enabled)
            {
                ValueUpdated(sender, e);
            }
        }

        /// <summary>
        /// Notifies the subscribers first and logs afterwards, so an exception raised by a
        /// subscriber prevents the log line from being written.
        /// </summary>
        private void KReaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.OnValueUpdated(this, e);
            Logger.Instance.LogAction(this, string.Format("Checkbox {0} : {1}", this.Name, (Checked ? "Cochée" : "Décochée")));
        }

		/// <summary>
		/// Contrôle de case à cocher
		/// </summary>
        public KReaCheckBox()
        {
            // CheckedChanged also fires when Checked is set from code, so code changes raise
            // ValueUpdated and are logged just like clicks.
            this.CheckedChanged += new EventHandler(KReaCheckBox_CheckedChanged);
        }

        public override string ToString()
        {
            return String.Format("{0} : {1}", Name, Text);
        }
    }
}
