/*
 * A DevExpress group panel that disables drag-and-drop and flags itself as localized when it is
 * built.
 */
using KReaBusinessLibrary.Localization;

using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace KRea.Gui.Common.Controls
{
    public class KReaGroupBox : GroupControl, ILocalizable
    {
        #region Propriétés

        public bool IsLocalized { get; set; }

        #endregion

        #region Constructeur

        public KReaGroupBox()
            : base()
        {
            this.AllowDrop = false;

            IsLocalized = true;
        }

        #endregion

        #region Méthodes
        /// <summary>
        /// Yields only the control Name, so the caption text is not part of the string.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}", Name);
        }

        #endregion

    }
}
