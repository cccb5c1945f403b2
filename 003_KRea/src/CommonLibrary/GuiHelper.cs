/*
 * Starts commands through the operating system shell and keeps a shared window placement that new
 * windows can reuse. WindowLocation holds a window's bounds and its state. The static
 * CurrentWindowLocation starts as a maximized 1280x800 window at the origin. Assigning to it
 * merges the new value into that same instance through Update instead of replacing it, so
 * references already handed out see the change. Update keeps the stored bounds while the incoming
 * window is not in Normal state, so the size to restore to survives maximizing.
 */
using log4net;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace KRea.CommonLibrary
{
    internal class GuiHelper
    {
        /// <summary>
        /// UseShellExecute lets the shell resolve the file, document or URL through its association
        /// instead of requiring an executable.
        /// </summary>
        public static void ShellExecute(string shellCmd)
        {
            Process.Start(new ProcessStartInfo { FileName = shellCmd, UseShellExecute = true });
        }

        public static void ShellExecute(string shellCmd, string arguments)
        {
            Process.Start(new ProcessStartInfo { FileName = shellCmd, Arguments = arguments, UseShellExecute = true });
        }
    }

    public class WindowLocation
    {
        // default constructor is needed for serialization
        public WindowLocation() { }

        public WindowLocation(int w, int h, int left, int top, FormWindowState ws) : this()
        {
            Width = w;
            Height = h;
            Left = left;
            Top = top;
            SizeIsSet = true;
            State = ws;
        }

        public WindowLocation(WindowLocation wl) : this()
        {
            Width = wl.Width;
            Height = wl.Height;
            Left = wl.Left;
            Top = wl.Top;
            SizeIsSet = true;
            State = wl.State;
        }

        private static WindowLocation _WindowLocation = new WindowLocation(1280, 800, 0, 0, FormWindowState.Maximized);

        /// <summary>
        /// Keeps track of current window locations for new and other windows
        /// </summary>
        public static WindowLocation CurrentWindowLocation
        {
            get => _WindowLocation;
            set {
                if (value != null) {
                    if (_WindowLocation == null)
                        _WindowLocation = value;
                    else
                        _WindowLocation.Update(value);
                }
            }
        }

        public WindowLocation Update(WindowLocation wl)
        {
            // Example: the stored value is 1280x800 Maximized, and the incoming value is Maximized
            // 1920x1080 with its size set. The bounds stay 1280x800 and only State is copied.
            if ((wl.State == FormWindowState.Normal) ||
                (!SizeIsSet)) {
                if (wl.SizeIsSet) {
                    // only update this if the size is set in the source.
                    this.Width = wl.Width;
                    this.Height = wl.Height;
                    this.Left = wl.Left;
                    this.Top = wl.Top;
                    SizeIsSet = true;
                }
            }
            this.State = wl.State;

            return this;
        }

        /// <summary>
        /// Stays false until bounds come from the constructor that takes values, the copy
        /// constructor or Update.
        /// </summary>
        public bool SizeIsSet = false;
        public int Width;
        public int Height;
        public int Left;
        public int Top;
        public FormWindowState State;
    }
}
