/*
 * Shows a list of validation messages as one critical error icon on a single control, through a
 * DevExpress DXErrorProvider, and records in HasErrors whether the last call reported anything.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using KRea.Base.ErrorsManagement;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Project;

namespace KRea.CommonLibrary
{
    /// <summary>
    /// Encart Indiquant les erreurs sur les controles
    /// </summary>
    public class TSErrorProvider
    {
        #region attributs

        private DXErrorProvider _DXErrorProvider;
        public bool HasErrors { get; set; }
        #endregion

        #region Constructeur

        /// <summary>
        /// constructeur
        /// </summary>
        public TSErrorProvider()
        {
            HasErrors = false;
            _DXErrorProvider = new DXErrorProvider();
        }
        #endregion

        #region Methodes public

        /// <summary>
        /// Sets the errors.
        /// </summary>
        /// <param name="messages">The messages.</param>
        /// <param name="ctrl">The ctrl.</param>
        public void SetErrors(List<string> messages, Control ctrl)
        {
            // Reflects only the latest call, so a null or empty list sets it back to false.
            HasErrors = messages != null && messages.Count > 0;

            // Clearing first means a call with no messages removes the icon left by the previous
            // call.
            _DXErrorProvider.ClearErrors();

            if (messages != null && messages.Count > 0)
            {
                for (int i = 0; i < messages.Count; i++)
                {
                    // When Localizer is set, the caller's list is overwritten in place with the
                    // localized texts from the EnumMessage group.
                    messages[i] = Localizer != null ? Localizer[messages[i], LocalizedGroup.EnumMessage] : messages[i];
                }
                // Set the Alignment to Right
                _DXErrorProvider.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleRight);

                // All messages go into one tooltip, one per line.
                _DXErrorProvider.SetError(ctrl, string.Join("\r\n", messages), ErrorType.Critical);
            }
        }
        #endregion
    }
}
