/*
 * Writes the surcharge file as text lines. A construction block lists every Caquot and Boussinesq
 * surcharge action that is activated in some phase, with its number, zones and geometry. Then one
 * block per phase lists the load increments. SurchargeHelper's increment calls update one
 * previous-value dictionary per action kind, which is carried through the phase loop, so phases
 * are processed in the ordered sequence obtained first. Numbers are rounded to three decimals and
 * formatted with the invariant culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;

namespace KRea.Files.Project3DCodec
{
    internal sealed class SurchargeEncoder : Project3dEncoderBase
    {
        internal override string FileName => "0_surcharge.txt";

        internal override List<string> GetContent(Project project, KReaBusinessLibrary.Meshers.MesherResults mesh)
        {
            var phasage = project.DonneesProjet1.Phasage;
            var orderedPhases = phasage.GetPhasesOrderedByBranchHierarchy();

            // ---- valeurs initiales (système construction)
            var initialCaquots = SurchargeHelper.GetInitialActivations<ActionSurchargeCaquot3D>(orderedPhases);
            var initialBoussinesq = SurchargeHelper.GetInitialActivations<ActionSurchargeBoussinesq3D>(orderedPhases);

            var lines = new List<string>();

            // Caquot
            lines.Add(initialCaquots.Count.ToString());
            // Each Caquot action gives a header line "number zoneCount level" followed by one line
            // per zone index. Sorting by NumeroAction fixes the output order whatever order the
            // helper returns.
            foreach (var act in initialCaquots.OrderBy(a => a.NumeroAction))
            {
                var zonesSurch = GetZones(act.CoteApplication, act.NumeroEcran, ActionHelper.GetStructureWalls(act).Count).ToList();
                lines.Add(FormattableString.Invariant($"{act.NumeroAction} {zonesSurch.Count} {System.Math.Round(act.NiveauApplication.Value, 3)}"));
                zonesSurch.ForEach(z => lines.Add(z.ToString()));
            }

            // Boussinesq
            lines.Add(initialBoussinesq.Count.ToString());
            foreach (var act in initialBoussinesq.OrderBy(a => a.NumeroAction))
            {
                var zonesBous = GetZones(act.CoteApplication, act.NumeroEcran, ActionHelper.GetStructureWalls(act).Count).ToList();
                // The Boussinesq header adds points A and B, the application level and the
                // correction parameter after the number and zone count.
                lines.Add(string.Join(" ",
                    act.NumeroAction,
                    zonesBous.Count,
                    System.Math.Round(act.XA.Value, 3).ToString(CultureInfo.InvariantCulture),
                    System.Math.Round(act.YA.Value, 3).ToString(CultureInfo.InvariantCulture),
                    System.Math.Round(act.XB.Value, 3).ToString(CultureInfo.InvariantCulture),
                    System.Math.Round(act.YB.Value, 3).ToString(CultureInfo.InvariantCulture),
                    System.Math.Round(act.NiveauApplication.Value, 3).ToString(CultureInfo.InvariantCulture),
                    System.Math.Round(act.ParametreCorrecteur.Value, 3).ToString(CultureInfo.InvariantCulture)));
                zonesBous.ForEach(z => lines.Add(z.ToString()));
            }

            // 2 bloc reserved... 2 lignes à 0
            lines.Add("0");
            lines.Add("0");

            // ---- état précédent pour calcul des deltas
            var prevCaquots = initialCaquots.ToDictionary(a => a.NumeroAction, _ => 0.0);
            var prevBous = initialBoussinesq.ToDictionary(a => a.NumeroAction, _ => 0.0);

            // Each phase writes four count lines even when it has no increments, so every phase
            // block has the same shape.
            foreach (var phase in orderedPhases)
            {
                // Caquot delta
                var deltasCaq = SurchargeHelper.ComputeDeltas<ActionSurchargeCaquot3D>(phase, prevCaquots);
                lines.Add(deltasCaq.Count.ToString());
                deltasCaq.ForEach(d => lines.Add(FormattableString.Invariant($"{d.num} {System.Math.Round(d.delta, 3)}")));

                // Boussinesq delta
                var deltasBous = SurchargeHelper.ComputeDeltas<ActionSurchargeBoussinesq3D>(phase, prevBous);
                lines.Add(deltasBous.Count.ToString());
                deltasBous.ForEach(d => lines.Add(FormattableString.Invariant($"{d.num} {System.Math.Round(d.delta, 3)}")));

                // 2 blocs delta reserved... 2 lignes à 0
                lines.Add("0");
                lines.Add("0");
            }

            return lines;
        }

        /// <summary>
        /// With screen 0 the whole side is used: the front side gives 1..wallCount and any other
        /// side gives wallCount+1..2·wallCount, so wallCount 3 yields 1,2,3 or 4,5,6. A non-zero
        /// screen yields the single index SoilHelper computes for that side.
        /// </summary>
        private static IEnumerable<int> GetZones(EnumCoteParoi cote, int numEcran, int wallCount) =>
            cote == EnumCoteParoi.JaugeAvant
                ? (numEcran == 0
                    ? Enumerable.Range(1, wallCount)
                    : new[] { SoilHelper.GetIndexZone(EnumCoteParoi.JaugeAvant, numEcran, wallCount) })
                : (numEcran == 0
                    ? Enumerable.Range(wallCount + 1, wallCount)
                    : new[] { SoilHelper.GetIndexZone(EnumCoteParoi.JaugeArriere, numEcran, wallCount) });
    }
}
