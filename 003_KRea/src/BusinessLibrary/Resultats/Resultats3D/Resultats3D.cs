/*
 * Holds one phase's 3D results as lists of result lines. From them it derives two things without
 * storing either: extremes over the plate lines, and iso-value maps for one wall or one meshed
 * action. Every map getter goes through IsoMur or IsoAction. These filter the lines by screen
 * number, sort them plate by plate and point by point, and build an IsoValuesData from wall or
 * plan coordinates. Displacement maps keep every point of a plate, while force maps keep only its
 * corners, through Coins. Everything is recomputed on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Resultats.IsoValues;
using KReaBusinessLibrary.Resultats.Services;

namespace KReaBusinessLibrary.Resultats.Resultats3D
{
    /// <summary>
    /// The results of a phase of a 3D project as the kernel gives them (RES01..RES12): displacements
    /// and forces of the wall plates and of the beams, soil springs, ties, links and the passive
    /// ratio of each wall section; with their extremes and their iso-value maps.
    /// </summary>
    public class Resultats3D
    {
        /// <summary>
        /// The lists start empty, so a phase without results gives empty maps and default extremes
        /// instead of throwing.
        /// </summary>
        public List<DeplacementsNoeudPlaque> DeplacementsPlaques { get; set; } = new List<DeplacementsNoeudPlaque>();
        public List<DeplacementsNoeudPoutre> DeplacementsPoutres { get; set; } = new List<DeplacementsNoeudPoutre>();
        public List<EffortsPointPlaque> EffortsPlaques { get; set; } = new List<EffortsPointPlaque>();
        public List<EffortsSectionPoutre> EffortsPoutres { get; set; } = new List<EffortsSectionPoutre>();
        public List<EtatRessortSolPlaque> EtatsRessorts { get; set; } = new List<EtatRessortSolPlaque>();
        public List<RessortsPression> RessortsPressions { get; set; } = new List<RessortsPression>();
        public List<TirantsForce> TirantsForces { get; set; } = new List<TirantsForce>();
        public List<LiaisonEffort> LiaisonsEfforts { get; set; } = new List<LiaisonEffort>();
        /// <summary>
        /// Ratio of the mobilised to the mobilisable passive resistance, by wall section.
        /// </summary>
        public Dictionary<Coordinates, double> EcransButee { get; set; } = new Dictionary<Coordinates, double>();

        public bool HasData
        {
            // Only plate and beam lines count. Springs, ties, links or passive ratios alone leave
            // HasData false and NoResults true.
            get { return DeplacementsPlaques.Count > 0 || EffortsPlaques.Count > 0 || DeplacementsPoutres.Count > 0 || EffortsPoutres.Count > 0; }
        }

        public bool NoResults
        {
            get { return !HasData; }
        }

        #region Extremes

        /// <summary>
        /// The value of the line where the field is least (its name and kind with it); 0 without lines.
        /// </summary>
        private static ResultDataStruct Min<T>(List<T> lignes, Func<T, ResultDataStruct> champ)
        {
            // An empty list gives the default struct. Otherwise the field is sorted ascending and
            // the first value taken; OrderBy is stable, so among equal values the earliest line
            // wins. Example: 3, −2, 5 give −2, with the name and kind of that line.
            return lignes.Count == 0 ? default(ResultDataStruct) : lignes.Select(champ).OrderBy(v => v.Value).First();
        }

        private static ResultDataStruct Max<T>(List<T> lignes, Func<T, ResultDataStruct> champ)
        {
            // Same with a descending sort: 3, −2, 5 give 5.
            return lignes.Count == 0 ? default(ResultDataStruct) : lignes.Select(champ).OrderByDescending(v => v.Value).First();
        }

        /// <summary>
        /// Each extreme rescans its whole list on every read.
        /// </summary>
        public ResultDataStruct UMin => Min(DeplacementsPlaques, p => p.Un);
        public ResultDataStruct UMax => Max(DeplacementsPlaques, p => p.Un);
        public ResultDataStruct DUMin => Min(DeplacementsPlaques, p => p.DeltaUn);
        public ResultDataStruct DUMax => Max(DeplacementsPlaques, p => p.DeltaUn);
        public ResultDataStruct NxxMin => Min(EffortsPlaques, p => p.Nxx);
        public ResultDataStruct NxxMax => Max(EffortsPlaques, p => p.Nxx);
        public ResultDataStruct NyyMin => Min(EffortsPlaques, p => p.Nyy);
        public ResultDataStruct NyyMax => Max(EffortsPlaques, p => p.Nyy);
        public ResultDataStruct SxMin => Min(EffortsPlaques, p => p.Sx);
        public ResultDataStruct SxMax => Max(EffortsPlaques, p => p.Sx);
        public ResultDataStruct SyMin => Min(EffortsPlaques, p => p.Sy);
        public ResultDataStruct SyMax => Max(EffortsPlaques, p => p.Sy);
        public ResultDataStruct MxxMin => Min(EffortsPlaques, p => p.Mxx);
        public ResultDataStruct MxxMax => Max(EffortsPlaques, p => p.Mxx);
        public ResultDataStruct MyyMin => Min(EffortsPlaques, p => p.Myy);
        public ResultDataStruct MyyMax => Max(EffortsPlaques, p => p.Myy);
        public ResultDataStruct MxyMin => Min(EffortsPlaques, p => p.Mxy);
        public ResultDataStruct MxyMax => Max(EffortsPlaques, p => p.Mxy);

        #endregion

        #region Iso-value maps

        // A plate gives its displacements and its forces at 9 points (quadrilateral) or 7 (triangle), its
        // corners first; the triangulation of IsoValuesData reads them in this order, plate by plate: all
        // of them for the displacements, the 4 or 3 corners for the forces.
        private static bool EstTriangle<T>(List<T> points, Func<T, int> plaque, int nbPointsTriangle)
        {
            // Counts the lines that share the first line's plate number. A count equal to
            // nbPointsTriangle marks the whole map as triangles, so the first plate decides for
            // all of them; an empty list gives false.
            return points.Count > 0 && points.Count(p => plaque(p) == plaque(points[0])) == nbPointsTriangle;
        }

        /// <summary>
        /// A wall's map: abscissa along the wall from its first node, level as ordinate.
        /// </summary>
        private static IsoValuesData IsoMur<T>(IEnumerable<T> lignes, WallStructure mur, Func<T, int> ecran, Func<T, int> plaque, Func<T, int> point,
            Func<T, ResultDataStruct> x, Func<T, ResultDataStruct> y, Func<T, ResultDataStruct> z, Func<T, ResultDataStruct> valeur, int nbPointsTriangle)
        {
            // Sorting by plate, then by point, gives IsoValuesData the plate-by-plate,
            // corners-first order it reads.
            List<T> points = lignes.Where(l => ecran(l) == mur.Number).OrderBy(plaque).ThenBy(point).ToList();
            // The wall's Node1 is the origin of the abscissa.
            double x0 = mur.Node1.X.Value, y0 = mur.Node1.Y.Value;
            // The abscissa is the plan distance from Node1, so a node at (0, 0) and a point at (3,
            // 4) give 5. The level Z is the ordinate.
            IsoValuesData data = IsoValuesData.CreateFromList(points, plaque,
                p => Math.Sqrt(Math.Pow(x(p).Value - x0, 2) + Math.Pow(y(p).Value - y0, 2)), p => z(p).Value, p => valeur(p).Value);
            data.IsTriangle = EstTriangle(points, plaque, nbPointsTriangle);
            return data;
        }

        /// <summary>
        /// An action's map (a slab or a raft meshed with its own plates): the plan coordinates.
        /// </summary>
        private static IsoValuesData IsoAction<T>(IEnumerable<T> lignes, KReaAction action, MesherResults meshResults, Func<T, int> ecran, Func<T, int> plaque, Func<T, int> point,
            Func<T, ResultDataStruct> x, Func<T, ResultDataStruct> y, Func<T, ResultDataStruct> valeur, int nbPointsTriangle)
        {
            int numero;
            // A null action, a null mesh result, or an action with no screen number in
            // ActionScreenDictionary gives an empty map.
            if (action == null || meshResults == null || !meshResults.ActionScreenDictionary.TryGetValue(action.Identifiant, out numero))
                return new IsoValuesData();
            // Keeps only the lines of the action's screen number, sorted as for a wall.
            List<T> points = lignes.Where(l => ecran(l) == numero).OrderBy(plaque).ThenBy(point).ToList();
            // The plan X and Y are used as they are, with no origin shift.
            IsoValuesData data = IsoValuesData.CreateFromList(points, plaque, p => x(p).Value, p => y(p).Value, p => valeur(p).Value);
            data.IsTriangle = EstTriangle(points, plaque, nbPointsTriangle);
            return data;
        }

        private IsoValuesData Deplacements(WallStructure mur, Func<DeplacementsNoeudPlaque, ResultDataStruct> valeur)
        {
            // Displacements keep every point of a plate, so a triangle has 7 lines, hence 7.
            return IsoMur(DeplacementsPlaques, mur, p => p.Ecran, p => p.NumPlaque, p => p.NumPoint, p => p.X, p => p.Y, p => p.Z, valeur, 7);
        }

        private IsoValuesData Deplacements(KReaAction action, MesherResults meshResults, Func<DeplacementsNoeudPlaque, ResultDataStruct> valeur)
        {
            return IsoAction(DeplacementsPlaques, action, meshResults, p => p.Ecran, p => p.NumPlaque, p => p.NumPoint, p => p.X, p => p.Y, valeur, 7);
        }

        /// <summary>
        /// Groups the lines by plate number. A plate with 7 lines keeps points 1 to 3, and any
        /// other keeps points 1 to 4, so a triangle leaves 3 corner lines and a quadrangle 4.
        /// </summary>
        private IEnumerable<EffortsPointPlaque> Coins => EffortsPlaques.GroupBy(p => p.NumPlaque)
            .SelectMany(plaque => plaque.Where(p => p.NumPoint <= (plaque.Count() == 7 ? 3 : 4)));

        private IsoValuesData Efforts(WallStructure mur, Func<EffortsPointPlaque, ResultDataStruct> valeur)
        {
            // After Coins a triangle has 3 lines, hence 3 rather than 7.
            return IsoMur(Coins, mur, p => p.Ecran, p => p.NumPlaque, p => p.NumPoint, p => p.X, p => p.Y, p => p.Z, valeur, 3);
        }

        private IsoValuesData Efforts(KReaAction action, MesherResults meshResults, Func<EffortsPointPlaque, ResultDataStruct> valeur)
        {
            return IsoAction(Coins, action, meshResults, p => p.Ecran, p => p.NumPlaque, p => p.NumPoint, p => p.X, p => p.Y, valeur, 3);
        }

        /// <summary>
        /// Each wall map picks one field of the lines and is rebuilt on every call.
        /// </summary>
        public IsoValuesData GetDeplacementPlaquesIsoValuesDataUx(WallStructure wall) => Deplacements(wall, p => p.Ux);
        public IsoValuesData GetDeplacementPlaquesIsoValuesDataUy(WallStructure wall) => Deplacements(wall, p => p.Uy);
        public IsoValuesData GetDeplacementPlaquesIsoValuesDataUz(WallStructure wall) => Deplacements(wall, p => p.Uz);
        public IsoValuesData GetDeplacementPlaquesIsoValuesDataUn(WallStructure wall) => Deplacements(wall, p => p.Un);
        public IsoValuesData GetMomentPlaquesIsoMxxValuesData(WallStructure wall) => Efforts(wall, p => p.Mxx);
        public IsoValuesData GetMomentPlaquesIsoMyyValuesData(WallStructure wall) => Efforts(wall, p => p.Myy);
        public IsoValuesData GetEffortsTranchantsPlaquesIsoSxValuesData(WallStructure wall) => Efforts(wall, p => p.Sx);
        public IsoValuesData GetEffortsTranchantsPlaquesIsoSyValuesData(WallStructure wall) => Efforts(wall, p => p.Sy);
        public IsoValuesData GetEffortNormalPlaquesIsoNxxValuesData(WallStructure wall) => Efforts(wall, p => p.Nxx);
        public IsoValuesData GetEffortNormalPlaquesIsoNyyValuesData(WallStructure wall) => Efforts(wall, p => p.Nyy);

        /// <summary>
        /// The same maps for a slab or raft action; each gives an empty map when the action's
        /// screen number is not found.
        /// </summary>
        public IsoValuesData GetDeplacementPlaquesIsoValuesDataUx(KReaAction action, MesherResults meshResults) => Deplacements(action, meshResults, p => p.Ux);
        public IsoValuesData GetDeplacementPlaquesIsoValuesDataUy(KReaAction action, MesherResults meshResults) => Deplacements(action, meshResults, p => p.Uy);
        public IsoValuesData GetDeplacementPlaquesIsoValuesDataUz(KReaAction action, MesherResults meshResults) => Deplacements(action, meshResults, p => p.Uz);
        public IsoValuesData GetDeplacementPlaquesIsoValuesDataUn(KReaAction action, MesherResults meshResults) => Deplacements(action, meshResults, p => p.Un);
        public IsoValuesData GetMomentPlaquesMxxIsoValuesData(KReaAction action, MesherResults meshResults) => Efforts(action, meshResults, p => p.Mxx);
        public IsoValuesData GetMomentPlaquesMyyIsoValuesData(KReaAction action, MesherResults meshResults) => Efforts(action, meshResults, p => p.Myy);
        public IsoValuesData GetEffortsTranchantsVerticalSxsData(KReaAction action, MesherResults meshResults) => Efforts(action, meshResults, p => p.Sx);
        public IsoValuesData GetEffortsTranchantsVerticalSysData(KReaAction action, MesherResults meshResults) => Efforts(action, meshResults, p => p.Sy);
        public IsoValuesData GetEffortNormalPlaquesIsoNxxValuesData(KReaAction action, MesherResults meshResults) => Efforts(action, meshResults, p => p.Nxx);
        public IsoValuesData GetEffortNormalPlaquesIsoNyyValuesData(KReaAction action, MesherResults meshResults) => Efforts(action, meshResults, p => p.Nyy);

        #endregion
    }
}
