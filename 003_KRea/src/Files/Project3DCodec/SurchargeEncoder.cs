using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers;
using static KReaBusinessLibrary.ActionHelper;
using static System.FormattableString;

namespace KRea.Files.Project3DCodec
{
    /// <summary>
    /// Encodes surcharge actions (Caquot and Boussinesq) for Project3D.
    /// <para>
    /// <b>Incremental activations</b>:<br/>
    /// The header receives the complete list of initial activations (TypeActivation == Debut).<br/>
    /// For each phase, ONLY the changes compared to the parent phase are listed (delta encoding).<br/>
    /// A phase whose state is identical to its parent has an empty list → delta count = 0.
    /// </para>
    /// </summary>
    internal sealed class SurchargeEncoder : Project3dEncoderBase
    {
        internal override string FileName => "0_surcharge.txt";

        internal override List<string> GetContent(Project project, MesherResults mesh)
        {
            var phasage = project.DonneesProjet1.Phasage;
            var orderedPhases = phasage.GetPhasesOrderedByBranchHierarchy();

            var initCaquot = SurchargeHelper.GetInitialActivations<ActionSurchargeCaquot3D>(orderedPhases);
            var initBous = SurchargeHelper.GetInitialActivations<ActionSurchargeBoussinesq3D>(orderedPhases);

            var lines = new List<string>();

            // Number of initially activated Caquot surcharges
            lines.Add(initCaquot.Count.ToString());

            foreach (var surcharges in initCaquot.OrderBy(a => a.NumeroAction))
            {
                // Materialised so the zone count can be written before the zone lines themselves.
                List<int> zones = [.. GetZones(surcharges.CoteApplication, surcharges.NumerosEcrans, surcharges.GetStructureWalls().Count)];

                // Values are rounded to 3 decimals; this layout is one header line followed by one
                // line per zone.
                lines.Add(Invariant($"{surcharges.NumeroAction} {zones.Count} {Math.Round(surcharges.NiveauApplication.Value, 3)}"));

                zones.ForEach(z => lines.Add(z.ToString()));
            }

            // Number of initially activated Boussinesq surcharges
            lines.Add(initBous.Count.ToString());

            foreach (var surcharges in initBous.OrderBy(a => a.NumeroAction))
            {
                List<int> zones = [.. GetZones(surcharges.CoteApplication, surcharges.NumerosEcrans, surcharges.GetStructureWalls().Count)];

                lines.Add(Invariant($"{surcharges.NumeroAction} {zones.Count} {Math.Round(surcharges.XA.Value, 3)} {Math.Round(surcharges.YA.Value, 3)} {Math.Round(surcharges.XB.Value, 3)} {Math.Round(surcharges.YB.Value, 3)} {Math.Round(surcharges.NiveauApplication.Value, 3)} {Math.Round(surcharges.ParametreCorrecteur.Value, 3)}"));

                zones.ForEach(z => lines.Add(z.ToString()));
            }

            // Always written as 0, and no entries follow these counts.
            lines.Add("0"); // numberActivationCaquot
            lines.Add("0"); // numberActivationBous

            // ------------------------------------------------------------------
            // PER-PHASE DELTA: for each phase, only the changed activations
            // ------------------------------------------------------------------
            // Starting state used when a phase has no recorded parent state
            var prevCaquotState = initCaquot.ToDictionary(a => a.NumeroAction, _ => 0d);
            // Every initial action starts at 0 rather than at its value, so the first phase
            // holding its Debut activation emits the full surcharge value as a delta.
            var prevBousState = initBous.ToDictionary(a => a.NumeroAction, _ => 0d);

            // Absolute states per phase, needed to trace the state of the previous phase
            var caquotStateByPhase = new Dictionary<Guid, Dictionary<int, double>>();
            var bousStateByPhase = new Dictionary<Guid, Dictionary<int, double>>();

            foreach (var phase in orderedPhases)
            {
                // The reference point is the state at the end of the parent phase
                var caquotPrev = phase.PreviousPhase != null && caquotStateByPhase.TryGetValue(phase.PreviousPhase.Identifiant, out var cp)
                    ? cp : prevCaquotState;
                // Falls back to the all-zero starting state when the phase has no parent or the
                // parent's state has not been recorded yet.
                var bousPrev = phase.PreviousPhase != null && bousStateByPhase.TryGetValue(phase.PreviousPhase.Identifiant, out var bp)
                    ? bp : prevBousState;

                // --- Caquot ---
                var (caquotDeltas, caquotCurr) = SurchargeHelper.ComputeDeltas<ActionSurchargeCaquot3D>(phase, caquotPrev);
                // Recorded before later phases are visited so that child phases can use it as
                // their reference; this relies on parents coming earlier in orderedPhases.
                caquotStateByPhase[phase.Identifiant] = caquotCurr;

                lines.Add(caquotDeltas.Count.ToString());
                // One "number delta" line per change, and the delta may be negative.
                caquotDeltas.ForEach(d => lines.Add(Invariant($"{d.Numero} {Math.Round(d.Delta, 3)}")));

                // --- Boussinesq ---
                var (bousDeltas, bousCurr) = SurchargeHelper.ComputeDeltas<ActionSurchargeBoussinesq3D>(phase, bousPrev);
                bousStateByPhase[phase.Identifiant] = bousCurr;

                lines.Add(bousDeltas.Count.ToString());
                bousDeltas.ForEach(d => lines.Add(Invariant($"{d.Numero} {Math.Round(d.Delta, 3)}")));

                // Always 0 for every phase, with no entries after them.
                lines.Add("0");
                lines.Add("0");
            }

            return lines;
        }

        private static IEnumerable<int> GetZones(EnumCoteParoi coteParoi, List<int> numerosEcrans, int wallCount)
        {
            // With no screen numbers the side alone decides: for 3 walls, Amont gives zones 1-3
            // and the other side gives 4-6.
            if (numerosEcrans is null || numerosEcrans.Count == 0)
                // No specific ecran: depends on the side
                return coteParoi == EnumCoteParoi.Gauche
                    ? Enumerable.Range(1, wallCount)
                    : Enumerable.Range(wallCount + 1, wallCount);

            // Convert the ecran number into a zone index thanks to the wall count
            return numerosEcrans
                .Select(numeroEcran => SoilHelper.GetIndexZone(coteParoi, numeroEcran, wallCount))
                .OrderBy(z => z)
                .ToList();
        }
    }

    /// <summary>
    /// Business logic helpers: state computation per phase.
    /// </summary>
    internal static class SurchargeHelper
    {
        /// <summary>
        /// Extracts the actions initially activated (TypeActivation == Debut)
        /// from all phases, taken in parent → child chain order.
        /// <para>Each action appears only once: the first occurrence encountered in the ordered chain
        /// wins (the mother phase takes the priority).</para>
        /// </summary>
        internal static List<T> GetInitialActivations<T>(IEnumerable<Phase> orderedPhases)
            where T : ActionDesactivable
        {
            var seen = new Dictionary<int, T>();

            foreach (var phase in orderedPhases)
            {
                foreach (var act in phase.GetListeDesActionsDuType(GetEnumAction<T>()).Cast<T>())
                {
                    // The first Debut occurrence in parent-to-child order wins; later occurrences
                    // of the same NumeroAction are ignored.
                    if (act.TypeActivation == EnumActiverDesactiver.Activer && !seen.ContainsKey(act.NumeroAction))
                    {
                        seen.Add(act.NumeroAction, act);
                    }
                }
            }

            return seen.Values.ToList();
        }

        /// <summary>
        /// Computes the delta list (only the actions which CHANGE relative to the parent state)
        /// and the new absolute state to propagate to children.
        /// <para>
        /// Logic per action:
        /// <list type="bullet">
        ///   <item>Debut / IntroduireEnCours → value set to the surcharge value.</item>
        ///   <item>Desactivation → value set to 0.</item>
        ///   <item>Any other activation type → value unchanged.</item>
        ///   <item>Only non-zero differences with the parent state are listed.</item>
        /// </list>
        /// </para>
        /// </summary>
        internal static (List<(int Numero, double Delta)> Deltas, Dictionary<int, double> Curr) ComputeDeltas<T>(
            Phase phase,
            IReadOnlyDictionary<int, double> motherAbsolute)
            where T : ActionDesactivable
        {
            // A copy is taken because sibling phases share the same parent dictionary, and
            // changing it in place would corrupt their reference state.
            var current = motherAbsolute.ToDictionary(kv => kv.Key, kv => kv.Value);
            var deltas = new List<(int Numero, double Delta)>();

            foreach (var act in phase.GetListeDesActionsDuType(GetEnumAction<T>()).Cast<T>())
            {
                var n = act.NumeroAction;
                // Read from the parent state, not from current, so each action is compared against
                // the end of the parent phase.
                var prev = motherAbsolute.TryGetValue(n, out var p) ? p : 0d;

                var newVal = act.TypeActivation switch
                {
                    EnumActiverDesactiver.Activer => GetQ(act),  // permanent: always set
                    EnumActiverDesactiver.Desactiver => 0d,       // removed
                    _ => prev                       // other value: no change
                };

                // Signed change from the parent: a parent value of 15 followed by Desactivation
                // gives -15, and reactivating with 20 gives +5.
                var delta = newVal - prev;
                // A tolerance instead of an exact zero test, so that reapplying the parent's value
                // (15 over 15) lists nothing.
                if (Math.Abs(delta) > 1e-10)
                {
                    deltas.Add((n, delta));
                }

                current[n] = newVal;
            }

            return (deltas, current);
        }

        private static EnumActions GetEnumAction<T>()
        {
            // Any action type without a matching enum throws NotSupportedException.
            return typeof(T) switch
            {
                Type t when t == typeof(ActionSurchargeCaquot3D) => EnumActions.SurchargeCaquot3D,
                Type t when t == typeof(ActionSurchargeBoussinesq3D) => EnumActions.SurchargeBoussinesq3D,
                Type t when t == typeof(ActionForcePonctuelle3D) => EnumActions.ForcePonctuelle3D,
                _ => throw new NotSupportedException(typeof(T).Name),
            };
        }

        /// <summary>
        /// A missing surcharge value, or an unmatched type, counts as 0.
        /// </summary>
        private static double GetQ(ActionDesactivable act) => act switch
        {
            ActionSurchargeCaquot3D c => c.ValeurSurcharge?.Value ?? 0,
            ActionSurchargeBoussinesq3D b => b.ValeurSurcharge?.Value ?? 0,
            _ => 0
        };
    }
}
