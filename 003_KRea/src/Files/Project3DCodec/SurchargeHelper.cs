/*
 * Derives surcharge data from project phases. One method keeps, for each action number, the first
 * activation found across the phases. The other turns one phase's actions into load increments
 * measured against a caller-owned dictionary of previous values, and overwrites that dictionary so
 * the next call starts from the new state. The generic type selects the action kind through a
 * fixed type-to-enum mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;

namespace KRea.Files.Project3DCodec
{
    internal static class SurchargeHelper
    {
        /// <summary>
        /// Retourne, pour chaque NumeroAction : la 1re action trouvée dans la construction
        /// dont le type est TypeActivantAuSystemeConstruction.
        /// </summary>
        internal static List<T> GetInitialActivations<T>(IEnumerable<Phase> orderedPhases)
            where T : ActionDesactivable
        {
            // Keyed by NumeroAction, so a number already seen is skipped and only its first
            // activation in phase order is kept.
            var dict = new Dictionary<int, T>();

            foreach (var phase in orderedPhases)
                foreach (T act in ActionHelper.GetListeDesActionsDuType(
                                     phase, GetEnumAction<T>(), null).Cast<T>())
                {
                    if (act.TypeActivation == EnumActiverDesactiver.Activer &&
                        !dict.ContainsKey(act.NumeroAction))
                    {
                        dict.Add(act.NumeroAction, act);
                    }
                }

            return [.. dict.Values];
        }

        /// <summary>
        /// Calcule les incréments de charge par action pour la phase donnée.
        /// Met à jour le dictionnaire 'prev' pour les phases suivantes.
        /// </summary>
        internal static List<(int num, double delta)> ComputeDeltas<T>(
            Phase phase, IDictionary<int, double> prev)
            where T : ActionDesactivable
        {
            var res = new List<(int, double)>();

            foreach (T act in ActionHelper.GetListeDesActionsDuType(
                                 phase, GetEnumAction<T>(), null).Cast<T>())
            {
                int num = act.NumeroAction;
                // An unseen number leaves qPrev at 0.0.
                prev.TryGetValue(num, out double qPrev);   // 0.0 si absent

                // Activation sets the current load to the action's value, deactivation drops it to
                // zero, and any other activation type keeps the previous value.
                double qCurrent = act.TypeActivation switch
                {
                    EnumActiverDesactiver.Activer => GetQ(act),  // active en construction
                    EnumActiverDesactiver.Activer => GetQ(act),  // s'active plus tard
                    EnumActiverDesactiver.Desactiver => 0.0,  // désactivée DEFINITIVEMENT
                    _ => qPrev
                };

                double delta = qCurrent - qPrev;
                // Increments of magnitude 1e-10 or less are not reported, but prev is still
                // written, so the next phase compares against qCurrent.
                if (Math.Abs(delta) > 1e-10) res.Add((num, delta));
                prev[num] = qCurrent;            // 🔄 mise à jour pour phases suivantes
            }
            return res;
        }

        /// <summary>
        /// Any type other than the three listed throws NotSupportedException, so the generic
        /// methods accept only these action classes.
        /// </summary>
        private static EnumActions GetEnumAction<T>() =>
            typeof(T) switch
            {
                Type t when t == typeof(ActionSurchargeCaquot3D) => EnumActions.SurchargeCaquot3D,
                Type t when t == typeof(ActionSurchargeBoussinesq3D) => EnumActions.SurchargeBoussinesq3D,
                Type t when t == typeof(ActionForcePonctuelle3D) => EnumActions.ForcePonctuelle3D,
                _ => throw new NotSupportedException(typeof(T).Name)
            };

        /// <summary>
        /// A missing ValeurSurcharge counts as 0.0, and point forces or any other action type also
        /// give 0.0.
        /// </summary>
        private static double GetQ(ActionDesactivable act) => act switch
        {
            ActionSurchargeCaquot3D c => c.ValeurSurcharge?.Value ?? 0.0,
            ActionSurchargeBoussinesq3D b => b.ValeurSurcharge?.Value ?? 0.0,
            _ => 0.0
        };
    }
}
