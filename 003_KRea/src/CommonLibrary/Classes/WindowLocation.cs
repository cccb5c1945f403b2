using System.Windows;
using System.Windows.Forms;

namespace KRea.CommonLibrary.Classes
{
    /// <summary>
    /// This class is used to memorize the localtion of the program windows on the screen
    /// </summary>
    public class WindowLocation
    {
        #region Fields
        public bool SizeIsSet;
        public int Width;
        public int Height;
        public int Left;
        public int Top;
        public FormWindowState State;
        #endregion

        #region Constructor
        /// <summary>
        /// Private parameterless constructor so that every instance made outside this class comes
        /// from a size or a copy.
        /// </summary>
        private WindowLocation()
        { }

        public WindowLocation(int w, int h, int left, int top, FormWindowState ws)
        {
            Width = w;
            Height = h;
            Left = left;
            Top = top;
            SizeIsSet = true;
            State = ws;
        }

        /// <summary>
        /// Copying always marks the size as set, even when the source had SizeIsSet false.
        /// </summary>
        public WindowLocation(WindowLocation wl)
        {
            this.Width = wl.Width;
            this.Height = wl.Height;
            this.Left = wl.Left;
            this.Top = wl.Top;
            this.SizeIsSet = true;
            this.State = wl.State;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Update the location of the current windows with an new one
        /// </summary>
        /// <param name="wl">New location</param>
        /// <returns>The updated location of the window</returns>
        public WindowLocation Update(WindowLocation wl)
        {
            // Size and position are taken only from a normal-state window, or when nothing was
            // stored yet, so maximizing or minimizing keeps the restore bounds.
            if ((wl.State == FormWindowState.Normal) || (!this.SizeIsSet))
            {
                // A source without a set size never overwrites the stored bounds.
                if (wl.SizeIsSet)
                {
                    Width = wl.Width;
                    Height = wl.Height;
                    Left = wl.Left;
                    Top = wl.Top;
                    SizeIsSet = true;
                }
            }
            // State is always copied, so a maximized window reopens maximized at its last normal
            // bounds.
            this.State = wl.State;
            return this;
        }
        #endregion

    }
}
