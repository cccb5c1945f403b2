/*
 * Builds six shared StringFormat objects once, each pairing a vertical LineAlignment with a
 * horizontal Alignment for text drawn in print cells. The static constructor fills every field
 * before the class is first used.
 */
using System.Drawing;

namespace KRea.PrintingLibrary.Sformats
{
    public class ConfigPrinting
    {
        /// <summary>
        /// These fields are not readonly, so any code can replace a format after the static
        /// constructor has set it.
        /// </summary>
        public static StringFormat _DefaultStringFormat;
        public static StringFormat _LeftMiddleStringFormat;
        public static StringFormat _CenterStringFormat;
        public static StringFormat _LineUpStringCenterFormat;
        public static StringFormat _LineLowerFormat;
        public static StringFormat _LineUpFormat;

        /// <summary>
        /// Runs once, before the first access to any field of the class.
        /// </summary>
        static ConfigPrinting()
        {
            // Alignment keeps its Near default here, so the text is centred vertically and placed
            // at the left, like the left-middle format.
            StringFormat defaultStringFormat = new StringFormat(); 
            defaultStringFormat.LineAlignment = StringAlignment.Center; 
            _DefaultStringFormat = defaultStringFormat;

            StringFormat LeftMiddleStringFormat = new StringFormat(); 
            LeftMiddleStringFormat.LineAlignment = StringAlignment.Center;
            LeftMiddleStringFormat.Alignment = StringAlignment.Near; 
            _LeftMiddleStringFormat = LeftMiddleStringFormat;

            StringFormat centerStringFormat = new StringFormat();
            centerStringFormat.LineAlignment = StringAlignment.Center; 
            centerStringFormat.Alignment = StringAlignment.Center; 
            _CenterStringFormat = centerStringFormat;


            // Near vertically puts the text at the top of the cell, and Center centres it
            // horizontally.
            StringFormat lineUpStringFormat = new StringFormat();
            lineUpStringFormat.LineAlignment = StringAlignment.Near;
            lineUpStringFormat.Alignment = StringAlignment.Center;
            _LineUpStringCenterFormat = lineUpStringFormat;

            // Far vertically puts the text at the bottom of the cell, and Near puts it at the
            // left.
            StringFormat lineLowerFormat = new StringFormat();
            lineLowerFormat.LineAlignment = StringAlignment.Far;
            lineLowerFormat.Alignment = StringAlignment.Near;
            _LineLowerFormat = lineLowerFormat;
            
            // Top-left placement: Near on both axes.
            StringFormat lineUpFormat = new StringFormat();
            lineUpFormat.LineAlignment = StringAlignment.Near;
            lineUpFormat.Alignment = StringAlignment.Near;
            _LineUpFormat = lineUpFormat;
        }
    }
}
