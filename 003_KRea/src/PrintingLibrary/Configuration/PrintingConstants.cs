/*
 * Printing layout constants: two column counts, a fixed image size in pixels and a default chart
 * size.
 */
using System.Drawing;

namespace KRea.PrintingLibrary.Utils
{
    internal static class PrintingConstants
    {
        public const int CHART_COLUMNS = 4;
        public const int CARTOUCHE_COLUMNS = 4;

        public const int IMAGE_WIDTH_PIXELS = 1169;
        public const int IMAGE_HEIGHT_PIXELS = 827;

        /// <summary>
        /// Size is a struct, so it must be static readonly rather than const.
        /// </summary>
        public static readonly Size DEFAULT_CHART_SIZE = new Size(212, 416);
    }
}
