/*
 * Holds the fonts shared by the print layouts, all Arial, with sizes given in points. Being static
 * readonly fields, each font is created once and shared by every user, so disposing one would
 * break every later print.
 */
using System.Drawing;

namespace KRea.PrintingLibrary.Fonts
{
    public class ConfigPrinting
    {
        /// <summary>
        /// Small bold font, at 7 points.
        /// </summary>
        public static readonly Font _VersionFont = new Font("Arial", 7, FontStyle.Bold);
        public static readonly Font _HeaderFont = new Font("Arial", 10, FontStyle.Bold);
        public static readonly Font _HeaderFontAssistants = new Font("Arial", 8, FontStyle.Bold);

        public static readonly Font _FooterFont = new Font("Arial", 9, FontStyle.Bold);              
        /// <summary>
        /// Largest font here, at 12 points.
        /// </summary>
        public static readonly Font _TitleFont = new Font("Arial", 12, FontStyle.Bold);            
        public static readonly Font _DataHeaderFont = new Font("Arial", 6, FontStyle.Bold);

        public static readonly Font _DataFontSynthese = new Font("Arial", 8, FontStyle.Regular);
        public static readonly Font _DataFont = new Font("Arial", 6, FontStyle.Regular);
        /// <summary>
        /// Smallest font, at 4 points, for the densest tables.
        /// </summary>
        public static readonly Font _DataFontMini = new Font("Arial", 4, FontStyle.Regular);
            
        public static readonly Font _ChartFooterFont = new Font("Arial", 7, FontStyle.Regular);
        public static readonly Font _ChartLegendFont = new Font("Arial", 8, FontStyle.Bold);

        public static readonly Font _FooterPageFont = new Font("Arial", 6, FontStyle.Regular);

        /// <summary>
        /// FontStyle is a flags enum, so Bold | Underline gives a bold underlined font.
        /// </summary>
        public static readonly Font _VerifPhaseTitleFont= new Font("Arial", 7, FontStyle.Bold | FontStyle.Underline);        
        public static readonly Font _VerifTitleFont = new Font("Arial", 6, FontStyle.Bold | FontStyle.Underline); 
        public static readonly Font _VerifResultFont = new Font("Arial", 6, FontStyle.Bold); 

    }
}
