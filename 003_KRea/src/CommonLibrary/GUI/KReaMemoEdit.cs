/*
 * Memo editor that reports an edit only once the user leaves it with changed text. Entering saves
 * the current text and applies the focused background colour; leaving restores white and compares
 * the text with the saved copy.
 */
namespace KRea.Gui.Common.Controls
{
    using KRea.Customization;
    using KReaBusinessLibrary;
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class KReaMemoEdit : MemoEdit, INotifyValueChanged
    {
        public event EventHandler ValueUpdated;

        protected void OnValueUpdated(object sender, EventArgs e)
        {
            // No event is raised and nothing is logged when there is no subscriber or the control
            // is disabled.
            if ((ValueUpdated != null) && base.Enabled)
            {
                this.ValueUpdated(sender, e);
                Logger.Instance?.LogAction(FindForm()?.Name, string.Format("MemoEdit {0} : \"{1}\"", base.Name, base.Text));
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            base.BackColor = Color.White;
            // For example, entering with "abc" and leaving with "abd" raises ValueUpdated, while
            // leaving with "abc" does not.
            if (this._PreviousValue != base.Text)
            {
                this.OnValueUpdated(this, e);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            base.BackColor = Customizer.GetFocusedControlBackColor();
            this._PreviousValue = base.Text;
        }

        public override string ToString()
        {
            return string.Format("{0} : {1}", base.Name, base.Text);
        }

        private string _PreviousValue = string.Empty;
    }
}
