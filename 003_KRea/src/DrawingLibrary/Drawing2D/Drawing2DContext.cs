/*
 * Holds the shared state for one 2D drawing of a wall: lists of actions, sections and labels, the
 * drawing bounds, the water level on each side and the largest horizontal pressure found in the
 * phasing. Most lists and the pressure field have no initializer, so they must be assigned before
 * DrawNom or the two Initialise methods run. InitialiseNiveauxPhreatiques fills the side water
 * levels and trims the hydraulic list, while InitialisePressionHorizontaleMax raises the stored
 * maximum over all phases. Project settings and the selected phase are read from
 * MainForm.ActiveProject on each access. The static Helpers class maps world values to screen
 * coordinates.
 */
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Serialization;
using System.Drawing;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;

namespace KRea.DrawingLibrary.Drawing2D
{
    /// <summary>
    /// Dispose only clears references and releases no resource, so a disposed context throws on
    /// DrawNom because _LabelsToDraw is then null.
    /// </summary>
    internal class Drawing2DContext : IDisposable
    {

        internal GraphicController _GraphicController;

        /// <summary>
        /// Filled by DrawNom; must be assigned before the first call, as DrawNom adds to it without
        /// a null check.
        /// </summary>
        internal List<LabelToDraw> _LabelsToDraw;

        internal List<ActionSurchargeToDraw> _ActionsSurchargeToDraw;

        internal List<ActionChargeTrapezoidaleToDraw> _ActionsChargeTrapezoidaleToDraw;

        internal List<ActionForceLineaireToDraw> _ActionsForceLineaireToDraw;

        internal List<ActionButonToDraw> _ActionsButonToDraw;

        internal List<ActionTirantToDraw> _ActionsTirantToDraw;

        internal List<ActionAncrageLiaisonToDraw> _ActionsAncrageLiaisonToDraw;

        internal List<ActionRisbermeToDraw> _ActionsRisbermeToDraw;

        /// <summary>
        /// The KReaAction lists are typed to the base class, so any derived action can be stored.
        /// </summary>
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
        /// Set by InitialiseNiveauxPhreatiques and never left null by it: it falls back to the
        /// project's water level.
        /// </summary>
        internal Data _NiveauPhreatiqueGaucheToDraw;

        internal Data _NiveauPhreatiqueDroiteToDraw;

        /// <summary>
        /// Read and raised without a null check by InitialisePressionHorizontaleMax, so it must
        /// hold a Data object first; a void Data lets the first value seed the maximum.
        /// </summary>
        internal Data _NiveauPressionsHorizontalesMax;

        /// <summary>
        /// Readonly and initialised here, so Dispose leaves it alone while it nulls every other
        /// list.
        /// </summary>
        internal readonly List<ActionDalleToDraw> _DallesToDraw = [];

        /// <summary>
        /// World bounds of the drawing area on X; the width is _xMax minus _xMin, and both start at
        /// zero, giving a zero width until set.
        /// </summary>
        internal float _xMin = 0f;
        internal float _xMax = 0f;

        internal float _yMin = 0f;
        internal float _yMax = 0f;

        internal Data _LargeurTirantMax = new();

        internal Data _LargeurRisbermeMax = new();

        /// <summary>
        /// Like the properties below it, this reads MainForm.ActiveProject on every access, so it
        /// follows whichever project is active at that moment and throws if none is.
        /// </summary>
        public int SelectedPhaseIndex => MainForm.ActiveProject.SelectedPhaseIndex;

        internal SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> ParametresSoil => MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.SOIL);

        internal SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> ParametresMoment => MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.MOMENT);

        internal SerializableDictionary<EnumDataToDraw, EnumEmplacementToDraw> ParametresButon => MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.BUTON);

        internal Project CurrentProject => MainForm.ActiveProject;

        internal float LargeurZoneDessin { get => _xMax - _xMin; }

        internal float HauteurZoneDessin { get => _yMax - _yMin; }

        /// <summary>
        /// One percent of the drawing width; a width of 500 gives 5.
        /// </summary>
        internal float ProduitInertieSectionMaxValue { get => LargeurZoneDessin * 0.01f; }

        internal Project.EnumEcran Ecran { get; set; }

        public Drawing2DContext()
        {

        }

        /// <summary>
        /// Dessine un label en mm
        /// </summary>
        /// <param name="nom"></param>
        /// <param name="position"></param>
        /// <param name="couleur"></param>
        /// <param name="alignementHorizontal"></param>
        /// <param name="alignementVertical"></param>
        internal void DrawNom(string nom, PointF position, Color couleur, StringAlignment alignementHorizontal, StringAlignment alignementVertical = StringAlignment.Near)
        {
            // Null, empty or whitespace-only names queue nothing.
            if (string.IsNullOrWhiteSpace(nom)) { return; }
            _LabelsToDraw.Add(new LabelToDraw(nom, position, couleur, alignementHorizontal, alignementVertical));
        }

        /// <summary>
        /// Dessine un label en mm
        /// </summary>
        /// <param name="nom"></param>
        /// <param name="position"></param>
        /// <param name="couleur"></param>
        /// <param name="coteAction">Coté où s'applique une force : seul le coté gauche ou droite peut être choisi (pas gauche et droite) ; si l'action est latérale alors donneur ordre de dessiner de part et d'autre.</param>
        /// <param name="alignementVertical"></param>
        internal void DrawNom(string nom, PointF position, Color couleur, EnumCoteParoi coteAction, StringAlignment alignementVertical = StringAlignment.Near)
        {
            // A force on the left side gets Far alignment, so the text ends at the point and
            // extends to the left; Droite and any other value get Near, so the text starts at the
            // point.
            DrawNom(nom, position, couleur, coteAction == EnumCoteParoi.Gauche ? StringAlignment.Far : StringAlignment.Near, alignementVertical);
        }

        /// <summary>
        /// Fills both side water levels from actions up to the selected phase and leaves
        /// _ActionsHydrauliqueToDraw holding, per side, at most the one level-giving action, and
        /// only when it has a gradient, plus any action on neither side.
        /// </summary>
        internal void InitialiseNiveauxPhreatiques(DonneesProjet donneesProjet, Phase selectedPhase)
        {

            _ActionsHydrauliqueToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.ActionHydraulique, selectedPhase, true, false, true);

            int numeroMur = CurrentProject.CurrentWall;
            // Only the excavation query is given the current wall number; the hydraulic query is
            // not.
            _ActionsHydrauliqueToDraw.AddRange(ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.ExcavationEau, selectedPhase, true, false, true, null, false, numeroMur));

            // Cleared so levels from an earlier call do not survive; null then marks a side that
            // no action has set, for the fallback at the end.
            _NiveauPhreatiqueDroiteToDraw = null;
            _NiveauPhreatiqueGaucheToDraw = null;

            if (_ActionsHydrauliqueToDraw.Count > 0)
            {

                bool nivGaucheInitialise = false;
                bool nivDroiteInitialise = false;

                for (int i = _ActionsHydrauliqueToDraw.Count - 1; i >= 0; --i)
                {

                    // Iterating backwards keeps, for each side, the last matching action in the
                    // list and removes the earlier ones. Removing while iterating forwards would
                    // skip elements.
                    KReaAction hydraulique = _ActionsHydrauliqueToDraw[i];
                    // An excavation under water gives its side's water level too, with no gradient.
                    Data niveauNappe = hydraulique is ActionHydraulique actionHydraulique ? actionHydraulique.NiveauNappe : ((ActionExcavationEau)hydraulique).NiveauNappe;
                    // Only an ActionHydraulique with gradient set counts; an excavation under
                    // water never has one.
                    bool gradient = hydraulique is ActionHydraulique { gradient: true };
                    // An excavation given no water level sets none.
                    if (DataHelper.IsNullOrVoid(niveauNappe))
                    {
                        // RemoveAt at the current index is sound here because the loop only goes
                        // on to lower indices.
                        _ActionsHydrauliqueToDraw.RemoveAt(i);
                        continue;
                    }

                    if (hydraulique.CoteApplication == EnumCoteParoi.Gauche)
                    {

                        // A side that already has its level keeps only the later action, so this
                        // earlier one is dropped whatever its gradient.
                        if (nivGaucheInitialise) { _ActionsHydrauliqueToDraw.Remove(hydraulique); }
                        else
                        {
                            // A new Data is filled with CopyFrom instead of storing the action's
                            // own object.
                            _NiveauPhreatiqueGaucheToDraw = new Data();
                            _NiveauPhreatiqueGaucheToDraw.CopyFrom(niveauNappe);

                            // Without a gradient the level alone describes the water, so the
                            // action is taken out of the list; with a gradient it stays there.
                            if (!gradient)
                            {
                                _ActionsHydrauliqueToDraw.Remove(hydraulique);
                            }
                            nivGaucheInitialise = true;
                        }
                    }

                    if (hydraulique.CoteApplication == EnumCoteParoi.Droite)
                    {

                        if (nivDroiteInitialise) { _ActionsHydrauliqueToDraw.Remove(hydraulique); }
                        else
                        {
                            _NiveauPhreatiqueDroiteToDraw = new Data();
                            _NiveauPhreatiqueDroiteToDraw.CopyFrom(niveauNappe);

                            if (!gradient)
                            {
                                _ActionsHydrauliqueToDraw.Remove(hydraulique);
                            }
                            nivDroiteInitialise = true;
                        }
                    }
                }
            }

            // A side with no level from any action up to the selected phase uses the project's
            // initial water level; both sides may end up with it.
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
        /// Scans every phase, not just the selected one, and only ever raises
        /// _NiveauPressionsHorizontalesMax, so calling it again never lowers it.
        /// </summary>
        internal void InitialisePressionHorizontaleMax(DonneesProjet donneesProjet)
        {
            // calcul pousée surfacique hydrostatique

            List<KReaAction> hydrauliques = ActionHelper.GetAllActionsOfType(donneesProjet.Phasage, EnumActions.ActionHydraulique, false);
            hydrauliques.AddRange(ActionHelper.GetAllActionsOfType(donneesProjet.Phasage, EnumActions.ExcavationEau, false));

            foreach (KReaAction hydraulique in hydrauliques)
            {
                // An excavation under water has a water level and no hydraulic points.
                ActionHydraulique action = hydraulique as ActionHydraulique;
                // An excavation under water has no hydraulic points, so only its water level feeds
                // the check at the wall foot.
                Data niveauNappe = action != null ? action.NiveauNappe : ((ActionExcavationEau)hydraulique).NiveauNappe;

                // For an excavation, action is null and the empty list makes this loop skip.
                foreach (PointHydraulique pntHyd in action?.PointsHydrauliques ?? new List<PointHydraulique>())
                {

                    // While the maximum is still void, the first point seeds it and the comparison
                    // is skipped.
                    if (_NiveauPressionsHorizontalesMax.IsVoid)
                    {
                        _NiveauPressionsHorizontalesMax.CopyFrom(pntHyd.GetPressionFromProjectOption(MainForm.ActiveProject));
                        continue;
                    }

                    if (_NiveauPressionsHorizontalesMax.Value < pntHyd.GetPressionFromProjectOption(MainForm.ActiveProject).Value)
                    {
                        _NiveauPressionsHorizontalesMax.CopyFrom(pntHyd.GetPressionFromProjectOption(MainForm.ActiveProject));
                    }
                }

                // Stays at 0 when the water level is void or not above the initial wall foot.
                Data bas = new("uw(pt)", 0, EnumDataType.PRESSION, true);

                if (!DataHelper.IsNullOrVoid(niveauNappe) && SoilHelper.Point1EstAuDessusDePoint2(niveauNappe, donneesProjet.ProprietesEcran.GetNiveauPiedEcranInitial(), donneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                {
                    // Water pressure at the wall foot is the water height above it times the unit
                    // weight of water: a foot at -10, a level at -2 and a unit weight of 10 give
                    // |-10 - (-2)| × 10 = 80.
                    bas.Value = Math.Abs(donneesProjet.ProprietesEcran.GetNiveauPiedEcranInitial().Value -
                        niveauNappe.Value) * donneesProjet.ParentProject.ProjectOptions.PoidsVolumiqueEau.Value;
                }

                if (_NiveauPressionsHorizontalesMax.Value < bas.Value)
                {
                    _NiveauPressionsHorizontalesMax.Value = bas.Value;
                }
            }

            // Both kinds of imposed-pressure action are gathered and treated alike.
            List<KReaAction> pbpp = ActionHelper.GetAllActionsOfType(donneesProjet.Phasage, EnumActions.ACTION_POUSSEE_BUTEE_PRESSION_APP, false);
            pbpp.AddRange(ActionHelper.GetAllActionsOfType(donneesProjet.Phasage, EnumActions.ACTION_POUSSEE_BUTEE_PRESSION_APP_V2, false));

            // The foreach casts each gathered action to ActionPousseeButeeImposee.
            foreach (ActionPousseeButeeImposee action in pbpp)
            {

                foreach (PointPressionsImposees pntImpose in action.PointsPressionImposees)
                {

                    // When the maximum is still void, the first point seeds it from the first
                    // enabled kind, checked in the order rest pressure, limit active pressure,
                    // limit passive pressure; the checks below then still run.
                    if (_NiveauPressionsHorizontalesMax.IsVoid)
                    {
                        if (action.IsPressionsReposImposees)
                        {
                            _NiveauPressionsHorizontalesMax.CopyFrom(pntImpose.GetData(PointPressionsImposees.EnumDataPBImposee.PressionRepos));
                        }
                        else if (action.IsPousseeLimiteImposee)
                        {
                            _NiveauPressionsHorizontalesMax.CopyFrom(pntImpose.GetData(PointPressionsImposees.EnumDataPBImposee.PousseeLimite));
                        }
                        else if (action.IsButeeLimiteImposee)
                        {
                            _NiveauPressionsHorizontalesMax.CopyFrom(pntImpose.GetData(PointPressionsImposees.EnumDataPBImposee.ButeeLimite));
                        }
                    }

                    // Each enabled kind is compared on its own, so an action with several flags
                    // set can raise the maximum with any of them.
                    if (action.IsPressionsReposImposees)
                    {
                        if (_NiveauPressionsHorizontalesMax.Value < pntImpose.GetData(PointPressionsImposees.EnumDataPBImposee.PressionRepos).Value)
                        {
                            _NiveauPressionsHorizontalesMax.CopyFrom(pntImpose.GetData(PointPressionsImposees.EnumDataPBImposee.PressionRepos));
                        }
                    }

                    if (action.IsPousseeLimiteImposee)
                    {
                        if (_NiveauPressionsHorizontalesMax.Value < pntImpose.GetData(PointPressionsImposees.EnumDataPBImposee.PousseeLimite).Value)
                        {
                            _NiveauPressionsHorizontalesMax.CopyFrom(pntImpose.GetData(PointPressionsImposees.EnumDataPBImposee.PousseeLimite));
                        }
                    }

                    if (action.IsButeeLimiteImposee)
                    {
                        if (_NiveauPressionsHorizontalesMax.Value < pntImpose.GetData(PointPressionsImposees.EnumDataPBImposee.ButeeLimite).Value)
                        {
                            _NiveauPressionsHorizontalesMax.CopyFrom(pntImpose.GetData(PointPressionsImposees.EnumDataPBImposee.ButeeLimite));
                        }
                    }
                }
            }
        }

        #region Dispose

        /// <summary>
        /// The context cannot be reused afterwards: every list but _DallesToDraw and every Data
        /// field is left null.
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

        #endregion

    }

    /// <summary>
    /// Coordinate helpers with no state of their own; only GetValueForDrawing reads the active
    /// project.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Retourne la valeur à l'écran en fonction des paramètres du projet :
        /// - Si l'altirude est saisie suivant la profondeur, l'affichage est inversé. Le calcul reste inchangé.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static double GetValueForDrawing(Data data)
        {
            // Pour les calculs on utilise Z ou Y positif vers le haut.. Si c'est en profondeur -Z est utilisé

            if (data.UnitDataTypeName == Data.GetUnitDataTypeName(EnumDataType.ALTITUDE))
            {
                // With no active project, or in altitude mode, the value is returned as stored.
                if (MainForm.ActiveProject != null && MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs)
                {
                    // In depth mode a depth of 5 gives -5, so greater depths come out lower in the
                    // upward-positive drawing space.
                    return -data.Value;
                }
            }

            return data.Value;
        }

        /// <summary>
        /// Converts a point in world coordinates (usually in cm) to screen coordinates (i.e., in mm).<br/> 
        /// Each coordinate is converted independently.
        /// </summary>
        /// <param name="worldX"></param>
        /// <param name="drawingRect"></param>
        /// <param name="bounds"></param>
        /// <returns></returns>
        public static float ConvertXToScreen(double worldX, RectangleF drawingRect, RectangleF bounds)
        {
            // Linear map from bounds to the drawing rectangle: bounds X 0, width 200 and a
            // rectangle at X 10, width 100 send 50 to 10 + 50 / 200 × 100 = 35. A zero-width
            // bounds gives infinity or NaN, not an exception.
            return drawingRect.X + (float)((worldX - bounds.X) / bounds.Width * drawingRect.Width);
        }

        /// <summary>
        /// Converts a point in world coordinates (usually in cm) to screen coordinates (i.e., in mm).<br/>
        /// Each coordinate is converted independently.
        /// </summary>
        /// <param name="worldY"></param>
        /// <param name="drawingRect"></param>
        /// <param name="bounds"></param>
        /// <param name="invertYAxis"></param>
        /// <returns></returns>
        public static float ConvertYToScreen(double worldY, RectangleF drawingRect, RectangleF bounds, bool invertYAxis)
        {
            // Screen Y grows downward, so inverting makes larger world Y appear higher on screen.
            if (invertYAxis)
            {
                // Bounds Y 0, height 100 and a rectangle at Y 0, height 50 send world 20 to 0 + 50
                // - 20 / 100 × 50 = 40.
                return drawingRect.Y + drawingRect.Height - (float)((worldY - bounds.Y) / bounds.Height * drawingRect.Height);
            }
            else
            {
                // The same values without inversion give 0 + 20 / 100 × 50 = 10.
                return drawingRect.Y + (float)((worldY - bounds.Y) / bounds.Height * drawingRect.Height);
            }
        }

    }
}
