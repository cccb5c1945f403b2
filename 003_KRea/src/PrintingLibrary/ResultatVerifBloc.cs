/*
 * Holds the text lines of a verification results block. Each line has two column strings plus its
 * own font, horizontal offset and cell size.
 */
using System.Collections.Generic;
using System.Drawing;

namespace KRea.PrintingLibrary
{
    public class ResultatVerifBloc
    {
        /// <summary>
        /// Created empty in the constructor and never replaced. Lines are added through the
        /// returned list.
        /// </summary>
        public List<ResultatVerifLigne> LignesResultat { get; }

        public ResultatVerifBloc()
        {
            LignesResultat = new List<ResultatVerifLigne>();
        }
    }

    /// <summary>
    /// Ligne d'un bloc de résultats de vérification (deux colonnes)
    /// </summary>
    public class ResultatVerifLigne
    {
        public string Colonne1 { get; }
        public string Colonne2 { get; }
        public Font LineFont { get; }
        public int OffsetHoriz { get; }
        public Size CellSize { get; }

        /// <summary>
        /// When size is omitted it defaults to an empty Size (0 by 0). All arguments are stored as
        /// given, with no checks.
        /// </summary>
        public ResultatVerifLigne(string col1, string col2, Font font, int offset, Size size = new Size())
        {
            Colonne1 = col1;
            Colonne2 = col2;
            LineFont = font;
            OffsetHoriz = offset;
            CellSize = size;
        }
    }
}
