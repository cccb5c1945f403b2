/*
 * A DevExpress hyperlink editor that flags itself as localized, takes its text color from the
 * customizer with no border, and writes each link opening to the shared logger with its form name,
 * text and control name.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KRea.Customization;

using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    public class KReaHyperLink : HyperLinkEdit, ILocalizable
    {

        #region Propriétés

        public bool IsLocalized { get; set; }

        #endregion

        #region Constructeur

        public KReaHyperLink()
            : base()
        {
            IsLocalized = true;

            CustomizeKReaHyperLink(Customizer.Instance);

            this.OpenLink += new OpenLinkEventHandler(KReaHyperLink_OpenLink);


        }
        #endregion

        #region Methodes

        public override string ToString()
        {
            // Gives Name then Text, e.g. "lnkHelp : Help".
            return string.Format("{0} : {1}",Name,Text);
        }

        private void KReaHyperLink_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Logging is skipped when no logger instance exists; FindForm()?.Name passes null when
            // the link is not on a form.
            if (KReaBusinessLibrary.Logger.Instance != null)
                KReaBusinessLibrary.Logger.Instance.LogAction(this.FindForm()?.Name,                 
                    string.Format("Clic sur le lien \"{0}\" ({1})", this.Text, this.Name));
        }

        public void CustomizeKReaHyperLink(Customizer customizer)
        {
            this.ForeColor = Customizer.GetSkinColorFromProgramName();
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          
        }
        #endregion


    }
}
