using System;
using System.Drawing;
using System.Drawing.Printing;

namespace KRea.PrintingLibrary.Utils
{
    public static class PrintingHelpers
    {
        public static PrintPageEventArgs CreatePrintPageEventArgs(int width, int height)
        {
            // The caller owns the bitmap and the graphics and must dispose them. Only the graphics
            // can be reached later, through the event args.
            var bitmap = new Bitmap(width, height);
            var graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.White); // Reset to a blank canvas

            // Create PrintPageEventArgs with the prepared Graphics
            return new PrintPageEventArgs(graphics, new Rectangle(0, 0, width, height), new Rectangle(0, 0, width, height), null);
        }

        public static void SafeDisposeGraphics(Graphics graphics)
        {
            // Disposal errors are swallowed so that cleanup code can run without guarding.
            try
            {
                graphics?.Dispose();
            }
            catch
            {
                // Suppress all exceptions during disposal
            }
        }

        public static Size GetA4SizeInPixels(float dpi = 96f)
        {
            // 25.4 mm per inch. At 96 dpi, 210 mm gives 793 px and 297 mm gives 1122 px, with the
            // fractions truncated.
            int width = (int)(210 * dpi / 25.4f); // Convert mm to inches then to pixels
            int height = (int)(297 * dpi / 25.4f);
            return new Size(width, height);
        }
    }
}
