/*
 * A RichTextBox that can hold back its own repainting, takes over Ctrl+Z and Ctrl+Y, and reads or
 * sets its scroll offset through edit-control messages. While SuspendDrawing is true, paint
 * messages are dropped.
 */
using System;
using System.Windows.Forms;

namespace KRea.Gui.Forms.MainFormControls
{
    public class KReaRichTextBox : RichTextBox
    {
        public bool SuspendDrawing { get; set; } = false;

        public void Undo() { }

        public void Redo() { }

        protected override void WndProc(ref Message m)
        {
            bool cancelMessage = false;

            switch (m.Msg)
            {
                case 0x000F/*WM_PAINT*/:
                    if (SuspendDrawing)
                    {
                        cancelMessage = true;
                    }
                    break;
                case 0x0100/*WM_KEYDOWN*/:
                    var keyCode = (Int32)m.WParam;
                    // GetKeyState sets the high bit (128) while a key is down, so this test means
                    // Z is pressed with Ctrl held.
                    if (keyCode == 0x5A/*Z*/ && ((Win32.GetKeyState(0x11/*VK_CONTROL*/) & 128) != 0))
                    {
                        Undo();
                        // Returning here keeps the message from the base class, so the box's own
                        // Ctrl+Z handling never runs; Ctrl+Y below works the same way.
                        return;
                    }
                    if (keyCode == 0x59/*Y*/ && ((Win32.GetKeyState(0x11/*VK_CONTROL*/) & 128) != 0))
                    {
                        Redo();
                        return;
                    }
                    break;
            }

            if (!cancelMessage)
                base.WndProc(ref m);
        }

        public unsafe Win32.POINT GetScrollPos()
        {
            Win32.POINT point = new Win32.POINT();
            const int EM_GETSCROLLPOS = 1245;
            // The pointer targets the local struct, which SendMessage fills before it returns.
            IntPtr pPoint = new IntPtr(&point);

            Win32.SendMessage(this.Handle, EM_GETSCROLLPOS, 0, pPoint);
            return point;
        }

        public unsafe void SetScrollPos(Win32.POINT point)
        {
            const int EM_SETSCROLLPOS = 0x0400 + 222;
            IntPtr pPoint = new IntPtr(&point);
            Win32.SendMessage(this.Handle, EM_SETSCROLLPOS, 0, pPoint);
        }
    }
}
