using System;
using System.Collections.Generic;
using KReaBusinessLibrary.Actions;

namespace KReaBusinessLibrary
{
    /// <summary>
    /// Queries on the actions of a phasage, as the screens, codecs and meshers ask them: which
    /// actions of a type exist or are active at a phase. Activations count from their phase on; a
    /// deactivation removes its target from the later phases and a modification replaces it.
    /// </summary>
    public static class ActionHelper
    {
        /// <summary>
        /// Actions of the type still active at the phase (the phase itself included when asked), up
        /// to the current action when one is given.
        /// </summary>
        public static List<KReaAction> GetActionsActivesAtPhase(Phasage phasage, EnumActions typeAction, Phase atPhase, bool phaseIncluse = false, KReaAction atCurrentAction = null)
        {
            return phasage.GetActionsActivesAtPhase(typeAction, atPhase, phasage, phaseIncluse, atCurrentAction);
        }

        /// <summary>
        /// Same as above, in the phasage of the phase.
        /// </summary>
        public static List<KReaAction> GetActionsActivesAtPhase(EnumActions typeAction, Phase atPhase, bool phaseIncluse = false, KReaAction atCurrentAction = null)
        {
            return GetActionsActivesAtPhase(atPhase.ParentPhasage, typeAction, atPhase, phaseIncluse, atCurrentAction);
        }

        /// <summary>
        /// Actions of the type from the first phase to the phase; see Phasage.GetActionsFromInitialPhaseToPhase.
        /// </summary>
        public static List<KReaAction> GetActionsFromInitialPhaseToPhase(Phasage phasage, EnumActions typeAction, Phase atPhase, bool atPhaseIncluse, bool withHasError, bool onlyActionsActives = true, KReaAction atCurrentAction = null, bool onlyActivation = false)
        {
            return phasage.GetActionsFromInitialPhaseToPhase(typeAction, atPhase, phasage, atPhaseIncluse, withHasError, onlyActionsActives, atCurrentAction, onlyActivation);
        }

        /// <summary>
        /// Same as above, in the phasage of the phase.
        /// </summary>
        public static List<KReaAction> GetActionsFromInitialPhaseToPhase(EnumActions typeAction, Phase atPhase, bool atPhaseIncluse, bool withHasError, bool onlyActionsActives = true, KReaAction atCurrentAction = null, bool onlyActivation = false)
        {
            return GetActionsFromInitialPhaseToPhase(atPhase.ParentPhasage, typeAction, atPhase, atPhaseIncluse, withHasError, onlyActionsActives, atCurrentAction, onlyActivation);
        }

        /// <summary>
        /// Every action of the type in the phasage, deactivated ones included; with onlyActivation,
        /// the activations only.
        /// </summary>
        public static List<KReaAction> GetAllActionsOfType(Phasage phasage, EnumActions typeAction, bool onlyActivation = false)
        {
            return phasage.GetAllActionsOfType(typeAction, -1, onlyActivation);
        }

        /// <summary>
        /// Actions of the type active at the phase, the phase included.
        /// </summary>
        public static List<KReaAction> GetAllActionsOfTypeAtPhase(Phasage phasage, EnumActions typeAction, Phase atPhase)
        {
            return GetActionsActivesAtPhase(phasage, typeAction, atPhase, true);
        }

        /// <summary>
        /// Same as above, in the phasage of the phase.
        /// </summary>
        public static List<KReaAction> GetAllActionsOfTypeAtPhase(EnumActions typeAction, Phase atPhase)
        {
            return GetAllActionsOfTypeAtPhase(atPhase.ParentPhasage, typeAction, atPhase);
        }

        /// <summary>
        /// Actions of the type held by the phase itself, those before the given action only when one
        /// is given.
        /// </summary>
        public static List<KReaAction> GetListeDesActionsDuType(Phase phase, EnumActions typeAction, KReaAction avantAction = null)
        {
            return phase.GetListeDesActionsDuType(typeAction, avantAction);
        }

        /// <summary>
        /// True when the phase holds an action of the type on that side, other than exceptAction.
        /// </summary>
        public static bool ExisteAction(Phase phase, EnumActions typeAction, EnumCoteParoi coteParoi, KReaAction exceptAction)
        {
            return phase.ExisteAction(typeAction, coteParoi, exceptAction);
        }

        /// <summary>
        /// The phase of the phasage with this identifier, or null (Guid.Empty, which no phase has,
        /// gives null).
        /// </summary>
        public static Phase GetPhaseInPhasageByGUID(Phasage phasage, Guid identifiant)
        {
            return phasage.GetPhaseInPhasageByGUID(identifiant);
        }

        /// <summary>
        /// Removes every action of the type from every phase.
        /// </summary>
        public static void DeleteAllActionsOfType(Phasage phasage, EnumActions typeAction)
        {
            phasage.DeleteAllActionsOfType(typeAction);
        }

        /// <summary>
        /// The action that follows the given one in its phase, or null.
        /// </summary>
        public static KReaAction GetActionAfter(Phase phase, KReaAction action)
        {
            return phase.GetActionAfter(action);
        }

        /// <summary>
        /// The MEL coefficients action of the phase, or null.
        /// </summary>
        public static ActionCoefficientMEL GetActionMEL(Phase phase)
        {
            return phase.GetActionMEL();
        }

        /// <summary>
        /// Whether the phase is a console wall whose MEL action computes by the D method (see Phase).
        /// </summary>
        public static bool IsMelWithSsimResult(Phase phase)
        {
            return phase.IsMelWithSsimResult();
        }

        /// <summary>
        /// The Miverix options action of the phase, or null.
        /// </summary>
        public static ActionOptionMiverix GetActionMISS(Phase phase)
        {
            return phase.GetActionMISS();
        }
    }
}
