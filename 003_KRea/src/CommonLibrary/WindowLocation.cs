/*
 * Holds a window's size, position and state, and keeps one shared instance, starting at 1280×800
 * at the origin and maximized, into which later locations are merged.
 */
using System.Windows.Forms;

namespace KRea.CommonLibrary
{
    public class WindowLocation
    {
        public bool SizeIsSet;
        public int Width;
        public int Height;
        public int Left;
        public int Top;
        public FormWindowState State;

        public WindowLocation() { }

        public WindowLocation(int w, int h, int left, int top, FormWindowState ws)
        {
            Width = w;
            Height = h;
            Left = left;
            Top = top;
            SizeIsSet = true;
            State = ws;
        }

        public WindowLocation(WindowLocation wl)
        {
            Width = wl.Width;
            Height = wl.Height;
            Left = wl.Left;
            Top = wl.Top;
            // The copy is marked as sized even when the source had SizeIsSet false.
            SizeIsSet = true;
            State = wl.State;
        }

        /// <summary>
        /// Update location to the recorded window size if the new state is normal.
        /// </summary>
        /// <param name="wl"></param>
        /// <returns></returns>
        public WindowLocation Update(WindowLocation wl)
        {
            // A maximized or minimized window keeps the last normal size. For example, current
            // 1280×800 updated with a Maximized 1920×1080 keeps 1280×800 and changes only the
            // state, while a Normal 800×600 replaces the size.
            if (wl.State == FormWindowState.Normal || !SizeIsSet)
            {
                if (wl.SizeIsSet)
                {
                    Width = wl.Width;
                    Height = wl.Height;
                    Left = wl.Left;
                    Top = wl.Top;
                    SizeIsSet = true;
                }
            }

            // The state is taken even when the size is not.
            State = wl.State;

            return this;
        }

        private static WindowLocation _WindowLocation = new WindowLocation(1280, 800, 0, 0, FormWindowState.Maximized);

        public static WindowLocation CurrentWindowLocation
        {
            get { return _WindowLocation; }
            set
            {
                if (value != null)
                {
                    // Otherwise the stored instance is updated in place, so references already
                    // returned by the getter see the change; a null value is ignored.
                    if (_WindowLocation == null) _WindowLocation = value;
                    else _WindowLocation.Update(value);
                }
            }
        }

    }
}
