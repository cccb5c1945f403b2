using System.Drawing;
using System.Drawing.Printing;

namespace KRea.PrintingLibrary.Utils
{
    /// <summary>
    /// Utility helpers for printing-related graphics operations.
    /// Provides helpers to create a PrintPageEventArgs from an in-memory bitmap
    /// for drawing operations that require a Graphics context (e.g. in tests).
    /// </summary>
    public static class PrintingHelpers
    {
        /// <summary>
        /// Create a PrintPageEventArgs backed by an off-screen bitmap.
        /// The returned event args contain a Graphics instance associated to a Bitmap.
        /// The caller is responsible for disposing the returned instance: e.Graphics must be disposed if not null.
        /// </summary>
        /// <param name="width">Width of the off-screen bitmap in pixels.</param>
        /// <param name="height">Height of the off-screen bitmap in pixels.</param>
        /// <returns>PrintPageEventArgs instance with Graphics set. Dispose e.Graphics after use.</returns>
        public static PrintPageEventArgs CreatePrintPageEventArgs(int width, int height)
        {
            // Create an off-screen bitmap and graphics
            var bmp = new Bitmap(width, height);
            // Width and height must be positive, or the Bitmap constructor throws.
            var g = Graphics.FromImage(bmp);
            // Without this, undrawn areas would stay transparent instead of white.
            g.Clear(Color.White);

            // Create a PageBounds and PageMargins minimal rectangles
            var pageBounds = new Rectangle(0, 0, width, height);
            // The margins equal the page bounds, so MarginBounds spans the whole bitmap with no
            // inset.
            var margins = new Rectangle(0, 0, width, height);

            // PageSettings is passed as null, so drawing code must take its sizes from the bounds.
            var pea = new PrintPageEventArgs(g, pageBounds, margins, null);

            // The returned PrintPageEventArgs contains e.Graphics set to our bitmap graphics.
            return pea;
        }

        /// <summary>
        /// Safely dispose a Graphics instance. Use this when you need to dispose e.Graphics after tests or off-screen rendering.
        /// </summary>
        public static void SafeDisposeGraphics(Graphics graphics)
        {
            // A null argument is ignored and any exception from Dispose is discarded.
            try
            {
                graphics?.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Compute A4 size in pixels for the given DPI.
        /// A4 = 210 x 297 mm => inches (210mm/25.4, 297mm/25.4)
        /// </summary>
        public static Size GetA4SizeInPixels(float dpi = 96f)
        {
            const float a4WidthMm = 210f;
            const float a4HeightMm = 297f;

            // The cast truncates. At 96 dpi, 210 * 96 / 25.4 = 793.7 gives 793, and 297 * 96 /
            // 25.4 = 1122.5 gives 1122.
            int pixelsWidth = (int)(a4WidthMm * dpi / 25.4f);
            int pixelsHeight = (int)(a4HeightMm * dpi / 25.4f);

            return new Size(pixelsWidth, pixelsHeight);
        }
    }
}
