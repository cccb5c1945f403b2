using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// Checks and printing shared by the 3D actions written from their callers.
    /// </summary>
    internal static class Action3DRules
    {
        /// <summary>
        /// Each value is replaced by its checked form; the errors go to the action.
        /// </summary>
        internal static void CheckDatas(KReaAction action, params Data[] datas)
        {
            foreach (Data data in datas)
            {
                Data checkedData = DataHelper.CheckDataFormat(data, action.ErrorMessages, "");
                if (!DataHelper.IsNullOrVoid(checkedData))
                    data.CopyFrom(checkedData);
            }
        }

        /// <summary>
        /// A modification or a deactivation needs a target of its type still active at its phase;
        /// otherwise the target is cleared and an error is recorded.
        /// </summary>
        internal static void ValidateTarget(ActionDesactivable action)
        {
            if (action.TypeActivation == EnumActiverDesactiver.Activer)
                return;
            List<KReaAction> actives = ActionHelper.GetActionsActivesAtPhase(action.ParentPhase.ParentPhasage, action.TypeAction, action.ParentPhase, true, action);
            if (action.ActionCible == null || !KReaAction.SearchActionInListDesactivableByGuid(actives, action.ActionCible.Identifiant))
            {
                action.ActionCible = null;
                action.AddError(null, "CommonErrors.AucuneActionCible");
            }
        }

        /// <summary>
        /// Number of the action: its rank among the activations of its type, or its target's.
        /// </summary>
        internal static int Numero<T>(ActionDesactivable action) where T : ActionDesactivable
        {
            if (action.TypeActivation == EnumActiverDesactiver.Activer)
                return action.ParentPhase == null ? 0 : GetRank<T>(action);
            return action.ActionCible?.NumeroAction ?? 0;
        }

        private static int GetRank<T>(ActionDesactivable action) where T : ActionDesactivable
        {
            int numero = 1;
            foreach (Phase phase in action.ParentPhase.ParentPhasage.Phases)
            {
                foreach (T other in phase.Actions.OfType<T>().Where(a => a.TypeActivation == EnumActiverDesactiver.Activer))
                {
                    if (other.Identifiant == action.Identifiant)
                        return numero;
                    numero++;
                }
            }
            return 0;
        }

        /// <summary>
        /// "Action n°" then one line per value, each labelled by its localized name (the symbol when
        /// there is none).
        /// </summary>
        internal static List<string> Print(KReaAction action, params Data[] datas)
        {
            string typeName = action.GetType().Name;
            List<string> results = new List<string>
            {
                $"{action.GetLocalizedActionName()} n°{action.NumeroAction}"
            };
            if (action is ActionDesactivable desactivable && desactivable.TypeActivation == EnumActiverDesactiver.Desactiver)
                return results;
            foreach (Data data in datas)
            {
                string label = Project.Localizer[$"KreaPrintSynthPhas.{typeName}.{data.Name}", LocalizedGroup.Controls] ?? data.Name;
                results.Add($"\t{label} = {data.DisplayValueAndUnit}");
            }
            return results;
        }
    }
}
