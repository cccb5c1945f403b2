using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Helpers;

/// <summary>
/// Levels and soil zones: comparisons of levels as the project counts them (elevations or depths, see
/// <see cref="Tools.Point1EstEnDessousDePoint2"/>), and the number of the soil zone beside a wall of a 3D project.
/// </summary>
public static class SoilHelper
{
    public static bool Point1EstEnDessousDePoint2(Data point1, Data point2) => Tools.Point1EstEnDessousDePoint2(point1, point2);

    public static bool Point1EstAuDessusDePoint2(Data point1, Data point2) => Tools.Point1EstAuDessusDePoint2(point1, point2);

    public static bool Point1EstEnDessousOuMemeNiveauQuePoint2(Data point1, Data point2) => Tools.Point1EstEnDessousOuMemeNiveauQuePoint2(point1, point2);

    public static bool Point1EstAuDessusOuMemeNiveauQuePoint2(Data point1, Data point2) => Tools.Point1EstAuDessusOuMemeNiveauQuePoint2(point1, point2);

    // The same comparisons for levels counted as typeProjet says (depths grow downwards), for a project other than
    // the active one.

    public static bool Point1EstEnDessousDePoint2(Data point1, Data point2, EnumTypeProjetCotesProfondeurs typeProjet)
    {
        return typeProjet == EnumTypeProjetCotesProfondeurs.Profondeurs ? point1.Value > point2.Value : point1.Value < point2.Value;
    }

    public static bool Point1EstAuDessusDePoint2(Data point1, Data point2, EnumTypeProjetCotesProfondeurs typeProjet)
    {
        return typeProjet == EnumTypeProjetCotesProfondeurs.Profondeurs ? point1.Value < point2.Value : point1.Value > point2.Value;
    }

    public static bool Point1EstEnDessousOuMemeNiveauQuePoint2(Data point1, Data point2, EnumTypeProjetCotesProfondeurs typeProjet)
    {
        return typeProjet == EnumTypeProjetCotesProfondeurs.Profondeurs ? point1.Value >= point2.Value : point1.Value <= point2.Value;
    }

    public static bool Point1EstAuDessusOuMemeNiveauQuePoint2(Data point1, Data point2, EnumTypeProjetCotesProfondeurs typeProjet)
    {
        return typeProjet == EnumTypeProjetCotesProfondeurs.Profondeurs ? point1.Value <= point2.Value : point1.Value >= point2.Value;
    }

    /// <summary>
    /// Soil zones of a 3D project: each wall has one zone on each side. The zones of the left (inner, front) side are
    /// numbered 1..wallCount after their wall, those of the other side wallCount+1..2*wallCount. Example: with 4
    /// walls, wall 3 has zones 3 and 7.
    /// </summary>
    public static int GetIndexZone(EnumCoteParoi coteParoi, int numeroEcran, int wallCount)
    {
        return coteParoi == EnumCoteParoi.Gauche || coteParoi == EnumCoteParoi.JaugeAvant
            ? numeroEcran
            : wallCount + numeroEcran;
    }
}
