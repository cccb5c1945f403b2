using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// Help button of a screen: a click opens, over the form given to <see cref="SetContainer"/>, a window
    /// showing <see cref="HelpImage"/> under the text of <see cref="TitleLocalizerKey"/>.
    /// </summary>
    public class KreaHelpButton : KReaButton
    {
        private Form _container;

        /// <summary>
        /// Figure shown by the button; without one a click does nothing.
        /// </summary>
        public Image HelpImage { get; set; }

        /// <summary>
        /// Key of the title of the help window (e.g. "AssistantTirantv2Form.Control.gbxDonnees"); the button's
        /// text when empty.
        /// </summary>
        public string TitleLocalizerKey { get; set; }

        public KreaHelpButton()
        {
            Click += KreaHelpButton_Click;
        }

        /// <summary>
        /// The form the help window belongs to.
        /// </summary>
        public void SetContainer(Form container)
        {
            _container = container;
        }

        private void KreaHelpButton_Click(object sender, EventArgs e)
        {
            if (HelpImage == null)
                return;

            using (DialogForm helpForm = new DialogForm())
            using (KReaPictureEdit picture = new KReaPictureEdit { Dock = DockStyle.Fill, EditValue = HelpImage })
            {
                picture.Properties.SizeMode = PictureSizeMode.Zoom;
                helpForm.Text = string.IsNullOrEmpty(TitleLocalizerKey) || Project.Localizer == null
                    ? Text
                    : Project.Localizer[TitleLocalizerKey, LocalizedGroup.Controls];
                helpForm.ClientSize = HelpImage.Size;
                helpForm.Controls.Add(picture);
                helpForm.ShowDialog(_container ?? FindForm());
            }
        }
    }
}
