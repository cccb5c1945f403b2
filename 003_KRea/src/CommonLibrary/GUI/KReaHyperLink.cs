/*
 * Hyperlink editor that is marked for localization by default. Its constructor hands it to
 * Customizer.Instance.CustomizeKReaHyperLink, then wires OpenLink so that each link opening is
 * sent to Logger.Instance.LogAction with the link's Text and Name.
 */
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.CommonLibrary.GUI
{
    public class KReaHyperLink : DevExpress.XtraEditors.HyperLinkEdit, ILocalizable
    {
        public bool IsLocalized { get; set; }
        public KReaHyperLink()
        {
            IsLocalized = true;
            // Runs before the OpenLink handler is attached.
            Customizer.Instance.CustomizeKReaHyperLink(this);

            this.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(KReaHyperLink_OpenLink);
        }

        public override string ToString()
        {
            return string.Format("{0} : {1}", Name, Text);
        }

        private void KReaHyperLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            Logger.Instance.LogAction(this, string.Format("Clic sur le lien \"{0}\" ({1})", this.Text, Name));
        }
    }
}
