using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats.Resultats3D;

namespace KReaBusinessLibrary.Resultats.Services
{
    /// <summary>
    /// Sorts the results of the phases of a 3D project by wall section: for each phase (its index in
    /// the branch order) and each wall, the vertical sections (the points of the wall that share a
    /// plan position) with their displacements, plate forces and spring pressures from top to bottom.
    /// </summary>
    public class ResultsService
    {
        /// <summary>
        /// Positions closer than this (m) are the same section.
        /// </summary>
        private const int Decimales = 3;

        private readonly Dictionary<int, Dictionary<ResultatKey, List<DeplacementsNoeudPlaque>>> _deplacements = new Dictionary<int, Dictionary<ResultatKey, List<DeplacementsNoeudPlaque>>>();
        private readonly Dictionary<int, Dictionary<ResultatKey, List<EffortsPointPlaque>>> _efforts = new Dictionary<int, Dictionary<ResultatKey, List<EffortsPointPlaque>>>();
        private readonly Dictionary<int, Dictionary<ResultatKey, List<RessortsPression>>> _pressions = new Dictionary<int, Dictionary<ResultatKey, List<RessortsPression>>>();
        private readonly Dictionary<int, Dictionary<int, List<CoordinatesKey>>> _sections = new Dictionary<int, Dictionary<int, List<CoordinatesKey>>>();

        /// <summary>
        /// Forgets every phase (after a new calculation or when the project changes).
        /// </summary>
        public void ClearResults()
        {
            _deplacements.Clear();
            _efforts.Clear();
            _pressions.Clear();
            _sections.Clear();
        }

        private static ResultatKey Cle(int ecran, double x, double y)
        {
            return new ResultatKey(ecran, Math.Round(x, Decimales), Math.Round(y, Decimales));
        }

        private static Dictionary<ResultatKey, List<T>> Range<T>(IEnumerable<T> lignes, Func<T, int> ecran, Func<T, double> x, Func<T, double> y, Func<T, double> z)
        {
            return lignes.GroupBy(l => Cle(ecran(l), x(l), y(l)))
                .ToDictionary(g => g.Key, g => g.OrderByDescending(z).ToList());
        }

        /// <summary>
        /// Sorts the results of the phase at <paramref name="indexPhase"/> by wall section.
        /// </summary>
        public void ComputeResultats(Resultats3D.Resultats3D resultats3D, Structure3D structure3D, int indexPhase)
        {
            if (resultats3D == null)
                return;
            _deplacements[indexPhase] = Range(resultats3D.DeplacementsPlaques, p => p.Ecran, p => p.X.Value, p => p.Y.Value, p => p.Z.Value);
            _efforts[indexPhase] = Range(resultats3D.EffortsPlaques, p => p.Ecran, p => p.X.Value, p => p.Y.Value, p => p.Z.Value);
            _pressions[indexPhase] = Range(resultats3D.RessortsPressions, p => p.Ecran, p => p.X.Value, p => p.Y.Value, p => p.Z.Value);

            var sections = new Dictionary<int, List<CoordinatesKey>>();
            foreach (WallStructure mur in structure3D?.GetWalls() ?? new List<WallStructure>())
            {
                double x0 = mur.Node1.X.Value, y0 = mur.Node1.Y.Value;
                sections[mur.Number] = _deplacements[indexPhase].Keys.Where(k => k.ScreenNumber == mur.Number)
                    .Select(k => new CoordinatesKey(k.X, k.Y, Math.Round(Math.Sqrt(Math.Pow(k.X - x0, 2) + Math.Pow(k.Y - y0, 2)), Decimales)))
                    .OrderBy(c => c).ToList();
            }
            _sections[indexPhase] = sections;
        }

        /// <summary>
        /// The sections of a wall at a phase, ordered by their distance from the wall's first node.
        /// </summary>
        public List<CoordinatesKey> GetScreenCoordinateDeplacement(int wallNumber, int indexPhase)
        {
            Dictionary<int, List<CoordinatesKey>> sections;
            List<CoordinatesKey> coordonnees;
            if (_sections.TryGetValue(indexPhase, out sections) && sections.TryGetValue(wallNumber, out coordonnees))
                return coordonnees;
            return new List<CoordinatesKey>();
        }

        private static List<T> Lire<T>(Dictionary<int, Dictionary<ResultatKey, List<T>>> source, ResultatKey key, int indexPhase)
        {
            Dictionary<ResultatKey, List<T>> parSection;
            List<T> lignes;
            if (source.TryGetValue(indexPhase, out parSection) && parSection.TryGetValue(Cle(key.ScreenNumber, key.X, key.Y), out lignes))
                return lignes;
            return new List<T>();
        }

        public List<DeplacementsNoeudPlaque> GetDeplacementPlaque(ResultatKey key, int indexPhase)
        {
            return Lire(_deplacements, key, indexPhase);
        }

        public List<EffortsPointPlaque> GetEffortsPointsPlaques(ResultatKey key, int indexPhase)
        {
            return Lire(_efforts, key, indexPhase);
        }

        public List<RessortsPression> GetRessortsPression(ResultatKey key, int indexPhase)
        {
            return Lire(_pressions, key, indexPhase);
        }
    }
}
