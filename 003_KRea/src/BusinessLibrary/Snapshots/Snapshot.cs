using System;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Resultats3D;

namespace KReaBusinessLibrary.Snapshots
{
    /// <summary>
    /// Kinds of 3D result view kept for printing.
    /// </summary>
    public enum EnumSnapshotType
    {
        Section3D,
        Plan3D,
        IsoValues,
        Print3D,
        PlanView,
        IsoVal3D
    }

    /// <summary>
    /// The settings of a sectional view: the wall and the point of the section (or the strut) and
    /// the curves chosen on its graphs.
    /// </summary>
    public class SectionalResultsSnapParameters
    {
        public int CurrentScreen { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public EnumWallStrutResultsType WallStrutResultsType { get; set; }
        public KReaAction CurrentAction { get; set; }
        public LigneResultatsELS.EnumMomentEffortDeVoute Moment { get; set; }
        public LigneResultatsELS.EnumEffortTranchantEffortNormal Effort { get; set; }
        public LigneResultatsELS.EnumPressionTerreEau PressionTerreEau { get; set; }
        public bool PressionsLimitesSols { get; set; }
    }

    /// <summary>
    /// The settings of an iso-value view: the wall (or the action) and the quantity drawn.
    /// </summary>
    public class IsoValuesSnapParameters
    {
        public int ScreenNumber { get; set; }
        public KReaAction CurrentAction { get; set; }
        public EnumTypeResultIso ResultType { get; set; }
    }

    /// <summary>
    /// The settings of a plan view: the level cut, the scale of the deformed shape and the quantity
    /// drawn (and the waler the level was taken from, if any).
    /// </summary>
    public class PlanViewSnapParameters
    {
        public Data Z { get; set; }
        public Data FacteurEchelle { get; set; }
        public EnumSubResults3D TypeGrandeur { get; set; }
        public KReaAction Lierne { get; set; }
    }

    /// <summary>
    /// A 3D result view kept by the user to be printed: its kind, the phase it shows (by the
    /// phase's identifier), its settings and its title.
    /// </summary>
    public class Snapshot
    {
        public EnumSnapshotType TypeSnapshot { get; set; }
        public Guid PhaseId { get; set; }
        public string Titre { get; set; }
        public SectionalResultsSnapParameters SectionalResultsSnapParameters { get; set; }
        public IsoValuesSnapParameters IsoValuesSnapParameters { get; set; }
        public PlanViewSnapParameters PlanViewSnapParameters { get; set; }

        /// <summary>
        /// A copy that the snapshot list can change without touching this one (the settings are
        /// shared, as nothing edits them after creation).
        /// </summary>
        public Snapshot Copy()
        {
            return (Snapshot)MemberwiseClone();
        }

        public override string ToString()
        {
            return Titre ?? TypeSnapshot.ToString();
        }
    }

    /// <summary>
    /// Builds the snapshots of the 3D result screens.
    /// </summary>
    public static class SnapshotFactory
    {
        public static Snapshot CreateSectionalResultsSnapshot(Phase phase, Resultats.Services.CoordinatesKey coordinates, EnumWallStrutResultsType typeResults,
            KReaAction strut, int wallNumber, LigneResultatsELS.EnumMomentEffortDeVoute moment, LigneResultatsELS.EnumEffortTranchantEffortNormal effort,
            LigneResultatsELS.EnumPressionTerreEau pression, bool pressionsLimitesSols)
        {
            string detail = typeResults == EnumWallStrutResultsType.Wall
                ? $"{Project.Localizer["EnumEcran.Ecran", Localization.LocalizedGroup.General]} {wallNumber} - {coordinates}"
                : strut?.ToString();
            return new Snapshot
            {
                TypeSnapshot = EnumSnapshotType.Section3D,
                PhaseId = phase.Identifiant,
                Titre = Titre(phase, detail),
                SectionalResultsSnapParameters = new SectionalResultsSnapParameters
                {
                    CurrentScreen = wallNumber,
                    X = coordinates.X,
                    Y = coordinates.Y,
                    WallStrutResultsType = typeResults,
                    CurrentAction = strut,
                    Moment = moment,
                    Effort = effort,
                    PressionTerreEau = pression,
                    PressionsLimitesSols = pressionsLimitesSols
                }
            };
        }

        public static Snapshot CreateIsoValuesSnapshot(Phase phase, int wallNumber, KReaAction action, EnumTypeResultIso resultType)
        {
            string detail = action != null
                ? $"{action} - {resultType}"
                : $"{Project.Localizer["EnumEcran.Ecran", Localization.LocalizedGroup.General]} {wallNumber} - {resultType}";
            return new Snapshot
            {
                TypeSnapshot = EnumSnapshotType.IsoVal3D,
                PhaseId = phase.Identifiant,
                Titre = Titre(phase, detail),
                IsoValuesSnapParameters = new IsoValuesSnapParameters { ScreenNumber = wallNumber, CurrentAction = action, ResultType = resultType }
            };
        }

        public static Snapshot CreatePlanViewSnapshot(Phase phase, double cote, EnumSubResults3D typeGrandeur, Data facteurEchelle, KReaAction lierne)
        {
            var z = new Data("z", cote, EnumDataType.DistanceCote);
            return new Snapshot
            {
                TypeSnapshot = EnumSnapshotType.Plan3D,
                PhaseId = phase.Identifiant,
                Titre = Titre(phase, $"z = {z.DisplayValueAndUnit} - {typeGrandeur}"),
                PlanViewSnapParameters = new PlanViewSnapParameters { Z = z, FacteurEchelle = new Data(facteurEchelle), TypeGrandeur = typeGrandeur, Lierne = lierne }
            };
        }

        private static string Titre(Phase phase, string detail)
        {
            return $"{Project.Localizer["CommonMessages.Phase", Localization.LocalizedGroup.General]} {phase.NomPhasePourOnglet} - {detail}";
        }
    }
}
