/*
 * Supplies translated texts to DevExpress editors. It covers the close, next and previous buttons
 * of tab headers and the undo, cut, copy, delete, paste and select-all entries of a text edit's
 * context menu. For each of these it returns the string stored under a MainForm.Control key in the
 * Controls group of the application's Localizer singleton. Every other identifier is handed back
 * to the DevExpress base localizer.
 */
namespace KRea.CommonLibrary.SingletonClasses
{
    #region using

    using DevExpress.XtraEditors.Controls;
    using KReaBusinessLibrary.Localization;

    #endregion

    /// <summary>
    /// Classe de traduction des messages des composants standards de Dev Exrpress.
    /// </summary> 
    public class KReaDevExpressControlLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
        #region // ----- Methods ----- //

        /// <summary>
        /// Retourne le message traduit correspondant à l'identifiant <paramref name="id"/>.
        /// </summary>
        /// <param name="id">L'identifiant 'constant' du messages.</param> 
        public override string GetLocalizedString(StringId id)
        {
            // Each lookup goes through the Localizer indexer with the Controls group, which
            // searches the Forms section of the language file. When no file is loaded or the key
            // is absent, the indexer logs a warning and returns the key itself, so the menu shows
            // text such as "MainForm.Control.TextEditMenuCut" instead of the DevExpress default.
            switch (id)
            {
                // Control Tabulations
                case StringId.TabHeaderButtonClose: return KReaBusinessLibrary.Localization.Localizer.Instance["MainForm.Control.TabControlPhasePopupMenuSupprimer", LocalizedGroup.Controls];
                case StringId.TabHeaderButtonNext: return KReaBusinessLibrary.Localization.Localizer.Instance["MainForm.Control.TabHeaderButtonNext", LocalizedGroup.Controls];
                case StringId.TabHeaderButtonPrev: return KReaBusinessLibrary.Localization.Localizer.Instance["MainForm.Control.TabHeaderButtonPrev", LocalizedGroup.Controls];

                // Control DevExpress.XtraEditors.TextEdit
                case StringId.TextEditMenuUndo: return KReaBusinessLibrary.Localization.Localizer.Instance["MainForm.Control.TextEditMenuUndo", LocalizedGroup.Controls];
                case StringId.TextEditMenuCut: return KReaBusinessLibrary.Localization.Localizer.Instance["MainForm.Control.TextEditMenuCut", LocalizedGroup.Controls];
                case StringId.TextEditMenuCopy: return KReaBusinessLibrary.Localization.Localizer.Instance["MainForm.Control.TextEditMenuCopy", LocalizedGroup.Controls];
                case StringId.TextEditMenuDelete: return KReaBusinessLibrary.Localization.Localizer.Instance["MainForm.Control.TextEditMenuDelete", LocalizedGroup.Controls];
                case StringId.TextEditMenuPaste: return KReaBusinessLibrary.Localization.Localizer.Instance["MainForm.Control.TextEditMenuPaste", LocalizedGroup.Controls];
                case StringId.TextEditMenuSelectAll: return KReaBusinessLibrary.Localization.Localizer.Instance["MainForm.Control.TextEditMenuSelectAll", LocalizedGroup.Controls];

                // Identifiers not listed above keep the text DevExpress provides.
                default: return base.GetLocalizedString(id);
            }
        }

        #endregion

    }
}
