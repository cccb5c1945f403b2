/*
 * A DevExpress simple button that marks itself as localized and, on every click, logs its text and
 * name under the name of the form holding it, when a logger instance exists.
 */
using DevExpress.XtraEditors;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using System;
using KRea.Customization;

namespace KRea.Gui.Common.Controls
{
    public class KReaButton : SimpleButton, ILocalizable, ISharedLocalizable
    {
        public KReaButton()
        {
            this.IsLocalized = true;
            Click += KReaButton_Click;
        }
        public bool IsLocalized { get; set; }


        public override string ToString()
        {
            return string.Format("{0} : {1}", Name, Text);
        }

        #region Events
        private void KReaButton_Click(object sender, EventArgs e)
        {
            // FindForm gives null when the button is on no form, and the null-conditional then
            // passes a null form name instead of throwing.
            Logger.Instance?.LogAction(this.FindForm()?.Name, string.Format("Clic sur le bouton \"{0}\" ({1})", Text, Name));
        }

        #endregion Events
        
        public string SharedLocalizedString { get; set; }
    }
}
