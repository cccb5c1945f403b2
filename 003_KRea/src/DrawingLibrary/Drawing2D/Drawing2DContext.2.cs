/*
 * Collects the state for drawing one 2D wall view: lists of actions to draw by kind, the drawing
 * bounds, and levels derived from the project data. InitialiseNiveauxPhreatiques chooses the left
 * and right water levels from hydraulic actions up to the selected phase. When a side has no such
 * action, that side falls back to the project's initial water level.
 * InitialisePressionHorizontaleMax scans hydraulic and imposed-pressure actions across the whole
 * phasing to keep the largest horizontal pressure. Other drawing code reads these internal fields
 * directly, and Dispose drops the references.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DrawingSettings;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Serialization;

namespace KRea.DrawingLibrary.Drawing2D
{
    /// <summary>
    /// Context to gather all data to draw.
    /// </summary>
    internal class Drawing2DContext : IDisposable
    {
        /// <summary>
        /// Created with the object and readonly, so unlike the other lists Dispose leaves it in
        /// place.
        /// </summary>
        internal readonly List<ActionDalleToDraw> _DallesToDraw = new List<ActionDalleToDraw>();
        internal GraphicController _GraphicController;
        internal List<LabelToDraw> _LabelsToDraw;
        internal List<ActionSurchargeToDraw> _ActionsSurchargeToDraw;
        internal List<ActionChargeTrapezoidaleToDraw> _ActionsChargeTrapezoidaleToDraw;
        internal List<ActionForceLineaireToDraw> _ActionsForceLineaireToDraw;
        internal List<ActionButonToDraw> _ActionsButonToDraw;
        internal List<ActionTirantToDraw> _ActionsTirantToDraw;
        internal List<ActionAncrageLiaisonToDraw> _ActionsAncrageLiaisonToDraw;
        internal List<ActionRisbermeToDraw> _ActionsRisbermeToDraw;
        internal List<KReaAction> _ActionsLiernesToDraw;
        internal List<KReaAction> _ActionsDallesToDraw;
        internal List<KReaAction> _ActionsAppuisSurfaciquesToDraw;
        internal List<KReaAction> _ActionsExcavationEauToDraw;
        internal List<KReaAction> _ActionsRemblaiementToDraw;
        internal List<KReaAction> _ActionsMomentToDraw;
        internal List<KReaAction> _ActionsPoseBlindageToDraw;
        internal List<KReaAction> _ActionsEncastrementToDraw;
        internal List<KReaAction> _ActionsHydrauliqueToDraw;
        internal List<KReaAction> _ActionsPBImposeeToDraw;
        internal List<SectionToDraw> _SectionsEcranToDraw;
        internal List<ActionModificationEcran3D> _ActionsModifEcranToDraw;
        internal List<ActionPousseeButeeImposee3d> _ActionsPBImposeeToDraw3D;

        /// <summary>
        /// All four bounds start at 0, so the derived width and height read 0 until the bounds are
        /// assigned.
        /// </summary>
        internal float _xMin = 0;
        internal float _xMax = 0;
        internal float _yMin = 0;
        internal float _yMax = 0;

        internal Data _LargeurTirantMax = new Data();
        internal Data _LargeurRisbermeMax = new Data();
        internal Data _NiveauPhreatiqueGaucheToDraw;
        internal Data _NiveauPhreatiqueDroiteToDraw;
        /// <summary>
        /// Has no initializer, so it must hold a Data before InitialisePressionHorizontaleMax runs,
        /// which dereferences it at once.
        /// </summary>
        internal Data _NiveauPressionsHorizontalesMax;

        /// <summary>
        /// Read from the active project on every access, so it follows phase changes without being
        /// refreshed here.
        /// </summary>
        public int SelectedPhaseIndex => Project.ActiveProject.SelectedPhaseIndex;

        /// <summary>
        /// Each access asks the drawing settings again for that entity's parameters, and nothing is
        /// cached.
        /// </summary>
        internal SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> ParametresSoil => Project.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Soil);
        internal SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> ParametresMoment => Project.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Moment);
        internal SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> ParametresButon => Project.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Butons);

        internal Project CurrentProject => Project.ActiveProject;
        internal float LargeurZoneDessin => _xMax - _xMin;
        internal float HauteurZoneDessin => _yMax - _yMin;
        /// <summary>
        /// Set to 1% of the drawing width; for example, with _xMin 0 and _xMax 20 it is 0.2.
        /// </summary>
        internal float ProduitInertieSectionMaxValue => LargeurZoneDessin * 0.01f;

        internal Project.EnumEcran Ecran { get; set; }        

        public Drawing2DContext()
        {

        }

        /// <summary>
        /// Rebuilds _ActionsHydrauliqueToDraw and sets both water levels for the selected phase, so
        /// it can be called again when the phase changes.
        /// </summary>
        internal void InitialiseNiveauxPhreatiques(DonneesProjet donneesProjet, Phase selectedPhase)
        {
            _ActionsHydrauliqueToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Niveau_aquifere_VH, selectedPhase, true, false, true, null, false, 0);
            // The current wall index is passed only to the downstream query; the upstream query
            // above passes 0 in that position.
            int side=CurrentProject.CurrentWall;
            _ActionsHydrauliqueToDraw.AddRange(ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Niveau_aquifere_VH_aval, selectedPhase, true, false, true, null, false,side));

            // Cleared so that the fallback at the end applies to any side that no action sets in
            // this call.
            _NiveauPhreatiqueDroiteToDraw = null;
            _NiveauPhreatiqueGaucheToDraw = null;
            if (_ActionsHydrauliqueToDraw.Count > 0)
            {
                bool actionGBdrawn = false;
                bool actionDBdrawn = false;

                // Walks backwards, so removing the current entry leaves the unvisited lower
                // indices in place. The last action in the list for each side is the first one
                // seen, and that action sets the level.
                for (int i = _ActionsHydrauliqueToDraw.Count - 1; i >= 0; i--)
                {
                    // The cast requires every gathered action to be an ActionHydraulique; any
                    // other type throws InvalidCastException.
                    ActionHydraulique actionHydrau = (ActionHydraulique)_ActionsHydrauliqueToDraw[i];
                    if (actionHydrau.CoteApplication == EnumCoteParoi.Gauche)
                    {
                        // A left action seen after the first one for that side is only removed, so
                        // earlier actions in the list never override the level.
                        if (actionGBdrawn)
                        {
                            //l'action est déjà dessinée, on supprime de la liste des actions à dessiner
                            _ActionsHydrauliqueToDraw.Remove(actionHydrau);
                        }
                        else
                        {
                            // The chosen level goes into a new Data. The action stays in the
                            // drawing list only when its gradient flag is true.
                            _NiveauPhreatiqueGaucheToDraw = new Data();
                            _NiveauPhreatiqueGaucheToDraw.CopyFrom(actionHydrau.NiveauNappe);
                            //on ne dessine pas l'action si elle a un gradient
                            if (actionHydrau.gradient == false)
                                _ActionsHydrauliqueToDraw.Remove(actionHydrau);
                            actionGBdrawn = true;
                        }
                    }
                    // Checked separately from the left side, so an action whose side is neither
                    // Gauche nor Droite matches neither branch and stays in the list.
                    if (actionHydrau.CoteApplication == EnumCoteParoi.Droite)
                    {
                        if (actionDBdrawn)
                        {
                            //l'action est déjà dessinée, on supprime de la liste des actions à dessiner
                            _ActionsHydrauliqueToDraw.Remove(actionHydrau);
                        }
                        else
                        {
                            _NiveauPhreatiqueDroiteToDraw = new Data();
                            _NiveauPhreatiqueDroiteToDraw.CopyFrom(actionHydrau.NiveauNappe);
                            //on ne dessine pas l'action si elle a un gradient
                            if (actionHydrau.gradient == false)
                                _ActionsHydrauliqueToDraw.Remove(actionHydrau);
                            actionDBdrawn = true;
                        }
                    }
                }
            }
            // No action set this side, so the project's initial water level is used instead.
            if (_NiveauPhreatiqueDroiteToDraw == null)
            {
                _NiveauPhreatiqueDroiteToDraw = new Data();
                _NiveauPhreatiqueDroiteToDraw.CopyFrom(donneesProjet.NiveauPhreatique);
            }
            if (_NiveauPhreatiqueGaucheToDraw == null)
            {
                _NiveauPhreatiqueGaucheToDraw = new Data();
                _NiveauPhreatiqueGaucheToDraw.CopyFrom(donneesProjet.NiveauPhreatique);
            }
        }

        /// <summary>
        /// Takes the maximum over all phases, not only the selected one. It never resets the field,
        /// so a repeated call keeps the maximum from earlier calls as well.
        /// </summary>
        internal void InitialisePressionHorizontaleMax(DonneesProjet donneesProjet)
        {
            //Pressions dues aux actions hydrauliques
            List<KReaAction> actionsHydrauliques = ActionHelper.GetAllActionsOfType(donneesProjet.Phasage, EnumActions.Niveau_aquifere_VH, false);
            // Upstream and downstream level actions are pooled, so both feed the same maximum.
            actionsHydrauliques.AddRange(ActionHelper.GetAllActionsOfType(donneesProjet.Phasage, EnumActions.Niveau_aquifere_VH_aval, false));
            foreach (ActionHydraulique actionHydraulique in actionsHydrauliques)
            {
                foreach (PointHydraulique pointHydraulique in actionHydraulique.PointsHydrauliques)
                {
                    // A void value is seeded by the first point. After that, a point replaces the
                    // stored Data only when its pressure is larger.
                    if(_NiveauPressionsHorizontalesMax.IsVoid)
                    {
                        _NiveauPressionsHorizontalesMax.CopyFrom(pointHydraulique.GetPressionFromProjectOption(Project.ActiveProject));
                    }
                    else
                    {
                        if (_NiveauPressionsHorizontalesMax.Value < pointHydraulique.GetPressionFromProjectOption(Project.ActiveProject).Value)
                            _NiveauPressionsHorizontalesMax.CopyFrom(pointHydraulique.GetPressionFromProjectOption(Project.ActiveProject));
                    }
                }
                // Hydrostatic pressure at the initial wall toe is |toe − water level| × unit
                // weight of water, computed only when the water level lies above the toe and 0
                // otherwise. For example, with the toe at −10, the water at −2 and a unit weight
                // of 10, it gives 8 × 10 = 80.
                Data uw = new Data("uw(pt)", 0, EnumDataType.Pression_Contrainte, true);
                if (SoilHelper.Point1EstAuDessusDePoint2(actionHydraulique.NiveauNappe, donneesProjet.ProprietesEcran.GetNiveauPiedEcranInitial(), donneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                    uw.Value = Math.Abs(donneesProjet.ProprietesEcran.GetNiveauPiedEcranInitial().Value - actionHydraulique.NiveauNappe.Value) * donneesProjet.ParentProject.ProjectOptions.PoidsVolumiqueEau.Value;
                // Only Value is overwritten here, so the stored Data keeps the name and type of
                // whichever point set it last.
                if (_NiveauPressionsHorizontalesMax.Value < uw.Value)
                    _NiveauPressionsHorizontalesMax.Value = uw.Value;
            }

            //Pressions pressiométriques et butées
            List<KReaAction> actionsPBImposees = ActionHelper.GetAllActionsOfType(donneesProjet.Phasage, EnumActions.PousseeButeeImposee, false);
            // Both lists are iterated as ActionPousseeButeeImposee, so each 3D action must cast to
            // that type.
            actionsPBImposees.AddRange(ActionHelper.GetAllActionsOfType(donneesProjet.Phasage, EnumActions.PousseeButeeImposee3D, false));
            foreach (ActionPousseeButeeImposee actionPBImposees in actionsPBImposees)
            {
                foreach (PointPressionsImposees pint in actionPBImposees.PointsPressionImposees)
                {
                    // A void maximum is seeded from one value, chosen in priority order: rest
                    // pressure, then limit thrust, then limit abutment. If no flag is set, it
                    // stays void.
                    if(_NiveauPressionsHorizontalesMax.IsVoid)
                    {
                        if (actionPBImposees.IsPressionsReposImposees)
                            _NiveauPressionsHorizontalesMax.CopyFrom(pint.GetData(PointPressionsImposees.EnumDataPBImposee.PressionRepos));
                        else
                        {
                            if (actionPBImposees.IsPousseeLimiteImposee)
                                _NiveauPressionsHorizontalesMax.CopyFrom(pint.GetData(PointPressionsImposees.EnumDataPBImposee.PousseeLimite));
                            else if (actionPBImposees.IsButeeLimiteImposee)
                                _NiveauPressionsHorizontalesMax.CopyFrom(pint.GetData(PointPressionsImposees.EnumDataPBImposee.ButeeLimite));
                        }
                    }
                    // Each enabled flag is then compared on its own, so with several flags set the
                    // largest wins. For example, with rest 50 and limit thrust 30 both flagged,
                    // the seed is 50 and it stays 50.
                    if (actionPBImposees.IsPressionsReposImposees) 
                        if (_NiveauPressionsHorizontalesMax.Value < pint.GetData(PointPressionsImposees.EnumDataPBImposee.PressionRepos).Value)
                            _NiveauPressionsHorizontalesMax.CopyFrom(pint.GetData(PointPressionsImposees.EnumDataPBImposee.PressionRepos));
                    if (actionPBImposees.IsPousseeLimiteImposee)
                        if (_NiveauPressionsHorizontalesMax.Value < pint.GetData(PointPressionsImposees.EnumDataPBImposee.PousseeLimite).Value)
                            _NiveauPressionsHorizontalesMax.CopyFrom(pint.GetData(PointPressionsImposees.EnumDataPBImposee.PousseeLimite));
                    if (actionPBImposees.IsButeeLimiteImposee)
                        if (_NiveauPressionsHorizontalesMax.Value < pint.GetData(PointPressionsImposees.EnumDataPBImposee.ButeeLimite).Value)
                            _NiveauPressionsHorizontalesMax.CopyFrom(pint.GetData(PointPressionsImposees.EnumDataPBImposee.ButeeLimite));
                }
            }
        }

        /// <summary>
        /// Only releases references so the lists and Data can be collected. Afterwards
        /// InitialisePressionHorizontaleMax would fail on the nulled pressure field until that
        /// field is reassigned.
        /// </summary>
        public void Dispose()
        {
            _GraphicController = null;
            _LabelsToDraw = null;
            _ActionsSurchargeToDraw = null;
            _ActionsChargeTrapezoidaleToDraw = null;
            _ActionsForceLineaireToDraw = null;
            _ActionsButonToDraw = null;
            _ActionsTirantToDraw = null;
            _ActionsAncrageLiaisonToDraw = null;
            _ActionsRisbermeToDraw = null;
            _ActionsLiernesToDraw = null;
            _ActionsDallesToDraw = null;
            _ActionsAppuisSurfaciquesToDraw = null;
            _ActionsExcavationEauToDraw = null;
            _ActionsRemblaiementToDraw = null;
            _ActionsMomentToDraw = null;
            _ActionsPoseBlindageToDraw = null;
            _ActionsEncastrementToDraw = null;
            _ActionsHydrauliqueToDraw = null;
            _ActionsPBImposeeToDraw = null;
            _SectionsEcranToDraw = null;
            _ActionsModifEcranToDraw = null;
            _ActionsPBImposeeToDraw3D = null;
            _LargeurTirantMax = null;
            _NiveauPhreatiqueGaucheToDraw = null;
            _NiveauPhreatiqueDroiteToDraw = null;
            _NiveauPressionsHorizontalesMax = null;
            _LargeurRisbermeMax = null;
        }
    }
}
