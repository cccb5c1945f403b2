/*
 * A DevExpress button that starts out marked as localized and logs each click with its form name,
 * text and control name.
 */
using DevExpress.XtraEditors;
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using System;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    public class KReaButton : SimpleButton, ILocalizable, ISharedLocalizable
    {
        public bool IsLocalized { get; set; }

        public KReaButton() : base()
        {
            IsLocalized = true;
            Click += KReaButton_Click;
        }

        public override string ToString()
        {
            return string.Format("{0} : {1}", Name, Text);
        }

        private void KReaButton_Click(object sender, EventArgs e)
        {
            // The form name is null when the button sits on no form, and nothing is written while
            // Logger.Instance is null.
            Logger.Instance?.LogAction(FindForm()?.Name, $"Clic sur le bouton \"{Text}\" ({Name})");

        }


        public string SharedLocalizedString { get; set; }
    }
}
