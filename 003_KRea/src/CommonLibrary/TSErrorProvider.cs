/*
 * Wraps a DevExpress DXErrorProvider to show a list of messages as one critical error icon beside
 * a control. HasErrors records whether any message was shown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using log4net;
using System.Collections.Generic;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;
using KReaBusinessLibrary;
using log4net.Core;
using KReaBusinessLibrary.Localization;


namespace KRea.CommonLibrary
{
    public class TSErrorProvider
    {
        public bool HasErrors { get; set; }

        private readonly DXErrorProvider _dXErrorProvider;

        public TSErrorProvider()
        {
            HasErrors = false;

			_dXErrorProvider = new DXErrorProvider();
        }

		#region DX error provide
		public void SetErrors(List<string> messages, Control ctrl)	// a DX error provde
		{
			HasErrors = (messages!=null && messages.Count > 0);
			// Earlier errors are cleared first, so a null or empty list removes the icon.
			_dXErrorProvider.ClearErrors();
			if (messages != null && messages.Count > 0) {
				// Messages are localized in place, which changes the caller's list. Without a
				// localizer they stay as given.
				for (int i=0; i< messages.Count; i++)
					messages[i] = (Project.Localizer != null) ? Project.Localizer[messages[i], LocalizedGroup.Show] : messages[i];
				_dXErrorProvider.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleRight);
				// Joining with CRLF puts each message on its own line.
				_dXErrorProvider.SetError(ctrl, string.Join("\r\n", messages), ErrorType.Critical);
			}
		}
		#endregion
	}
}
