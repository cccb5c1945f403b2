/*
 * Button that is marked for localization by default and reports each click to
 * Logger.Instance.LogAction, passing itself and a message built from its Text and Name.
 */
using System;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.CommonLibrary.GUI
{
    public class KReaButton : DevExpress.XtraEditors.SimpleButton, ILocalizable
    {
        public bool IsLocalized { get; set; } //Indique si le controle doit être géré par le localizer

	    public KReaButton()
        {
            // Defaults to true so that a new button is handled by the localizer unless a caller
            // turns it off.
            IsLocalized = true;
            this.Click += new EventHandler(KReaButton_Click);
        }

        public override string ToString()
        {
            return string.Format("{0} : {1}", Name, Text);
        }

        private void KReaButton_Click(object sender, EventArgs e)
        {
            Logger.Instance.LogAction(this, string.Format("Clic sur le bouton \"{0}\" ({1})", this.Text, Name));
        }
    }
}
