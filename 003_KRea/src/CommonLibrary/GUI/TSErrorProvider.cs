/*
 * Shows a list of validation messages as one critical error icon beside a control, using a single
 * DXErrorProvider kept for the object's lifetime. HasErrors records whether the last call had any
 * messages.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.CommonLibrary.GUI
{
    public class TSErrorProvider
    {
        public bool HasErrors { get; set; }

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider _DXErrorProvider;

        public TSErrorProvider()
        {
            HasErrors = false;
            _DXErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
        }

        /// <summary>
        /// Enregistre les erreurs de validation pour les afficher à l'utilisateur
        /// </summary>
        public void SetErrors(List<string> messages, Control ctrl)
        {
            this.HasErrors = (messages != null && messages.Count > 0);
            // Clearing first means a call with a null or empty list removes the error from the
            // previous call.
            _DXErrorProvider.ClearErrors();
            if (messages != null && messages.Count > 0)
            {
                //On localise les erreurs
                for (int i = 0; i < messages.Count; i++)
                {
                    // The caller's list is changed in place, with each entry replaced by its
                    // TSLocalizer text from the Erreurs group.
                    messages[i] = TSLocalizer.Instance[messages[i], LocalizedGroup.Erreurs];
                }
                _DXErrorProvider.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleRight);
                _DXErrorProvider.SetError(ctrl, string.Join("\r\n", messages.ToArray()), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
        }
    }
}
