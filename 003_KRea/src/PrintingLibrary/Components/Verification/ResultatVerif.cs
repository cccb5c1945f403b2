using System.Collections.Generic;
using System.Drawing;

namespace KRea.PrintingLibrary.Components.Verification;

public class ResultatVerifBloc
{
    public List<ResultatVerifLigne> LignesResultat { get; }

    public ResultatVerifBloc()
    {
#if NETCOREAPP
            LignesResultat ??= [];
#else        
        LignesResultat ??= new List<ResultatVerifLigne>();
#endif
    }
}


public class ResultatVerifLigne
{
    public string Colonne1 { get; }
    public string Colonne2 { get; }
    public Font LineFont { get; }
    public int OffsetHoriz { get; }
    public Size CellSize { get; }


    public ResultatVerifLigne(string col1, string col2, Font font, int offset, Size size=default)
    {
        Colonne1 = col1;
        Colonne2 = col2;
        LineFont = font;
        OffsetHoriz = offset;
        CellSize = size;
    }
}
