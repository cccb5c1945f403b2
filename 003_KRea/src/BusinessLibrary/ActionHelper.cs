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
        public static List<KReaAction> GetActionsActivesAtPhase(Phasage phasage, EnumActions typeAction, Phase atPhase, bool includeDefault = false, KReaAction atCurrentAction = null)
        {
            return phasage.GetActionsActivesAtPhase(typeAction, atPhase, phasage, includeDefault, atCurrentAction);
        }

        /// <summary>
        /// Same as above, in the phasage of the phase.
        /// </summary>
        public static List<KReaAction> GetActionsActivesAtPhase(EnumActions typeAction, Phase atPhase, bool includeDefault = false, KReaAction atCurrentAction = null)
        {
            return GetActionsActivesAtPhase(atPhase.ParentPhasage, typeAction, atPhase, includeDefault, atCurrentAction);
        }

        /// <summary>
        /// Actions of the type from the first phase to the phase; see Phasage.GetActionsFromInitialPhaseToPhase
        /// (includeActionsForTheSelectedPhase: the phase itself too; intoCalcul: the actions in error
        /// too; selectedOnly: only those still active). The drawings ask for the phase included,
        /// without the actions in error, the active ones only. With a wall number, a 3D action set on
        /// one wall (IChoiceScreen) is kept only when it is set on that wall or on all (0).
        /// </summary>
        public static List<KReaAction> GetActionsFromInitialPhaseToPhase(Phasage phasage, EnumActions typeAction, Phase atPhase, bool includeActionsForTheSelectedPhase = true, bool intoCalcul = false, bool selectedOnly = true, KReaAction atCurrentAction = null, bool onlyActivation = false, int numeroEcran = 0)
        {
            List<KReaAction> actions = phasage.GetActionsFromInitialPhaseToPhase(typeAction, atPhase, phasage, includeActionsForTheSelectedPhase, intoCalcul, selectedOnly, atCurrentAction, onlyActivation);
            if (numeroEcran != 0)
                actions.RemoveAll(a => !AppliesToWall(a, numeroEcran));
            return actions;
        }

        /// <summary>
        /// Whether the action applies to the wall: a 3D action set on some walls only
        /// (IChoiceMultipleScreen.NumerosEcrans, else IChoiceScreen.NumeroEcran) when that wall is among
        /// them; every other action applies to every wall, as do an empty list and wall 0.
        /// </summary>
        public static bool AppliesToWall(KReaAction action, int numeroEcran)
        {
            if (numeroEcran == 0)
                return true;
            if (action is Actions.Actions3D.IChoiceMultipleScreen multiple)
                return multiple.EstTousLesEcrans || multiple.NumerosEcrans.Contains(numeroEcran);
            if (action is Actions.Actions3D.IChoiceScreen choice)
                return choice.NumeroEcran == 0 || choice.NumeroEcran == numeroEcran;
            return true;
        }

        /// <summary>
        /// Same as above, in the phasage of the phase.
        /// </summary>
        public static List<KReaAction> GetActionsFromInitialPhaseToPhase(EnumActions typeAction, Phase atPhase, bool includeActionsForTheSelectedPhase = true, bool intoCalcul = false, bool selectedOnly = true, KReaAction atCurrentAction = null, bool onlyActivation = false, int numeroEcran = 0)
        {
            return GetActionsFromInitialPhaseToPhase(atPhase.ParentPhasage, typeAction, atPhase, includeActionsForTheSelectedPhase, intoCalcul, selectedOnly, atCurrentAction, onlyActivation, numeroEcran);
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
        /// Actions of the type active at the phase, the phase included; the actions in error are
        /// left out unless withHasError (the import lists of the panels take them all).
        /// </summary>
        public static List<KReaAction> GetAllActionsOfTypeAtPhase(Phasage phasage, EnumActions typeAction, Phase atPhase, bool withHasError)
        {
            return phasage.GetActionsFromInitialPhaseToPhase(typeAction, atPhase, phasage, true, withHasError);
        }

        /// <summary>
        /// Same as above, in the phasage of the phase (none when there is no phase, as before the
        /// first one).
        /// </summary>
        public static List<KReaAction> GetAllActionsOfTypeAtPhase(EnumActions typeAction, Phase atPhase, bool withHasError)
        {
            return atPhase == null ? new List<KReaAction>() : GetAllActionsOfTypeAtPhase(atPhase.ParentPhasage, typeAction, atPhase, withHasError);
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
        /// The slope or berm option of the last excavation or backfill on that side, from the first
        /// phase to the phase (included); null when there is none.
        /// </summary>
        public static OptionTalusRisberme GetDerniereOptionTalusRisberme(Phasage phasage, Phase atPhase, EnumCoteParoi cote)
        {
            OptionTalusRisberme derniere = null;
            foreach (Phase phase in phasage.GetPhasesUpTo(atPhase))
            {
                foreach (KReaAction action in phase.Actions)
                {
                    if (action.CoteApplication != cote)
                        continue;
                    if (action is ActionExcavationEau excavation)
                        derniere = excavation.OptionTalusRisberme;
                    else if (action is ActionRemblaiement remblai)
                        derniere = remblai.OptionTalusRisberme;
                }
                if (phase == atPhase)
                    break;
            }
            return derniere;
        }

        /// <summary>
        /// The 3D structure of the action's project (of the active project when the action is in none).
        /// </summary>
        public static DonneesInitiales.Structure3D GetStructure3D(KReaAction action)
        {
            Project project = action?.ParentPhase?.ParentPhasage?.ParentDonneesProjet?.ParentProject ?? Project.ActiveProject;
            return project?.Structure3D;
        }

        /// <summary>
        /// The walls of the action's 3D structure.
        /// </summary>
        public static List<DonneesInitiales.WallStructure> GetStructureWalls(KReaAction action)
        {
            return GetStructure3D(action)?.GetWalls() ?? new List<DonneesInitiales.WallStructure>();
        }

        /// <summary>
        /// Whether the action's project computes the thermal effects: a 3D wall project with the option on.
        /// </summary>
        public static bool IsThermalEnabled(this KReaAction action)
        {
            Project project = action?.ParentPhase?.ParentPhasage?.ParentDonneesProjet?.ParentProject ?? Project.ActiveProject;
            return project?.ProjectOptions != null && project.ProjectOptions.UseThermalEffects3D
                && project.ProjectOptions.TypeProjet == DonneesInitiales.EnumTypeProjet.Projet3D;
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
