/*
 * Builds the cross-section view of a retaining-wall project for the selected phase and paints it
 * onto a GDI+ Graphics. DrawArea drives one paint. InitDrawingObjects first collects the actions
 * active from the first phase up to the selected one into lists on the shared Drawing2DContext,
 * turning 3D actions for the current wall into the same drawable forms as 2D ones. GetArea then
 * grows the x and y bounds to fit every object and rescales loads, widths and forces into drawing
 * sizes. DrawArea next builds a GraphicController from those bounds, and the renderers and local
 * Draw methods paint soils, actions, the wall and labels in a fixed layer order. The context is
 * the only state the renderers share, so the lists must be built before GetArea runs and GetArea
 * must run before any drawing, while labels are queued in the context and painted together at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Serialization;
using static KReaBusinessLibrary.Project;
using Actions3D = KReaBusinessLibrary.Actions.Actions3D;

using KRea.DrawingLibrary.Drawing2D;
using KRea.DrawingLibrary.Drawing2D.ActionRenderer;
using KRea.DrawingLibrary.Drawing3DChart.Model;
using TirantLiaison3DRenderer = KRea.DrawingLibrary.Drawing2D.ActionRenderer.TirantLiaison3DRenderer;
using KRea.Gui.Forms;
namespace KRea.DrawingLibrary
{
    /// <summary>
    /// Owns one Drawing2DContext and a set of renderers that are all built on that same context
    /// instance. The wall-side renderer is also handed to the 3D tie renderer and the
    /// screen-modification renderer. Layout state is read from the context by whichever part draws
    /// next: filtered action lists, x/y bounds, drawing-zone size and the current
    /// GraphicController. Several values are kept between calls unless a reset is asked for, which
    /// lets a double-wall paint gather scales over more than one sub-project.
    /// </summary>
    public class Painter : IDisposable
    {
        #region Champs
        /// <summary>
        /// Per-kind renderers. The constructor creates every one of them on the shared _ctx, and
        /// Dispose sets every one of them to null, so none of them can be used after Dispose.
        /// </summary>
        private WallSideRenderer _wallSideRenderer;
        private SoilLayersRenderer _soilLayersRenderer;
        private MomentRenderer _momentRenderer;
        private ButonRenderer _butonRenderer;
        private LierneRenderer _lierneRenderer;
        private TirantRenderer _tirantRenderer;
        private ExcavationEauRenderer _excavationEauRenderer;
        private ActionHydrauliqueRenderer _actionHydrauliqueRenderer;
        private TirantLiaison3DRenderer _tirantLiaison3DRenderer;
        private DalleRenderer _dalleRenderer;
        private SurchargeRenderer _surchargeRenderer;
        private ChargeTrapezoidaleRenderer _chargeTrapezoidaleRenderer;
        private ScreenModificationRenderer _screenModificationRenderer;

        /// <summary>
        /// Size settings for the depth-dimension arrow, declared internal so they can be read from
        /// elsewhere in the assembly; they are not read in this class.
        /// </summary>
        internal const int FlecheCoteProfondeurMargin = 10, FlecheCoteProfondeurWidth = 30, FlecheCoteProfondeurHeight = 30;

        /// <summary>
        /// Shared drawing state. Every renderer is given this same object, so whatever
        /// InitDrawingObjects and GetArea write here (lists, bounds, maxima) is exactly what the
        /// renderers then draw from. Dispose releases it and sets it to null.
        /// </summary>
        private Drawing2DContext _ctx;
        #endregion

        /// <summary>
        ///  Constructeur de la classe
        /// </summary>
        public Painter()
        {
            // Starts from the full side margin. DrawArea reads this property on every paint and
            // may swap one or both sides for MarginXMinimal.
            MarginXGlobalModified = MarginXGlobal;
            // Must be set before the surcharge renderer below is constructed, because that
            // renderer is given the font value as a constructor argument.
            GlobalFont = ConfigPrinting.DefaultFont;
            _ctx = new Drawing2DContext();

            // Defaults to the first wall. The Ecran property can switch it, which changes the side
            // on which converted slabs are placed, which anchor level counts in GetArea, and the
            // margins in double-wall projects.
            _ctx.Ecran = EnumEcran.Ecran1 ;

            //Initialisation des renderers
            _wallSideRenderer = new WallSideRenderer(_ctx);
            // Every renderer receives the same _ctx, so a list replaced in the context by
            // InitDrawingObjects is seen by all of them without being handed over again.
            _soilLayersRenderer = new SoilLayersRenderer(_ctx);
            _momentRenderer = new MomentRenderer(_ctx);
            _butonRenderer = new ButonRenderer(_ctx);
            _lierneRenderer = new LierneRenderer(_ctx);
            _tirantRenderer = new TirantRenderer(_ctx);
            _excavationEauRenderer = new ExcavationEauRenderer(_ctx);
            _actionHydrauliqueRenderer = new ActionHydrauliqueRenderer(_ctx);
            // The 3D tie renderer and the screen-modification renderer both take
            // _wallSideRenderer, so the wall-side renderer has to be created first, as it is
            // above.
            _tirantLiaison3DRenderer = new TirantLiaison3DRenderer(_ctx, _wallSideRenderer);
            _dalleRenderer = new DalleRenderer(_ctx);
            _surchargeRenderer = new SurchargeRenderer(_ctx, GlobalFont);
            _chargeTrapezoidaleRenderer = new ChargeTrapezoidaleRenderer(_ctx);
            _screenModificationRenderer = new ScreenModificationRenderer(_ctx, _wallSideRenderer);
        }
        /// <summary>
        /// Vertical margin as a fraction of the client height. DrawArea uses it as marginY; a 600
        /// px high client gives (int)(600 × 0.1) = 60.
        /// </summary>
        internal const float CoeffMarginY = 0.1F;

        /// <summary>
        /// Side margins for the GraphicController. MarginXGlobal seeds MarginXGlobalModified, and
        /// MarginXMinimal replaces a side's margin when results exist or on one side of each screen
        /// in double-wall mode.
        /// </summary>
        private const int MarginXGlobal = 60, MarginXMinimal = 10;

        /// <summary>
        /// Public so a caller can change the default side margin; DrawArea reads it at the start of
        /// each paint.
        /// </summary>
        public int MarginXGlobalModified { get; set; }

        internal const int RayonPointsModifCoucheSol = 6;


        /// <summary>
        /// Multiplier for the built-in support symbol. DrawEncastrement multiplies it by twice the
        /// wall width returned for the support level; for example a returned value of 4 gives 1.5 ×
        /// 8 = 12.
        /// </summary>
        private const float CoeffLargeurEncastrement = 1.5F;

        /// <summary>
        /// Fractions of the drawing-zone width. CoeffLargeurPoseBlindage gives the half-width of
        /// shoring rectangles: a width of 600 gives 12 on each side of the wall axis, and
        /// DrawPousseeReduite uses three quarters of that.
        /// </summary>
        private const float CoeffLargeurAppuiSurfacique = 0.15F,
            CoeffLargeurPoseBlindage = 0.02F;

        /// <summary>
        /// Target range for surcharge symbol heights, as fractions of the drawing-zone height. With
        /// a height of 400 the smallest non-zero load is drawn 20 high and the largest 39.6.
        /// </summary>
        private const float CoeffHauteurSurchargeMin = 0.05F,
            CoeffHauteurSurchargeMax = 0.099F;
        /// <summary>
        /// Trapezoidal load widths as fractions of the drawing width. The largest load is drawn at
        /// 25% of the width, and any non-zero end is drawn at least 1/60 of it; a width of 600
        /// gives 150 and 10.
        /// </summary>
        private const float CoeffLargeurChargeTrapezoidaleMin = (1 / 60F),
            CoeffLargeurChargeTrapezoidaleMax = 0.25f;

        /// <summary>
        /// Force arrow lengths as fractions of min(y span, drawing width). The largest force is
        /// drawn at half of it and no non-zero force is drawn shorter than a sixth; a minimum of
        /// 300 gives 150 and 50.
        /// </summary>
        private const float CoeffValeurEffortMin = (1 / 6F),
            CoeffValeurEffortMax = 0.5f;

        /// <summary>
        /// CoeffLargeurSeisme sizes the seismic arrows in DrawSeisme, where it is applied to 70% of
        /// the drawing height: a height of 400 gives arrows 0.15 × 400 × 0.7 = 42 long.
        /// </summary>
        internal const float CoeffEpaisseurScellement = 0.25F,     //25% pour scellement bouffard/scellé
                             CoeffLargeurSeisme = 0.15F;

        /// <summary>
        /// Font passed to a new GraphicController on every DrawArea and to the surcharge renderer
        /// once, in the constructor.
        /// </summary>
        public Font GlobalFont
        {
            get; set;
        }

        /// <summary>
        /// Passes straight through to the context, so all renderers see a change at once. It
        /// decides where converted slabs go, which anchor level of a link widens the view, the
        /// margins and depth arrow in double-wall mode, and the caption under the view.
        /// </summary>
        public EnumEcran Ecran
        {
            get { return _ctx.Ecran; }
            set { _ctx.Ecran = value; }
        }

        /// <summary>
        /// Converts a pixel point to drawing coordinates through the GraphicController of the last
        /// paint. Before the first DrawArea there is no controller, and the origin is returned
        /// instead.
        /// </summary>
        internal PointF ScreenToAreaPoint(Point sreenPoint)
        {
            // Without this check, a call made before the first paint would dereference a null
            // controller.
            if (_ctx._GraphicController == null)
            {
                return Point.Empty;
            }
            return _ctx._GraphicController.ScreenToAreaPoint(sreenPoint);
        }

        /// <summary>
        /// Target range for the surcharge rescale, recomputed on each read so it follows the
        /// current drawing-zone height; with a height of 400 it is 20 to 39.6.
        /// </summary>
        private float ValeurSurchargeMinValue { get { return _ctx.HauteurZoneDessin * CoeffHauteurSurchargeMin; } }
        private float ValeurSurchargeMaxValue { get { return _ctx.HauteurZoneDessin * CoeffHauteurSurchargeMax; } }

        /// <summary>
        /// Width-to-height ratio of the client rectangle, set by DrawArea before GetArea reads it.
        /// The initial 1 is only used if GetArea runs before any paint.
        /// </summary>
        private float _ratioXY = 1F;
        /// <summary>
        /// Smallest and largest absolute surcharge values over the whole project, filled by
        /// CalculMinMaxSurchargesProjet. They are kept between calls unless a reset is asked for,
        /// so passes made without a reset add to the same range.
        /// </summary>
        private Data _valeurSurchargeMin = new Data(), _valeurSurchargeMax = new Data();
        /// <summary>
        /// Largest absolute top or bottom trapezoidal load, accumulated by
        /// PonderationValeursChargesTrapezoidalesToDraw and cleared only on a reset.
        /// </summary>
        private Data _chargeTrapezoidaleMax = new Data();
        /// <summary>
        /// Largest absolute linear force, accumulated by PonderationEffortsForcesLineairesToDraw
        /// and cleared only on a reset.
        /// </summary>
        private Data _valeurEffortMax = new Data();

        /// <summary>
        /// Largest distance plus width among non-Caquot surcharges, in real units. GetArea later
        /// raises it to the tie and berm maxima, so all three use one horizontal scale.
        /// </summary>
        private Data _largeurSurchargeMax = new Data();

        /// <summary>
        /// Rebuilds every drawable list in the context for the phase at SelectedPhaseIndex in
        /// branch-hierarchy order. Each GetActionsFromInitialPhaseToPhase call returns the actions
        /// of one type from the first phase up to the selected one, and lists of matching 2D and 3D
        /// types are merged. When resetValues is true, the pressure maximum and the surcharge
        /// minimum and maximum start again; when it is false they carry over, which DrawArea uses
        /// to span two sub-projects.
        /// </summary>
        private void InitDrawingObjects(DonneesProjet donneesProjet, bool resetValues)
        {
            /*Erase Actions because of new project or settings*/
            _ctx._LabelsToDraw = new List<LabelToDraw>();
            // SelectedPhaseIndex comes from the globally active project and indexes the ordered
            // phase list of this project, so it must be valid for this project's phasing.
            Phase phaseSelectionnee = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];

            _wallSideRenderer.InitDrawingObjects(phaseSelectionnee);
            _ctx._ActionsMomentToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Moment, phaseSelectionnee, true, false, true);
            _ctx._ActionsLiernesToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Lierne, phaseSelectionnee, true, false, true);
            // Lierne and Lierne3D go into one list. GetArea later casts every entry to
            // IDrawableLierne to read its level, so both types have to provide it.
            _ctx._ActionsLiernesToDraw.AddRange(ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Lierne3D, phaseSelectionnee, true, false, true));
            _ctx._ActionsAppuisSurfaciquesToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.AppuiSurfacique, phaseSelectionnee, true, false, true);
            _ctx._ActionsPoseBlindageToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.PoseBlindage, phaseSelectionnee, true, false, true);
            _ctx._ActionsEncastrementToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Encastrement, phaseSelectionnee, true, false, true);
            _ctx._ActionsExcavationEauToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.ExcavationEau, phaseSelectionnee, true, false, true);
            _ctx._ActionsRemblaiementToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Remblaiement, phaseSelectionnee, true, false, true);
            // Remblaiement and Remblaiement3D share one list. The surcharge pass and DrawAction
            // both test membership with Contains, so an action absent from this list is neither
            // drawn nor used to hide surcharges.
            _ctx._ActionsRemblaiementToDraw.AddRange(ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Remblaiement3D, phaseSelectionnee, true, false, true));

            // A screen modification is kept only if it is an ActionModificationEcran3D without
            // errors. In a 3D project it must also target all screens or the current wall; other
            // project types keep every valid one.
            _ctx._ActionsModifEcranToDraw = new List<ActionModificationEcran3D>();
            List<KReaAction> actionsModifEcran = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.ModifEcran, phaseSelectionnee, true, false, true);
            foreach (KReaAction a in actionsModifEcran)
            {
                // The as-cast yields null for any ModifEcran action that is not of this class, and
                // such actions are then skipped.
                Actions3D.ActionModificationEcran3D action = a as KReaBusinessLibrary.Actions.Actions3D.ActionModificationEcran3D;
                if (action != null && !a.HasError)
                {
                    if (donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
                    {
                        if (action.EstTousLesEcrans || action.NumerosEcrans.Contains(MainForm.ActiveProject.CurrentWall))
                        {
                            _ctx._ActionsModifEcranToDraw.Add(action);
                        }
                    }
                    else
                    {
                        _ctx._ActionsModifEcranToDraw.Add(action);
                    }
                }
            }

            _ctx._ActionsPBImposeeToDraw = new List<KReaAction>();
            // For 2D imposed pressures only the last action of each side up to the selected phase
            // is drawn, left side first. DrawAction then draws only what was added here.
            ActionPousseeButeeImposee actionParoi1 = donneesProjet.GetLastActionDutype<ActionPousseeButeeImposee>(EnumActions.PousseeButeeImposee, EnumCoteParoi.Gauche, phaseSelectionnee.IndexInOrderedPhaseList);
            if (actionParoi1 != null)
            {
                _ctx._ActionsPBImposeeToDraw.Add(actionParoi1);
            }
            ActionPousseeButeeImposee actionParoi2 = donneesProjet.GetLastActionDutype<ActionPousseeButeeImposee>(EnumActions.PousseeButeeImposee, EnumCoteParoi.Droite, phaseSelectionnee.IndexInOrderedPhaseList);
            if (actionParoi2 != null)
            {
                _ctx._ActionsPBImposeeToDraw.Add(actionParoi2);
            }

            _ctx._ActionsPBImposeeToDraw3D = new List<Actions3D.ActionPousseeButeeImposee3d>();
            List<KReaAction> actionPBImposeesAction3D = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.PousseeButeeImposee3D, phaseSelectionnee, true, false, true);
            // 3D imposed pressures are filtered to those that target all screens or the current
            // wall, using the context's project rather than MainForm.
            IEnumerable<Actions3D.ActionPousseeButeeImposee3d> actionPBImposeeA3d = actionPBImposeesAction3D.Cast<Actions3D.ActionPousseeButeeImposee3d>().Where(a => a.EstTousLesEcrans || a.NumerosEcrans.Contains(_ctx.CurrentProject.CurrentWall));
            // Among the left-side entries the one last in list order is kept; the same is done for
            // the right side below. The result has at most one entry per side.
            List<Actions3D.ActionPousseeButeeImposee3d> actionPBIA3Paroi1 = actionPBImposeeA3d.Where(a => a.CoteApplication == EnumCoteParoi.Gauche).ToList(); /*Prend la derniere action*/
            if (actionPBIA3Paroi1.Count > 0)
            {
                _ctx._ActionsPBImposeeToDraw3D.Add(actionPBIA3Paroi1[actionPBIA3Paroi1.Count - 1]);
            };
            List<Actions3D.ActionPousseeButeeImposee3d> actionPBIA3Paroi2 = actionPBImposeeA3d.Where(a => a.CoteApplication == EnumCoteParoi.Droite).ToList(); /*Prend la derniere action*/
            if (actionPBIA3Paroi2.Count > 0)
            {
                _ctx._ActionsPBImposeeToDraw3D.Add(actionPBIA3Paroi2[actionPBIA3Paroi2.Count - 1]);
            }
            ;

            // Cleared only on a fresh drawing, so in double-wall mode the second and the combined
            // passes start from the value left by the first.
            if (resetValues)
            {
                _ctx._NiveauPressionsHorizontalesMax = new Data();
            }
            _ctx.InitialisePressionHorizontaleMax(donneesProjet);

            _ctx.InitialiseNiveauxPhreatiques(donneesProjet, phaseSelectionnee);

            // The surcharge pass must come after the excavation and fill lists above, because it
            // tests actions against them to decide which surcharges stay hidden. Each remaining
            // Init method replaces one list in the context.
            InitActionsSurchargesToDraw(donneesProjet, resetValues, phaseSelectionnee);
            InitChargesTrapezoidalesToDraw(phaseSelectionnee);
            InitForceLineaireToDraw(donneesProjet, phaseSelectionnee);
            InitButonToDraw(phaseSelectionnee);
            InitTirantToDraw(phaseSelectionnee);
            InitAncrageLiaisonToDraw(phaseSelectionnee);

            InitRisbermeToDraw(phaseSelectionnee);
            InitActionDalleToDraw(phaseSelectionnee);
        }

        /// <summary>
        /// Builds _ActionsSurchargeToDraw by walking the phases backwards, from the selected one to
        /// the first. Excavations and fills met on a side switch off the drawing of older
        /// surcharges on that side, so only surcharges still lying on the current ground appear.
        /// Caquot types are drawn at a fixed distance of 0 and half the drawing width; Graux and
        /// Boussinesq keep their own distance and width, and the 3D Boussinesq load gets both from
        /// its corner points.
        /// </summary>
        private void InitActionsSurchargesToDraw(DonneesProjet donneesProjet, bool resetValues, Phase selectedPhase)
        {
            // The minimum and maximum are taken over the whole project before the lists are built;
            // GetArea later uses them to rescale heights.
            CalculMinMaxSurchargesProjet(donneesProjet, resetValues);

            List<KReaAction> actionCaquotsToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.SurchargeCaquot, selectedPhase, true, false, true);
            List<KReaAction> actionBoussinesqsToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.SurchargeBoussinesq, selectedPhase, true, false, true);
            List<KReaAction> actionGrauxToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.SurchargeGraux, selectedPhase, true, false, true);
            List<KReaAction> actionSurchargeCaquotPhasageToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.SurchargeCaquotPhasage, selectedPhase, true, false, true);
            List<KReaAction> actionSurchargeCaquotPhasage3D = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.SurchargeCaquot3D, selectedPhase, true, false, true);
            List<KReaAction> actionSurchargeBoussinesqPhasage3D = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.SurchargeBoussinesq3D, selectedPhase, true, false, true);

            // Per-side switches, all true at the start. Paroi1 flags refer to the Gauche side and
            // Paroi2 flags to every other side.
            bool paroi1DessinCaquot = true, paroi2DessinCaquot = true;
            bool paroi1DessinSurcharge = true, paroi1DessinBoussinesq = true,
                paroi2DessinSurcharge = true, paroi2DessinBoussinesq = true;

            // An excavation clears the Caquot flag at once, but the Graux and Boussinesq flags
            // only at the start of the next, older phase, through these two markers.
            bool paroi1ExcavationPresente = false, paroi2ExcavationPresente = false;
            _ctx._ActionsSurchargeToDraw = new List<ActionSurchargeToDraw>();

            // Walking backwards means newer excavations and fills are met before the older
            // surcharges they cover.
            for (int i = MainForm.ActiveProject.SelectedPhaseIndex; i >= 0; i--)
            {
                Phase phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[i];

                // Applies an excavation found in a newer phase; from here on this side draws no
                // Graux or Boussinesq surcharge.
                if (paroi1ExcavationPresente)
                {
                    paroi1DessinSurcharge = false;
                    paroi1DessinBoussinesq = false;
                }

                if (paroi2ExcavationPresente)
                {
                    paroi2DessinSurcharge = false;
                    paroi2DessinBoussinesq = false;
                }

                // Excavations and fills are inserted at the front, which also reverses their
                // relative order, so the backwards loop below reaches them after every other
                // action of the phase. A surcharge in the same phase as an excavation or fill is
                // therefore still drawn.
                List<KReaAction> actionsList = new List<KReaAction>();
                foreach (KReaAction action in phase.Actions)
                {
                    if (action.TypeAction == EnumActions.ExcavationEau || action.TypeAction == EnumActions.Remblaiement || action.TypeAction == EnumActions.Remblaiement3D)
                    {
                        actionsList.Insert(0, action);
                    }
                    else
                    {
                        actionsList.Add(action);
                    }
                }

                // Runs from the last action to the first, matching the backwards walk over phases.
                for (int j = actionsList.Count - 1; j >= 0; j--)
                {
                    KReaAction action = actionsList[j];

                    switch (action.TypeAction)
                    {
                        case EnumActions.ExcavationEau:
                            // Only excavations that InitDrawingObjects kept for the selected phase
                            // count.
                            if (_ctx._ActionsExcavationEauToDraw.Contains(action))
                            {
                                ActionExcavationEau excavAction = (ActionExcavationEau)action;
                                // Any side other than Gauche counts as the right wall here and in
                                // the cases below.
                                if (excavAction.CoteApplication == EnumCoteParoi.Gauche)
                                {
                                    paroi1DessinCaquot = false;//Une surcharge Caquot laissée devant un remblai/ excav - elle n'est pas affichée.
                                    paroi1ExcavationPresente = true;
                                }
                                else
                                {
                                    paroi2DessinCaquot = false;
                                    paroi2ExcavationPresente = true;
                                }
                            }
                            break;

                        case EnumActions.Remblaiement:
                            // A fill clears all three flags for its side at once. Because fills
                            // are handled last within a phase, this only affects surcharges of
                            // older phases.
                            if (_ctx._ActionsRemblaiementToDraw.Contains(action))
                            {
                                ActionRemblaiement remblaiementAction = (ActionRemblaiement)action;
                                if (remblaiementAction.CoteApplication == EnumCoteParoi.Gauche)
                                {
                                    paroi1DessinCaquot = false;
                                    paroi1DessinSurcharge = false;
                                    paroi1DessinBoussinesq = false;
                                }
                                else
                                {
                                    paroi2DessinCaquot = false;
                                    paroi2DessinSurcharge = false;
                                    paroi2DessinBoussinesq = false;
                                }
                            }
                            break;

                        case EnumActions.Remblaiement3D:
                            if (_ctx._ActionsRemblaiementToDraw.Contains(action))
                            {
                                Actions3D.ActionRemblaiement3D actionR3D = (Actions3D.ActionRemblaiement3D)action;
                                if (actionR3D.CoteApplication == EnumCoteParoi.Gauche)
                                {
                                    paroi1DessinCaquot = false;
                                    paroi1DessinSurcharge = false;
                                    paroi1DessinBoussinesq = false;
                                }
                                else
                                {
                                    paroi2DessinCaquot = false;
                                    paroi2DessinSurcharge = false;
                                    paroi2DessinBoussinesq = false;
                                }
                            }
                            break;

                        case EnumActions.SurchargeGraux:
                            // Graux surcharges keep their own level, distance and width, and are
                            // added only while the surcharge flag of their side is still set.
                            if (actionGrauxToDraw.Contains(action))
                            {
                                ActionSurchargeGraux s = (ActionSurchargeGraux)action;
                                if (s.CoteApplication == EnumCoteParoi.Gauche && paroi1DessinSurcharge)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(action.TypeAction, EnumCoteParoi.Gauche, s.NiveauApplication,
                                                                                         s.DistanceEcran, s.LargeurApplication, s.ValeurSurcharge));
                                }
                                if (s.CoteApplication == EnumCoteParoi.Droite && paroi2DessinSurcharge)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(action.TypeAction, EnumCoteParoi.Droite, s.NiveauApplication,
                                                                                         s.DistanceEcran, s.LargeurApplication, s.ValeurSurcharge));
                                }
                            }
                            break;

                        case EnumActions.SurchargeBoussinesq:
                            // Boussinesq surcharges are handled like Graux ones but follow the
                            // Boussinesq flag of their side.
                            if (actionBoussinesqsToDraw.Contains(action))
                            {
                                ActionSurchargeBoussinesq s = (ActionSurchargeBoussinesq)action;
                                if (s.CoteApplication == EnumCoteParoi.Gauche && paroi1DessinBoussinesq)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(action.TypeAction, EnumCoteParoi.Gauche, s.NiveauApplication,
                                                                                         s.DistanceEcran, s.LargeurApplication, s.ValeurSurcharge));
                                }
                                if (s.CoteApplication == EnumCoteParoi.Droite && paroi2DessinBoussinesq)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(action.TypeAction, EnumCoteParoi.Droite, s.NiveauApplication,
                                                                                        s.DistanceEcran, s.LargeurApplication, s.ValeurSurcharge));
                                }
                            }
                            break;

                        case EnumActions.SurchargeCaquot:
                            // A plain Caquot has no side of its own. It is added once for each
                            // side whose Caquot flag is still set, at the top of the first soil
                            // layer, at distance 0 and with half the drawing width; the width
                            // steps in GetArea skip it because that width is already a drawing
                            // size.
                            if (actionCaquotsToDraw.Contains(action))
                            {
                                ActionSurchargeCaquot s = (ActionSurchargeCaquot)action;
                                if (paroi1DessinCaquot)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(action.TypeAction, EnumCoteParoi.Gauche, donneesProjet.CouchesSol[0].NiveauToitCouche,
                                                                                        new Data("DistanceEcran", 0, EnumDataType.Length), new Data("LargeurApplication", _ctx.LargeurZoneDessin / 2, EnumDataType.Length), s.ValeurSurcharge));
                                }
                                if (paroi2DessinCaquot)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(action.TypeAction, EnumCoteParoi.Droite, donneesProjet.CouchesSol[0].NiveauToitCouche,
                                                                                        new Data("DistanceEcran", 0, EnumDataType.Length), new Data("LargeurApplication", _ctx.LargeurZoneDessin / 2, EnumDataType.Length), s.ValeurSurcharge));
                                }
                            }
                            break;

                        case EnumActions.SurchargeCaquotPhasage:
                            // Stored as SurchargeCaquot rather than its own type, so every later
                            // step that checks for SurchargeCaquot treats it as a plain Caquot.
                            if (actionSurchargeCaquotPhasageToDraw.Contains(action))
                            {
                                ActionSurchargeCaquotPhasage s = (ActionSurchargeCaquotPhasage)action;
                                if (s.CoteApplication == EnumCoteParoi.Gauche && paroi1DessinCaquot)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(EnumActions.SurchargeCaquot, EnumCoteParoi.Gauche, s.NiveauApplication,
                                                                                        new Data("DistanceEcran", 0, EnumDataType.Length), new Data("LargeurApplication", _ctx.LargeurZoneDessin / 2, EnumDataType.Length), s.ValeurSurcharge));
                                }
                                if (s.CoteApplication == EnumCoteParoi.Droite && paroi2DessinCaquot)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(EnumActions.SurchargeCaquot, EnumCoteParoi.Droite, s.NiveauApplication,
                                                                                        new Data("DistanceEcran", 0, EnumDataType.Length), new Data("LargeurApplication", _ctx.LargeurZoneDessin / 2, EnumDataType.Length), s.ValeurSurcharge));
                                }
                            }
                            break;

                        case EnumActions.SurchargeCaquot3D:
                            // The 3D Caquot keeps its own type and is added on its side only if it
                            // targets all screens or the current wall.
                            if (actionSurchargeCaquotPhasage3D.Contains(action))
                            {
                                Actions3D.ActionSurchargeCaquot3D s3dCaquot = (Actions3D.ActionSurchargeCaquot3D)action;
                                var estToutLesEcrans = s3dCaquot.EstTousLesEcrans || s3dCaquot.NumerosEcrans.Contains(MainForm.ActiveProject.CurrentWall);
                                if (s3dCaquot.CoteApplication == EnumCoteParoi.Gauche && paroi1DessinCaquot && estToutLesEcrans)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(action.TypeAction, EnumCoteParoi.Gauche, s3dCaquot.NiveauApplication,
                                                                                        new Data("DistanceEcran", 0, EnumDataType.Length), new Data("LargeurApplication", _ctx.LargeurZoneDessin / 2, EnumDataType.Length), s3dCaquot.ValeurSurcharge));
                                }
                                if (s3dCaquot.CoteApplication == EnumCoteParoi.Droite && paroi2DessinCaquot && estToutLesEcrans)
                                {
                                    _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(action.TypeAction, EnumCoteParoi.Droite, s3dCaquot.NiveauApplication,
                                                                                        new Data("DistanceEcran", 0, EnumDataType.Length), new Data("LargeurApplication", _ctx.LargeurZoneDessin / 2, EnumDataType.Length), s3dCaquot.ValeurSurcharge));
                                }
                            }
                            break;

                        case EnumActions.SurchargeBoussinesq3D:
                            // Turns the loaded rectangle, given in plan by corners A and B, into a
                            // distance from the current wall and a width measured across it.
                            if (actionSurchargeBoussinesqPhasage3D.Contains(action))
                            {
                                Actions3D.ActionSurchargeBoussinesq3D s3d = (Actions3D.ActionSurchargeBoussinesq3D)action;
                                // continue here moves on to the next action of the phase, since it
                                // applies to the enclosing for loop, not the switch.
                                if (!s3d.EstTousLesEcrans && !s3d.NumerosEcrans.Contains(MainForm.ActiveProject.CurrentWall))
                                {
                                    continue;
                                }

                                int screenNumber = MainForm.ActiveProject.CurrentWall;
                                // Screen numbers start at 1; a value of 0 or less means no wall is
                                // selected, and the load is skipped.
                                if (screenNumber <= 0 || screenNumber == 0) continue;

                                List<WallStructure> walls = donneesProjet.ParentProject.Structure3D.GetWalls();
                                // The wall is taken by position in GetWalls, so screen n must be
                                // the n-th wall of that list.
                                WallStructure targetWall = walls[screenNumber - 1]; // 1-based screenNumber
                                double wx1 = targetWall.Node1.X.Value;
                                double wy1 = targetWall.Node1.Y.Value;
                                double wx2 = targetWall.Node2.X.Value;
                                double wy2 = targetWall.Node2.Y.Value;

                                // A missing corner coordinate counts as 0.
                                double xA = s3d.XA?.Value ?? 0.0;
                                double yA = s3d.YA?.Value ?? 0.0;
                                double xB = s3d.XB?.Value ?? 0.0;
                                double yB = s3d.YB?.Value ?? 0.0;

                                // Distance signée d'un point à la droite portant l'écran
                                double SignedDist(double xM, double yM)
                                {
                                    // A wall line with |dx| under 1e-4 is treated as vertical, x =
                                    // wx1, and the distance is xM − wx1. Otherwise the wall line y
                                    // = slope·x + intercept is used with the point-to-line
                                    // formula. Example: a wall from (0,0) to (10,0) gives slope 0
                                    // and intercept 0, and the point (3, −4) gives (0 + 4 + 0) / 1
                                    // = 4.
                                    if (System.Math.Abs(wx2 - wx1) < 1e-4)
                                        return xM - wx1;
                                    double slope = (wy2 - wy1) / (wx2 - wx1);
                                    double intercept = wy1 - wx1 * slope;
                                    return (slope * xM - yM + intercept) / System.Math.Sqrt(slope * slope + 1.0);
                                }

                                // Distances des quatre coins de la zone chargée
                                double distA = SignedDist(xA, yA);
                                // C = (xA, yB) and D = (xB, yA) complete the rectangle from the
                                // opposite corners A and B, so all four corners are measured with
                                // sides parallel to the x and y axes.
                                double distB = SignedDist(xB, yB);
                                double distC = SignedDist(xA, yB);
                                double distD = SignedDist(xB, yA);

                                // Côté réellement choisi pour la surcharge
                                bool isParoi1 = s3d.CoteApplication == EnumCoteParoi.Gauche;

                                // On the left side all four distances are negated, so the minimum
                                // and maximum below are taken on the mirrored scale.
                                if (isParoi1)
                                {
                                    distA = -distA;
                                    distB = -distB;
                                    distC = -distC;
                                    distD = -distD;
                                }

                                // Nearest and farthest corners on the signed scale; for example
                                // corners at 2, 5, 2 and 5 give 2 and 5.
                                double closestDist = System.Math.Min(System.Math.Min(distA, distB), System.Math.Min(distC, distD));
                                double farthestDist = System.Math.Max(System.Math.Max(distA, distB), System.Math.Max(distC, distD));

                                // The width across the wall is the spread of the corner distances,
                                // never negative; corners at 2 and 5 give 3.
                                double distanceEcranValue = System.Math.Max(0.0, farthestDist - closestDist);

                                // The distance is that of the nearest corner when all corners are
                                // on the positive side, 0 when the zone straddles the wall, and
                                // otherwise the absolute value of the least negative corner. For
                                // example, corners at −1 and 4 give distance 0 with width 5, and
                                // corners at −5 and −2 give distance 2 with width 3.
                                double clampedDistanceEcran = (closestDist >= 0) ? closestDist : (farthestDist > 0 ? 0.0 : System.Math.Abs(farthestDist));

                                Data distanceEcran = new Data("DistanceEcran", clampedDistanceEcran, EnumDataType.Length);
                                Data largeurApplication = new Data("LargeurApplication", distanceEcranValue, EnumDataType.Length);

                                // The side comes from the action's CoteApplication, not from the
                                // sign of the distances.
                                _ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(action.TypeAction, isParoi1 ? EnumCoteParoi.Gauche : EnumCoteParoi.Droite,
                                                                                     s3d.NiveauApplication, distanceEcran, largeurApplication, s3d.ValeurSurcharge));
                            }
                            break;

                        // These types need nothing in this pass; any type not listed also leaves
                        // the switch without effect.
                        case EnumActions.PousseeReduite:
                            break;

                        case EnumActions.Moment:
                            break;

                        case EnumActions.ChargesTrapezoidales:
                            break;

                        case EnumActions.ForceLineaire:
                            break;

                        case EnumActions.Dalle3D:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills _ActionsDallesToDraw with 2D slabs as they are, plus ActionDalle objects built
        /// from 3D slabs, rafts and beams, so GetArea and the slab renderer deal with one type
        /// only. The built objects are activations on the right side when Ecran1 is shown and on
        /// the left side otherwise, and keep the source's display name.
        /// </summary>
        private void InitActionDalleToDraw(Phase selectedPhase)
        {
            List<KReaAction> actionDallesToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Dalle, selectedPhase, true, false, true);
            List<KReaAction> actionDallesToDraw3d = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Dalle3D, selectedPhase, true, false, true);
            List<KReaAction> actionRadierToDraw3d = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Radier3D, selectedPhase, true, false, true);
            List<KReaAction> actionPoutreToDraw3d = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Poutre3D, selectedPhase, true, false, true);

            _ctx._ActionsDallesToDraw = new List<KReaAction>();

            foreach (KReaAction a in actionDallesToDraw)
            {
                _ctx._ActionsDallesToDraw.Add(a);
            }

            foreach (KReaAction item in actionDallesToDraw3d)
            {
                // The top level is the base plus the thickness, with a missing thickness counting
                // as 0; a base of 2 and a thickness of 0.5 give 2.5. The stiffness is taken from
                // the 3D Young's modulus field.
                ActionDalle3D action3d = (ActionDalle3D)item;
                EnumCoteParoi cote = _ctx.Ecran == EnumEcran.Ecran1 ? EnumCoteParoi.Droite : EnumCoteParoi.Gauche;
                ActionDalle action = new ActionDalle(action3d.ParentPhase)
                { TypeActivation = EnumActiverDesactiver.Activer, CoteApplication = cote, UserDefinedName = action3d.DisplayName };
                action.NiveauBaseDalle.CopyFrom(action3d.NiveauBaseDalle);
                Data zs = new Data("zs", action3d.NiveauBaseDalle.Value + (action3d.Epaisseur?.Value ?? 0), EnumDataType.Length);
                action.NiveauSuperieur.CopyFrom(zs);
                action.RaideurSurfacique.CopyFrom(action3d.ModuleYoung);

                _ctx._ActionsDallesToDraw.Add(action);
            }

            foreach (KReaAction item in actionRadierToDraw3d)
            {
                // Rafts are converted exactly like 3D slabs: same side rule, the top level is base
                // plus thickness, and the stiffness comes from ModuleYoung.
                Actions3D.ActionRadier3D action3d = (Actions3D.ActionRadier3D)item;
                EnumCoteParoi cote = _ctx.Ecran == EnumEcran.Ecran1 ? EnumCoteParoi.Droite : EnumCoteParoi.Gauche;
                ActionDalle action = new ActionDalle(action3d.ParentPhase)
                { TypeActivation = EnumActiverDesactiver.Activer, CoteApplication = cote, UserDefinedName = action3d.DisplayName };
                action.NiveauBaseDalle.CopyFrom(action3d.NiveauBaseDalle);
                Data zs = new Data("zs", action3d.NiveauBaseDalle.Value + (action3d.Epaisseur?.Value ?? 0), EnumDataType.Length);
                action.NiveauSuperieur.CopyFrom(zs);
                action.RaideurSurfacique.CopyFrom(action3d.ModuleYoung);

                _ctx._ActionsDallesToDraw.Add(action);
            }

            foreach (KReaAction item in actionPoutreToDraw3d)
            {
                // A beam is kept only if one of its two nodes lies on the current wall.
                Actions3D.ActionPoutre3D action3d = (Actions3D.ActionPoutre3D)item;
                if (MainForm.ActiveProject.CurrentWall != action3d.Noeud1.NumeroEcran && MainForm.ActiveProject.CurrentWall != action3d.Noeud2.NumeroEcran) continue;
                // When both nodes lie on the current wall, node 1 is used.
                var activeNode = MainForm.ActiveProject.CurrentWall == action3d.Noeud1.NumeroEcran ? action3d.Noeud1 : action3d.Noeud2;

                EnumCoteParoi cote = _ctx.Ecran == EnumEcran.Ecran1 ? EnumCoteParoi.Droite : EnumCoteParoi.Gauche;
                // TypeAction is set to Poutre3D on the converted object, so code reading the list
                // can still tell beams apart from slabs.
                ActionDalle action = new ActionDalle(action3d.ParentPhase)
                {
                    TypeAction = EnumActions.Poutre3D,
                    TypeActivation = EnumActiverDesactiver.Activer,
                    CoteApplication = cote,
                    UserDefinedName = action3d.DisplayName
                };
                // Base and top are both the node level, so a beam has no height in the slab list.
                action.NiveauBaseDalle.CopyFrom(activeNode.LevelPoint);
                Data zs = new Data("zs", activeNode.LevelPoint.Value, EnumDataType.Length);
                action.NiveauSuperieur.CopyFrom(zs);
                action.RaideurSurfacique.CopyFrom(action3d.ModuleYoung);

                _ctx._ActionsDallesToDraw.Add(action);
            }

        }

        /// <summary>
        /// Copies base level, side, foot width and top width of every berm up to the selected phase
        /// into drawables; no wall filter is applied here.
        /// </summary>
        private void InitRisbermeToDraw(Phase selectedPhase)
        {
            List<KReaAction> actionRisbermeToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Risberme, selectedPhase, true, false, true);
            _ctx._ActionsRisbermeToDraw = new List<ActionRisbermeToDraw>();
            foreach (KReaAction item in actionRisbermeToDraw)
            {
                ActionRisberme action = (ActionRisberme)item;
                _ctx._ActionsRisbermeToDraw.Add(new ActionRisbermeToDraw(action.ParentPhase, action.Identifiant, action.NiveauBaseRisberme, action.CoteApplication, action.LargeurPied, action.LargeurToit));
            }
        }

        /// <summary>
        /// Fills _ActionsAncrageLiaisonToDraw with 2D anchors and links as they are, and with 3D
        /// tie links that have an end on the current wall. A 3D link is stored as a Tirant-type
        /// link with node 1's level as the screen-1 level and node 2's level as the screen-2 level.
        /// Both kinds keep the source's display name.
        /// </summary>
        private void InitAncrageLiaisonToDraw(Phase selectedPhase)
        {
            List<KReaAction> actionAncrageLiaison3dToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.TirantLiaison3D, selectedPhase, true, false, true);
            List<KReaAction> actionAncrageLiaisonToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.AncrageLiaison, selectedPhase, true, false, true);
            _ctx._ActionsAncrageLiaisonToDraw = new List<ActionAncrageLiaisonToDraw>();

            //Ajouter les Ancrages/Liaisons 2D
            foreach (KReaAction item in actionAncrageLiaisonToDraw)
            {
                // 2D anchors keep their link type, both screen levels, stiffness and prestress.
                ActionAncrageLiaison action = (ActionAncrageLiaison)item;
                _ctx._ActionsAncrageLiaisonToDraw.Add(new ActionAncrageLiaisonToDraw(action.ParentPhase, action.TypeLiaison, action.NiveauAncrageEcran1, action.NiveauAncrageEcran2, action.Raideur, action.Precontrainte) { SourceDisplayName = action.DisplayName });
            }

            //Bouts de tirant reliant deux écrans (liaison transversale entre écrans distincts)
            foreach (KReaAction item in actionAncrageLiaison3dToDraw)
            {
                // A 3D link is kept only when one of its nodes lies on the current wall.
                Actions3D.ActionTirantLiaison3D action = (Actions3D.ActionTirantLiaison3D)item;
                int active = MainForm.ActiveProject.CurrentWall;

                if (active != action.Noeud1.NumeroEcran && active != action.Noeud2.NumeroEcran) continue;

                // The prestress is shown only when ModifierPrecontrainte is set; otherwise a zero
                // force named p0 is displayed.
                Data precontrainteForDisplay = action.ModifierPrecontrainte ? action.Precontrainte : new Data("p0", 0, EnumDataType.Force);
                _ctx._ActionsAncrageLiaisonToDraw.Add(new ActionAncrageLiaisonToDraw(action.ParentPhase, ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant, action.Noeud1.LevelPoint, action.Noeud2.LevelPoint,
                                                                                    action.RigiditeAxiale, precontrainteForDisplay) { SourceDisplayName = action.DisplayName });
            }
        }

        /// <summary>
        /// Puts 2D trapezoidal loads and 3D resultant pressures into one list of
        /// ActionChargeTrapezoidaleToDraw. The 3D query passes the current wall number as its last
        /// argument, and no further wall test is made here.
        /// </summary>
        private void InitChargesTrapezoidalesToDraw(Phase selectedPhase)
        {
            List<KReaAction> actionChargesTrapezoidalesToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.ChargesTrapezoidales, selectedPhase, true, false, true);
            List<KReaAction> actionChargesTrapezoidales3DToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.PressionResultante3D, selectedPhase, true, false, true, null, false, MainForm.ActiveProject.CurrentWall);
            _ctx._ActionsChargeTrapezoidaleToDraw = new List<ActionChargeTrapezoidaleToDraw>();

            foreach (KReaAction item in actionChargesTrapezoidalesToDraw)
            {
                ActionChargeTrapezoidale action = (ActionChargeTrapezoidale)item;
                _ctx._ActionsChargeTrapezoidaleToDraw.Add(new ActionChargeTrapezoidaleToDraw(action.ParentPhase, action.NiveauHautTrapeze, action.NiveauBasTrapeze, action.ValeurChargeZt, action.ValeurChargeZb,
                    action.Angle));
            }

            foreach (KReaAction item in actionChargesTrapezoidales3DToDraw)
            {
                // Every returned item is cast to ChargeSurfacique3D and read through the same top
                // and bottom levels, values and angle as a 2D trapezoid.
                Actions3D.ChargeSurfacique3D action = (Actions3D.ChargeSurfacique3D)item;

                _ctx._ActionsChargeTrapezoidaleToDraw.Add(new ActionChargeTrapezoidaleToDraw(action.ParentPhase, action.NiveauHautTrapeze, action.NiveauBasTrapeze, action.ValeurChargeZt, action.ValeurChargeZb,
                    action.Angle));
            }
        }

        /// <summary>
        /// Copies 2D linear forces as they are. A 3D point force whose node lies on the current
        /// wall is projected onto the wall's vertical plane: its horizontal part is measured across
        /// the wall in plan, and its vertical part is Z. The pair then becomes a magnitude and an
        /// angle in degrees for the same drawable type.
        /// </summary>
        private void InitForceLineaireToDraw(DonneesProjet donneesProjet, Phase selectedPhase)
        {
            List<KReaAction> actionForceLineaireToDraw3d = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.ForcePonctuelle3D, selectedPhase, true, false, true);
            List<KReaAction> actionForceLineaireToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.ForceLineaire, selectedPhase, true, false, true);
            _ctx._ActionsForceLineaireToDraw = new List<ActionForceLineaireToDraw>();

            foreach (KReaAction item in actionForceLineaireToDraw)
            {
                if (!actionForceLineaireToDraw.Contains(item))
                {
                    break;
                }
                ActionForceLineaire action = (ActionForceLineaire)item;
                _ctx._ActionsForceLineaireToDraw.Add(new ActionForceLineaireToDraw(action.ParentPhase, action.NiveauApplication, action.Angle, action.ValeurEffort));
            }

            foreach (KReaAction item in actionForceLineaireToDraw3d)
            {
                Actions3D.ActionForcePonctuelle3D forcePonctuelle3D = (Actions3D.ActionForcePonctuelle3D)item;
                // A force without a node gives null on the left side, so it fails the test against
                // the wall number.
                if (forcePonctuelle3D.Noeud?.NumeroEcran == MainForm.ActiveProject.CurrentWall)
                {
                    double forceX = forcePonctuelle3D.ValeurForceX?.Value ?? 0;
                    double forceY = forcePonctuelle3D.ValeurForceY?.Value ?? 0;
                    double forceZ = forcePonctuelle3D.ValeurForceZ?.Value ?? 0;

                    List<KReaBusinessLibrary.DonneesInitiales.WallStructure> wallList = donneesProjet.ParentProject.Structure3D.GetWalls();
                    // The wall is found by its Number; plan coordinates are read in chart-control
                    // units.
                    KReaBusinessLibrary.DonneesInitiales.WallStructure wall = wallList.FindFirst(w => w.Number == forcePonctuelle3D.Noeud!.NumeroEcran);
                    double x1 = wall.Node1.X.ValueForChartControl;
                    double y1 = wall.Node1.Y.ValueForChartControl;
                    double x2 = wall.Node2.X.ValueForChartControl;
                    double y2 = wall.Node2.Y.ValueForChartControl;
                    double dx = x2 - x1;
                    double dy = y2 - y1;
                    double wallLength = Math.Sqrt(dx * dx + dy * dy);
                    // A wall shorter than 0.01 has no usable direction. return ends the whole
                    // method, so no later 3D force in the list is added either.
                    if (wallLength < 0.01)
                        return;

                    // normalX/normalY hold the unit vector along the wall. tangentX/tangentY hold
                    // that vector turned 90° counter-clockwise, which is perpendicular to the wall
                    // in plan.
                    double normalX = dx / wallLength;
                    double normalY = dy / wallLength;
                    double tangentX = -normalY;
                    double tangentY = normalX;
                    // The horizontal part is minus the force's projection on the perpendicular.
                    // Example: a wall from (0,0) to (4,0) gives along = (1,0) and perpendicular =
                    // (0,1). A force (0, 10, 5) then gives compHoriz = −10, compVert = 5,
                    // magnitude ≈ 11.18 and angle atan2(−5, −10) ≈ −153.4°.
                    double compHoriz = -(forceY * tangentY + forceX * tangentX);
                    double compVert = forceZ;
                    double magnitude = Math.Sqrt(compHoriz * compHoriz + compVert * compVert);
                    // The vertical part is negated inside atan2, so for a positive horizontal part
                    // a positive Z gives a negative angle.
                    double angleRad = Math.Atan2(-compVert, compHoriz);
                    double angleDeg = Tools.RadiansToDegrees(angleRad);

                    Data niveauApplicationData = forcePonctuelle3D.Noeud?.LevelPoint ?? new Data("Z", 0, EnumDataType.Length);
                    Data angleData = new Data("Angle", angleDeg, EnumDataType.Angle);
                    Data valeurEffortData = new Data("F", magnitude, EnumDataType.Force);

                    _ctx._ActionsForceLineaireToDraw.Add(new ActionForceLineaireToDraw(forcePonctuelle3D.ParentPhase, niveauApplicationData, angleData, valeurEffortData));
                }
            }
        }

        /// <summary>
        /// Fills _ActionsButonToDraw from 2D struts, 3D struts and 3D braces. 3D struts with a node
        /// on the current wall use that node's level, the left side and their axial stiffness, with
        /// no prestress or angle passed. 3D braces on the current wall get an inclination worked
        /// out from the node to the footing point.
        /// </summary>
        private void InitButonToDraw(Phase selectedPhase)
        {
            List<KReaAction> actionsButonDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Buton, selectedPhase, true, false, true);
            List<KReaAction> actionButon3dToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Buton3D, selectedPhase, true, false, true);
            List<KReaAction> actionBracon3dToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Bracon3D, selectedPhase, true, false, true);
            _ctx._ActionsButonToDraw = new List<ActionButonToDraw>();

            foreach (KReaAction item in actionsButonDraw)
            {
                ActionButon action = (ActionButon)item;
                _ctx._ActionsButonToDraw.Add(new ActionButonToDraw(action.ParentPhase, action.NiveauApplication, action.CoteApplication, action.Raideur, action.Precontrainte, action.Angle) { SourceDisplayName = action.DisplayName });
            }

            foreach (KReaAction item in actionButon3dToDraw)
            {
                Actions3D.ActionButon3D action3d = (Actions3D.ActionButon3D)item;
                if (MainForm.ActiveProject.CurrentWall == action3d.Noeud1.NumeroEcran || MainForm.ActiveProject.CurrentWall == action3d.Noeud2.NumeroEcran)
                {
                    // When both nodes lie on the current wall, node 1's level is used.
                    _ctx._ActionsButonToDraw.Add(new ActionButonToDraw(action3d.ParentPhase, MainForm.ActiveProject.CurrentWall == action3d.Noeud1.NumeroEcran ? action3d.Noeud1.LevelPoint : action3d.Noeud2.LevelPoint,
                        EnumCoteParoi.Gauche, action3d.RigiditeAxiale) { SourceDisplayName = action3d.DisplayName });
                }
            }


            foreach (KReaAction item in actionBracon3dToDraw)
            {
                Actions3D.ActionBracon3D action3d = (Actions3D.ActionBracon3D)item;
                if (MainForm.ActiveProject.CurrentWall == action3d.Noeud.NumeroEcran)
                {
                    // Global node coordinates are made available first so they can be compared
                    // with the footing's X and Y.
                    action3d.Noeud.EnsureGlobalCoordinates(action3d.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
                    double diffX = action3d.SemelleX.Value - action3d.Noeud.GlobalX.Value;
                    double diffY = action3d.SemelleY.Value - action3d.Noeud.GlobalY.Value;
                    double horizontalDistance = Math.Sqrt((diffX * diffX) + (diffY * diffY));
                    double diffZ = action3d.Noeud.LevelPoint.Value - action3d.SemelleZ.Value;
                    // Angle = atan2(node level − footing level, plan distance). Example: a footing
                    // 3 away in plan and with a level 4 lower than the node gives atan2(4, 3) ≈
                    // 53.13°.
                    double angleRad = Math.Atan2(diffZ, horizontalDistance);
                    double angleDeg = Tools.RadiansToDegrees(angleRad);
                    _ctx._ActionsButonToDraw.Add(new ActionButonToDraw(action3d.ParentPhase, action3d.Noeud.LevelPoint, action3d.CoteApplication, action3d.RigiditeNormale,
                        action3d.Precontrainte, new Data("α", angleDeg, EnumDataType.Angle))
                    { SourceDisplayName = action3d.DisplayName });
                }
            }
        }

        /// <summary>
        /// Merges 2D ties and sealed 3D ties into _ActionsTirantToDraw. A 3D tie is left out only
        /// when a wall is selected, the tie has a node, and that node is on another wall. Every
        /// kept item, including 3D ones, is read through the ActionTirant members.
        /// </summary>
        private void InitTirantToDraw(Phase selectedPhase)
        {
            List<KReaAction> actionTirantsToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Tirant, selectedPhase, true, false, true);
            actionTirantsToDraw.AddRange(ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.TirantScelle3D, selectedPhase, true, false, true));
            _ctx._ActionsTirantToDraw = new List<ActionTirantToDraw>();

            foreach (KReaAction item in actionTirantsToDraw)
            {
                bool filterPasses = true;
                if (item.TypeAction == EnumActions.TirantScelle3D)
                {
                    Actions3D.ActionTirantScelle3D tirant3D = item as Actions3D.ActionTirantScelle3D;
                    // With CurrentWall equal to 0 no filtering is done, and every sealed 3D tie is
                    // kept.
                    if (tirant3D != null && MainForm.ActiveProject.CurrentWall != 0)
                    {
                        if (tirant3D.Noeud != null && tirant3D.Noeud.NumeroEcran != MainForm.ActiveProject.CurrentWall)
                        {
                            filterPasses = false;
                        }
                    }
                }

                if (filterPasses)
                {
                    ActionTirant action = (ActionTirant)item;
                    // The display name comes from the item itself, so 2D and 3D ties are labelled
                    // the same way.
                    _ctx._ActionsTirantToDraw.Add(new ActionTirantToDraw(action.ParentPhase, action.NiveauApplication, action.CoteApplication, action.Raideur, action.Precontrainte, action.Angle, action.LongueurUtile, action.LongueurScellement, action.TypeActivation) { SourceDisplayName = item.DisplayName });
                }
            }
        }

        /// <summary>
        /// Scans every action of every phase, not only those up to the selected phase, for absolute
        /// surcharge values and keeps their minimum and maximum. The range is therefore the same
        /// whichever phase is shown. Zero values are ignored. Without a reset the new values are
        /// added to the earlier range.
        /// </summary>
        private void CalculMinMaxSurchargesProjet(DonneesProjet donneesProjet, bool resetValues)
        {
            if (resetValues)
            {
                _valeurSurchargeMin = new Data();
            }
            if (resetValues)
            {
                _valeurSurchargeMax = new Data();
            }

            List<Phase> orderedPhases = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();

            foreach (Phase p in orderedPhases)
            {
                foreach (KReaAction action in p.Actions)
                {
                    // Starts void for each action; types the switch does not set leave it void,
                    // and it is skipped below.
                    Data valeurSurcharge = new Data();

                    switch (action.TypeAction)
                    {
                        case EnumActions.SurchargeCaquot:
                            ActionSurchargeCaquot sCaquot = (ActionSurchargeCaquot)action;
                            if (!(sCaquot.ValeurSurcharge.Value == 0))
                            {
                                valeurSurcharge.Value = System.Math.Abs(sCaquot.ValeurSurcharge.Value);
                            }
                            break;

                        case EnumActions.SurchargeCaquotPhasage:
                            ActionSurchargeCaquotPhasage sCaquotPhasage = (ActionSurchargeCaquotPhasage)action;
                            if (!(sCaquotPhasage.ValeurSurcharge.Value == 0))
                            {
                                valeurSurcharge.Value = System.Math.Abs(sCaquotPhasage.ValeurSurcharge.Value);
                            }
                            break;

                        case EnumActions.SurchargeBoussinesq:
                            ActionSurchargeBoussinesq sBoussinesq = (ActionSurchargeBoussinesq)action;
                            if (!(sBoussinesq.ValeurSurcharge.Value == 0))
                            {
                                valeurSurcharge.Value = System.Math.Abs(sBoussinesq.ValeurSurcharge.Value);
                            }
                            break;

                        case EnumActions.SurchargeGraux:
                            ActionSurchargeGraux sGraux = (ActionSurchargeGraux)action;
                            if (!(sGraux.ValeurSurcharge.Value == 0))
                            {
                                valeurSurcharge.Value = System.Math.Abs(sGraux.ValeurSurcharge.Value);
                            }
                            break;

                        case EnumActions.SurchargeCaquot3D:
                            Actions3D.ActionSurchargeCaquot3D sCaquot3D = (Actions3D.ActionSurchargeCaquot3D)action;
                            if (!(sCaquot3D.ValeurSurcharge.Value == 0))
                            {
                                valeurSurcharge.Value = System.Math.Abs(sCaquot3D.ValeurSurcharge.Value);
                            }
                            break;

                        case EnumActions.SurchargeBoussinesq3D:
                            Actions3D.ActionSurchargeBoussinesq3D sBoussinesq3D = (Actions3D.ActionSurchargeBoussinesq3D)action;
                            if (!(sBoussinesq3D.ValeurSurcharge.Value == 0))
                            {
                                valeurSurcharge.Value = System.Math.Abs(sBoussinesq3D.ValeurSurcharge.Value);
                            }
                            break;

                        case EnumActions.PousseeReduite:
                            break;
                    }

                    if (DataHelper.IsNullOrVoid(valeurSurcharge) || valeurSurcharge.Value == 0)
                    {
                        continue;
                    }

                    if (valeurSurcharge.Value > _valeurSurchargeMax.Value)
                    {
                        _valeurSurchargeMax.Value = valeurSurcharge.Value;
                    }
                    // A void minimum, as right after a reset, takes the first non-zero value met.
                    if (DataHelper.IsNullOrVoid(_valeurSurchargeMin) || valeurSurcharge.Value < _valeurSurchargeMin.Value)
                    {
                        _valeurSurchargeMin.Value = valeurSurcharge.Value;
                    }
                }
            }

            // With a single distinct value the minimum drops to 0, so the rescale has a non-zero
            // span: values 10 and 10 give min 0 and max 10, and 10 maps to the top of the height
            // range.
            if (_valeurSurchargeMin.Value == _valeurSurchargeMax.Value)
            {
                _valeurSurchargeMin.Value = 0;
            }
        }

        /// <summary>
        /// Rescales every non-zero surcharge from the project range [min, max] to the height range
        /// [5%, 9.9%] of the drawing height. It reads ValeurSurchargeToDisplay and writes
        /// ValeurSurcharge. Example: min 0, max 20 and height 400 give a range of 20 to 39.6 and
        /// coef 0.98, so a load of 10 becomes 29.8.
        /// </summary>
        private void PonderationValeursSurchargesToDraw()
        {
            if (_ctx._ActionsSurchargeToDraw != null && _ctx._ActionsSurchargeToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsSurchargeToDraw.Count; i++)
                {
                    ActionSurchargeToDraw action = _ctx._ActionsSurchargeToDraw[i];
                    double valSurcharge = action.ValeurSurchargeToDisplay.Value;
                    valSurcharge = System.Math.Abs(valSurcharge);
                    // A zero load stays 0 and is not lifted to the minimum height.
                    if (!(action.ValeurSurcharge.Value == 0))
                    {
                        double coef = (ValeurSurchargeMaxValue - ValeurSurchargeMinValue) / (_valeurSurchargeMax.Value - _valeurSurchargeMin.Value);
                        double modifValue = ((valSurcharge - _valeurSurchargeMin.Value) * coef) + ValeurSurchargeMinValue;
                        action.ValeurSurcharge = new Data(action.ValeurSurcharge.Name, modifValue, action.ValeurSurcharge.DataTypeName);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the largest distance + width among the surcharges, in real units. Caquot
        /// surcharges, of every kind, whose width is already tied to the drawing width, are left out.
        /// </summary>
        private void ChercheMaxLargeursSurchargesToDraw(bool resetValue)
        {
            // Cleared only on a fresh drawing, so passes made without a reset add to one maximum.
            if (resetValue)
            {
                _largeurSurchargeMax = new Data();
            }
            if (_ctx._ActionsSurchargeToDraw != null && _ctx._ActionsSurchargeToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsSurchargeToDraw.Count; i++)
                {
                    ActionSurchargeToDraw action = _ctx._ActionsSurchargeToDraw[i];
                    // All three Caquot types are skipped because their width is already half the
                    // drawing width.
                    if (action.TypeAction == EnumActions.SurchargeCaquot || action.TypeAction == EnumActions.SurchargeCaquot3D || action.TypeAction == EnumActions.SurchargeCaquotPhasage)
                    {
                        continue;
                    }

                    // A void distance or width counts as 0; distance 2 and width 3 give an extent
                    // of 5.
                    double distance = (DataHelper.IsNullOrVoid(action.DistanceEcran) ? 0 : action.DistanceEcran.Value);
                    double largeur = (DataHelper.IsNullOrVoid(action.LargeurApplication) ? 0 : action.LargeurApplication.Value);
                    double largeurSurcharge = distance + largeur;
                    if (largeurSurcharge > _largeurSurchargeMax.Value)
                    {
                        _largeurSurchargeMax.Value = largeurSurcharge;
                    }
                }
            }
        }

        /// <summary>
        /// Scales the distance and width of each non-Caquot surcharge so that the common maximum
        /// spans 40% of the drawing width. It must run after GetArea has merged the surcharge, tie
        /// and berm maxima. Example: a width of 600 and a maximum of 15 give coef 16, so distance 2
        /// and width 3 become 32 and 48.
        /// </summary>
        private void PonderationLargeursSurchargesToDraw()
        {
            for (int i = 0; i < _ctx._ActionsSurchargeToDraw.Count; i++)
            {
                ActionSurchargeToDraw action = _ctx._ActionsSurchargeToDraw[i];
                if (action.TypeAction == EnumActions.SurchargeCaquot || action.TypeAction == EnumActions.SurchargeCaquot3D || action.TypeAction == EnumActions.SurchargeCaquotPhasage)
                {
                    continue;
                }
                // Void and zero both count as 0, so such a surcharge keeps 0 after scaling.
                double distance = DataHelper.IsNullOrVoid(action.DistanceEcran) || action.DistanceEcran.Value == 0 ? 0 : action.DistanceEcran.Value;
                double largeur = DataHelper.IsNullOrVoid(action.LargeurApplication) || action.LargeurApplication.Value == 0 ? 0 : action.LargeurApplication.Value;

                double coef = (_ctx.LargeurZoneDessin / _largeurSurchargeMax.Value) * 0.4F;
                double largeurApp = largeur * coef;
                double distanceE = distance * coef;
                action.DistanceEcran = new Data(action.DistanceEcran.Name, distanceE, action.DistanceEcran.DataTypeName);
                action.LargeurApplication = new Data(action.LargeurApplication.Name, largeurApp, action.LargeurApplication.DataTypeName);
            }
        }

        /// <summary>
        /// First accumulates the largest absolute top or bottom load over every trapezoid, cleared
        /// only on a reset. It then replaces each top and bottom value by a drawing width:
        /// proportional, so the largest reaches 25% of the drawing width, with a floor of 1/60 of
        /// it. Example: width 600 and maximum 40 give coef 3.75, so a 4 becomes max(15, 10) = 15
        /// and a 2 becomes max(7.5, 10) = 10.
        /// </summary>
        private void PonderationValeursChargesTrapezoidalesToDraw(bool resetValues)
        {
            if (resetValues)
            {
                _chargeTrapezoidaleMax = new Data();
            }
            if (_ctx._ActionsChargeTrapezoidaleToDraw != null && _ctx._ActionsChargeTrapezoidaleToDraw.Count > 0)
            {
                //Trouver max parmis paroi1 et paroi2
                for (int i = 0; i < _ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
                {
                    // Values are read from the ToDisplay fields, and the scaled results are
                    // written to ValeurChargeZt and ValeurChargeZb.
                    ActionChargeTrapezoidaleToDraw action = _ctx._ActionsChargeTrapezoidaleToDraw[i];

                    if (!DataHelper.IsNullOrVoid(action.ValeurChargeZtToDisplay))
                    {
                        double valeurPression1 = System.Math.Abs(action.ValeurChargeZtToDisplay.Value);
                        if (valeurPression1 > _chargeTrapezoidaleMax.Value)
                        {
                            _chargeTrapezoidaleMax.Value = valeurPression1;
                        }
                    }
                    if (!DataHelper.IsNullOrVoid(action.ValeurChargeZbToDisplay))
                    {
                        double valeurPression2 = System.Math.Abs(action.ValeurChargeZbToDisplay.Value);
                        if (valeurPression2 > _chargeTrapezoidaleMax.Value)
                        {
                            _chargeTrapezoidaleMax.Value = valeurPression2;
                        }
                    }
                }

                //Assigner les valeurs en fonction des coeffs
                for (int i = 0; i < _ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
                {
                    ActionChargeTrapezoidaleToDraw action = _ctx._ActionsChargeTrapezoidaleToDraw[i];
                    // A zero maximum gives coef 0 rather than a division by zero; the floor below
                    // then sets the width of any non-zero end.
                    double coef = _chargeTrapezoidaleMax.Value == 0 ? 0 : ((_ctx.LargeurZoneDessin / _chargeTrapezoidaleMax.Value) * (CoeffLargeurChargeTrapezoidaleMax));

                    double valeurAbsolueZt = System.Math.Abs(action.ValeurChargeZtToDisplay.Value);
                    double valeurAbsolueZb = System.Math.Abs(action.ValeurChargeZbToDisplay.Value);
                    // Both ends stay 0 only when both loads are zero. A zero end next to a
                    // non-zero one is lifted to the 1/60 floor.
                    bool zeroCharge = valeurAbsolueZt == 0 && valeurAbsolueZb == 0;
                    double valeurZt = zeroCharge ? 0 : System.Math.Max(valeurAbsolueZt * coef, _ctx.LargeurZoneDessin * CoeffLargeurChargeTrapezoidaleMin);
                    double valeurZb = zeroCharge ? 0 : System.Math.Max(valeurAbsolueZb * coef, _ctx.LargeurZoneDessin * CoeffLargeurChargeTrapezoidaleMin);

                    action.ValeurChargeZt = new Data(action.ValeurChargeZt.Name, valeurZt, action.ValeurChargeZt.DataTypeName);
                    action.ValeurChargeZb = new Data(action.ValeurChargeZb.Name, valeurZb, action.ValeurChargeZb.DataTypeName);
                }
            }
        }

        /// <summary>
        /// Accumulates the largest absolute force, then sets each arrow length so that the largest
        /// is half of min(y span, drawing width), with a floor of a sixth of it for any non-zero
        /// force. Example: y span 30, width 600 and maximum 100 give coef 0.15, so a force of 20
        /// becomes max(3, 5) = 5.
        /// </summary>
        private void PonderationEffortsForcesLineairesToDraw(bool resetValues)
        {
            if (resetValues) { _valeurEffortMax = new Data(); }
            if (_ctx._ActionsForceLineaireToDraw != null && _ctx._ActionsForceLineaireToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsForceLineaireToDraw.Count; i++)
                {
                    ActionForceLineaireToDraw action = _ctx._ActionsForceLineaireToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.ValeurEffortToDisplay))
                    {
                        if (System.Math.Abs(action.ValeurEffortToDisplay.Value) > _valeurEffortMax.Value) { _valeurEffortMax.Value = System.Math.Abs(action.ValeurEffortToDisplay.Value); }
                    }
                }

                // Uses the y bounds GetArea has reached so far, so it must be called after those
                // bounds are set.
                float hauteur = System.Math.Abs(_ctx._yMax - _ctx._yMin);
                for (int i = 0; i < _ctx._ActionsForceLineaireToDraw.Count; i++)
                {
                    ActionForceLineaireToDraw action = _ctx._ActionsForceLineaireToDraw[i];
                    // A zero maximum gives coef 0, and then every non-zero force is drawn at the
                    // floor length.
                    double coef = _valeurEffortMax.Value == 0 ? 0 : ((System.Math.Min(hauteur, _ctx.LargeurZoneDessin) / _valeurEffortMax.Value) * (CoeffValeurEffortMax));
                    double valeurAbsolueEffort = System.Math.Abs(action.ValeurEffortToDisplay.Value);
                    double valeurEffort = valeurAbsolueEffort == 0 ? 0 : System.Math.Max(valeurAbsolueEffort * coef, System.Math.Min(hauteur, _ctx.LargeurZoneDessin) * CoeffValeurEffortMin);
                    action.ValeurEffort = new Data(action.ValeurEffort.Name, valeurEffort, action.ValeurEffort.DataTypeName);
                }
            }
        }

        /// <summary>
        /// Finds the largest head (A) or base (B) distance of active berm options on excavations,
        /// 2D fills and 3D fills up to the selected phase, and stores it in _LargeurRisbermeMax.
        /// GetArea later raises the common horizontal maximum to it. The value is cleared only on a
        /// reset.
        /// </summary>
        private void CalculeLargeurMaxRisbermesToDraw(DonneesProjet donneesProjet, bool resetValues)
        {
            if (resetValues)
            {
                _ctx._LargeurRisbermeMax = new Data();
            }

            Phase selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];
            List<KReaAction> actionExcavationEauToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.ExcavationEau, selectedPhase, true, false, true);
            if (actionExcavationEauToDraw.Count > 0)
            {
                // Drops actions without an active berm option, so the loop below can read
                // OptionTalusRisberme without a null check.
                actionExcavationEauToDraw.RemoveAll(n => ((ActionExcavationEau)n).OptionTalusRisberme == null || ((ActionExcavationEau)n).OptionTalusRisberme.IsActif == false);
                if (actionExcavationEauToDraw.Count > 0)
                {
                    for (int i = 0; i < actionExcavationEauToDraw.Count; i++)
                    {
                        ActionExcavationEau action = ((ActionExcavationEau)actionExcavationEauToDraw[i]);

                        if (!DataHelper.IsNullOrVoid(action.OptionTalusRisberme.ADistanceTete))
                        {
                            double largeur = action.OptionTalusRisberme.ADistanceTete.Value;
                            if (largeur > _ctx._LargeurRisbermeMax.Value)
                            {
                                _ctx._LargeurRisbermeMax.Value = largeur;
                            }
                        }

                        if (!DataHelper.IsNullOrVoid(action.OptionTalusRisberme.BDistanceBase))
                        {
                            double largeur = action.OptionTalusRisberme.BDistanceBase.Value;
                            if (largeur > _ctx._LargeurRisbermeMax.Value)
                            {
                                _ctx._LargeurRisbermeMax.Value = largeur;
                            }
                        }
                    }
                }
            }

            List<KReaAction> actionRemblaiementToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Remblaiement, selectedPhase, true, false, true);
            if (actionRemblaiementToDraw.Count > 0)
            {
                // Same filter for 2D fills; the head and base distances are compared as for
                // excavations.
                actionRemblaiementToDraw.RemoveAll(n => ((ActionRemblaiement)n).OptionTalusRisberme == null || ((ActionRemblaiement)n).OptionTalusRisberme.IsActif == false);

                if (actionRemblaiementToDraw.Count > 0)
                {
                    for (int i = 0; i < actionRemblaiementToDraw.Count; i++)
                    {
                        ActionRemblaiement action = ((ActionRemblaiement)actionRemblaiementToDraw[i]);

                        if (!DataHelper.IsNullOrVoid(action.OptionTalusRisberme.ADistanceTete))
                        {
                            double largeur = action.OptionTalusRisberme.ADistanceTete.Value;
                            if (largeur > _ctx._LargeurRisbermeMax.Value)
                            {
                                _ctx._LargeurRisbermeMax.Value = largeur;
                            }
                        }

                        if (!DataHelper.IsNullOrVoid(action.OptionTalusRisberme.BDistanceBase))
                        {
                            double largeur = action.OptionTalusRisberme.BDistanceBase.Value;
                            if (largeur > _ctx._LargeurRisbermeMax.Value)
                            {
                                _ctx._LargeurRisbermeMax.Value = largeur;
                            }
                        }
                    }
                }
            }

            List<KReaAction> actionRemblaiement3dToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(EnumActions.Remblaiement3D, selectedPhase, true, false, true);
            if (actionRemblaiement3dToDraw.Count > 0)
            {
                // Same filter and comparison for 3D fills.
                actionRemblaiement3dToDraw.RemoveAll(n => ((Actions3D.ActionRemblaiement3D)n).OptionTalusRisberme == null || ((Actions3D.ActionRemblaiement3D)n).OptionTalusRisberme.IsActif == false);

                if (actionRemblaiement3dToDraw.Count > 0)
                {
                    for (int i = 0; i < actionRemblaiement3dToDraw.Count; i++)
                    {
                        Actions3D.ActionRemblaiement3D action = ((Actions3D.ActionRemblaiement3D)actionRemblaiement3dToDraw[i]);

                        if (!DataHelper.IsNullOrVoid(action.OptionTalusRisberme.ADistanceTete))
                        {
                            double largeur = action.OptionTalusRisberme.ADistanceTete.Value;
                            if (largeur > _ctx._LargeurRisbermeMax.Value)
                            {
                                _ctx._LargeurRisbermeMax.Value = largeur;
                            }
                        }

                        if (!DataHelper.IsNullOrVoid(action.OptionTalusRisberme.BDistanceBase))
                        {
                            double largeur = action.OptionTalusRisberme.BDistanceBase.Value;
                            if (largeur > _ctx._LargeurRisbermeMax.Value)
                            {
                                _ctx._LargeurRisbermeMax.Value = largeur;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Largest length among the drawable ties, in _LargeurTirantMax. When ties exist but none
        /// has a positive length, 10 is used so the common width scale has a non-zero base; with no
        /// ties the value is left as it is.
        /// </summary>
        private void CalculeLongueurMaxTirantsToDraw(bool resetValues)
        {
            if (resetValues)
            {
                _ctx._LargeurTirantMax = new Data();
            }
            if (_ctx._ActionsTirantToDraw != null && _ctx._ActionsTirantToDraw.Count > 0)
            {
                foreach (ActionTirantToDraw action in _ctx._ActionsTirantToDraw)
                {
                    if (!DataHelper.IsNullOrVoid(action.LongueurTirant) && action.LongueurTirant.Value > _ctx._LargeurTirantMax.Value)
                    {
                        _ctx._LargeurTirantMax.Value = action.LongueurTirant.Value;
                    }
                }
                if (_ctx._LargeurTirantMax.Value == 0)
                {
                    _ctx._LargeurTirantMax.Value = 10;
                }
            }
        }

        /// <summary>
        /// Computes the drawing bounds in the context. y bounds come from the wall top and bottom
        /// at the last phase, from the soil layer tops of each side (of both sub-projects in
        /// double-wall mode), and from the levels of each action list. Surcharge, trapezoid and
        /// force values are rescaled along the way and widen the bounds once scaled. After each x
        /// group the bounds are made symmetric about 0. Bounds only grow unless resetValues is
        /// true. The returned Area starts at (xMin, yMin) and has the context's drawing-zone size.
        /// </summary>
        private Area GetArea(DonneesProjet donneesProjet, bool resetValues)
        {
            float y;

            // Reset to the extreme floats so the first level found replaces each bound.
            if (resetValues)
            {
                _ctx._yMin = float.MaxValue;
            }
            if (resetValues)
            {
                _ctx._yMax = float.MinValue;
            }

            //Les niveaux haut / bas des parois
            Phase lastPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy().Last();
            // The wall extent and the soils use the last phase, not the selected one, so the
            // vertical frame is the same for whichever phase is shown.
            Data niveauParoiBottom = ProjectHelper.GetWallBottomAtPhase(lastPhase);
            if (!DataHelper.IsNullOrVoid(niveauParoiBottom))
            {
                // Levels are converted with Helpers.GetValueForDrawing before they are compared,
                // so every bound is in drawing units.
                y = (float)Helpers.GetValueForDrawing(niveauParoiBottom);
                if (_ctx._yMin > y)
                {
                    _ctx._yMin = y;
                }
            }
            Data niveauParoiTop = ProjectHelper.GetWallTopAtPhase(lastPhase);
            if (!DataHelper.IsNullOrVoid(niveauParoiTop))
            {
                y = (float)Helpers.GetValueForDrawing(niveauParoiTop);
                if (_ctx._yMax < y)
                {
                    _ctx._yMax = y;
                }
            }

            //Les couches de terrain actif
            List<Soil> listeCouches;
            // Double-wall projects take the soil layers of both sides of both sub-projects, so one
            // frame fits both walls.
            if (donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                listeCouches = donneesProjet.ParentProject.DonneesProjet1.GetGeometrieSol(EnumCoteParoi.Gauche, lastPhase, true, true, true, true, false, false, true);
                listeCouches.AddRange(donneesProjet.ParentProject.DonneesProjet1.GetGeometrieSol(EnumCoteParoi.Droite, lastPhase, true, true, true, true, false, false, true));
                listeCouches.AddRange(donneesProjet.ParentProject.DonneesProjet2.GetGeometrieSol(EnumCoteParoi.Gauche, lastPhase, true, true, true, true, false, false, true));
                listeCouches.AddRange(donneesProjet.ParentProject.DonneesProjet2.GetGeometrieSol(EnumCoteParoi.Droite, lastPhase, true, true, true, true, false, false, true));
            }
            else
            {
                listeCouches = donneesProjet.GetGeometrieSol(EnumCoteParoi.Gauche, lastPhase, true, true, true, true, false, false, true);
                listeCouches.AddRange(donneesProjet.GetGeometrieSol(EnumCoteParoi.Droite, lastPhase, true, true, true, true, false, false, true));
            }

            for (int i = 0; i < listeCouches.Count; i++)
            {
                Soil s = listeCouches[i];
                // Each layer top can raise yMax and lower yMin.
                if (_ctx._yMax < Helpers.GetValueForDrawing(s.NiveauToitCouche))
                {
                    _ctx._yMax = (float)Helpers.GetValueForDrawing(s.NiveauToitCouche);
                }

                if (!DataHelper.IsNullOrVoid(niveauParoiBottom))
                {
                    if (_ctx._yMin > Helpers.GetValueForDrawing(s.NiveauToitCouche))
                    {
                        _ctx._yMin = (float)Helpers.GetValueForDrawing(s.NiveauToitCouche);
                    }
                }
                else
                {
                    if (_ctx._yMin > Helpers.GetValueForDrawing(s.NiveauToitCouche))
                    {
                        _ctx._yMin = (float)Helpers.GetValueForDrawing(s.NiveauToitCouche);
                    }
                }
            }

            //Les sections d'écran
            if (_ctx._SectionsEcranToDraw != null && _ctx._SectionsEcranToDraw.Count > 0)
            {
                // When wall sections exist, the wall top at the last phase can raise yMax.
                Data z = new Data(ProjectHelper.GetWallTopAtPhase(lastPhase));
                if (_ctx._yMax < Helpers.GetValueForDrawing(z))
                {
                    _ctx._yMax = (float)Helpers.GetValueForDrawing(z);
                }
            }

            //Les actions
            if (_ctx._ActionsChargeTrapezoidaleToDraw != null && _ctx._ActionsChargeTrapezoidaleToDraw.Count > 0)
            {
                // From here each action group widens the y range with its own levels; void levels
                // are skipped. Only levels widen the range at this stage, and symbol sizes are
                // added further down once they are scaled.
                for (int i = 0; i < _ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
                {
                    ActionChargeTrapezoidaleToDraw action = _ctx._ActionsChargeTrapezoidaleToDraw[i];

                    if (!DataHelper.IsNullOrVoid(action.NiveauBasTrapeze))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauBasTrapeze);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                    if (!DataHelper.IsNullOrVoid(action.NiveauHautTrapeze))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauHautTrapeze);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }
            if (_ctx._ActionsButonToDraw != null && _ctx._ActionsButonToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsButonToDraw.Count; i++)
                {
                    ActionButonToDraw action = _ctx._ActionsButonToDraw[i];

                    if (!DataHelper.IsNullOrVoid(action.NiveauApplication))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }
            if (_ctx._ActionsLiernesToDraw != null && _ctx._ActionsLiernesToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsLiernesToDraw.Count; i++)
                {
                    IDrawableLierne action = (IDrawableLierne)_ctx._ActionsLiernesToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauApplication))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }

            if (_ctx._ActionsDallesToDraw != null && _ctx._ActionsDallesToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsDallesToDraw.Count; i++)
                {
                    // Every slab entry is cast to ActionDalle, which the converted 3D slabs, rafts
                    // and beams are.
                    ActionDalle action = (ActionDalle)_ctx._ActionsDallesToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauBaseDalle))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauBaseDalle);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }

                    if (!DataHelper.IsNullOrVoid(action.NiveauSuperieur))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauSuperieur);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }

            if (_ctx._ActionsAppuisSurfaciquesToDraw != null && _ctx._ActionsAppuisSurfaciquesToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsAppuisSurfaciquesToDraw.Count; i++)
                {
                    ActionAppuiSurfacique action = (ActionAppuiSurfacique)_ctx._ActionsAppuisSurfaciquesToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauSuperieur))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauSuperieur);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                    if (!DataHelper.IsNullOrVoid(action.NiveauInferieur))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauInferieur);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }
            if (_ctx._ActionsMomentToDraw != null && _ctx._ActionsMomentToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsMomentToDraw.Count; i++)
                {
                    ActionMoment action = (ActionMoment)_ctx._ActionsMomentToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauApplication))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }

            if (_ctx._ActionsPoseBlindageToDraw != null && _ctx._ActionsPoseBlindageToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsPoseBlindageToDraw.Count; i++)
                {
                    ActionPoseBlindage action = (ActionPoseBlindage)_ctx._ActionsPoseBlindageToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauPiedBlindage))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauPiedBlindage);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }

            if (_ctx._ActionsEncastrementToDraw != null && _ctx._ActionsEncastrementToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsEncastrementToDraw.Count; i++)
                {
                    ActionEncastrement action = (ActionEncastrement)_ctx._ActionsEncastrementToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauApplication))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }

            if (_ctx._ActionsAncrageLiaisonToDraw != null && _ctx._ActionsAncrageLiaisonToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsAncrageLiaisonToDraw.Count; i++)
                {
                    ActionAncrageLiaisonToDraw action = _ctx._ActionsAncrageLiaisonToDraw[i];

                    // For a link only the level on the wall being shown counts: screen 1 uses
                    // NiveauAncrageEcran1 and screen 2 uses NiveauAncrageEcran2.
                    if (_ctx.Ecran == EnumEcran.Ecran1)
                    {
                        if (!DataHelper.IsNullOrVoid(action.NiveauAncrageEcran1))
                        {
                            y = (float)Helpers.GetValueForDrawing(action.NiveauAncrageEcran1);
                            if (_ctx._yMin > y)
                            {
                                _ctx._yMin = y;
                            }
                            if (_ctx._yMax < y)
                            {
                                _ctx._yMax = y;
                            }
                        }
                    }
                    if (_ctx.Ecran == EnumEcran.Ecran2)
                    {
                        if (!DataHelper.IsNullOrVoid(action.NiveauAncrageEcran2))
                        {
                            y = (float)Helpers.GetValueForDrawing(action.NiveauAncrageEcran2);
                            if (_ctx._yMin > y)
                            {
                                _ctx._yMin = y;
                            }
                            if (_ctx._yMax < y)
                            {
                                _ctx._yMax = y;
                            }
                        }
                    }
                }
            }
            if (_ctx._ActionsSurchargeToDraw != null && _ctx._ActionsSurchargeToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsSurchargeToDraw.Count; i++)
                {
                    ActionSurchargeToDraw action = _ctx._ActionsSurchargeToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauApplication))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }

            if (_ctx._ActionsForceLineaireToDraw != null && _ctx._ActionsForceLineaireToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsForceLineaireToDraw.Count; i++)
                {
                    ActionForceLineaireToDraw action = _ctx._ActionsForceLineaireToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauApplication))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                    }
                }
            }

            if (_ctx._ActionsTirantToDraw != null && _ctx._ActionsTirantToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsTirantToDraw.Count; i++)
                {
                    ActionTirantToDraw action = _ctx._ActionsTirantToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauApplication))
                    {
                        y = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                    }
                }
            }


            // Surcharge values are turned into drawing heights first; level plus height then
            // widens the y range so the top of each symbol fits.
            PonderationValeursSurchargesToDraw();
            if (_ctx._ActionsSurchargeToDraw != null && _ctx._ActionsSurchargeToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsSurchargeToDraw.Count; i++)
                {
                    ActionSurchargeToDraw action = _ctx._ActionsSurchargeToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauApplication))
                    {
                        y = (float)(Helpers.GetValueForDrawing(action.NiveauApplication) + action.ValeurSurcharge.Value);
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                    }
                }
            }

            // With no level found yMin becomes 0; otherwise it is lowered by one unit to leave
            // room under the lowest object.
            if (_ctx._yMin == float.MaxValue) { _ctx._yMin = 0; }
            else { _ctx._yMin -= 1; }
            // If the two bounds still coincide, yMin is set 10 below yMax so the vertical span is
            // never zero.
            if (_ctx._yMin == _ctx._yMax) { _ctx._yMin = _ctx._yMax - 10; }

            float largeur = 0;
            //ajustement abscisse Xmin ou Xmax
            largeur = _ctx._yMax - _ctx._yMin;
            // On a reset the x bounds start from the client aspect ratio applied to the y span.
            if (resetValues)
            {
                float hauteur = largeur * _ratioXY;
                float xmin = 0, xmax = 0;
                //Hauteur maximale toujours imposée
                xmin = -hauteur / 2;
                // Both values are set to −hauteur/2 here; the symmetry step just below turns this
                // into ±hauteur/2. Example: a y span of 20 and a ratio of 1.5 give hauteur 30, so
                // x runs from −15 to 15.
                xmax = -hauteur / 2;
                _ctx._xMin = xmin;
                _ctx._xMax = xmax;
            }

            // Symmetry rule repeated after each group: xMax = max(|xMin|, xMax) and xMin = −xMax.
            // For example −12 and 8 become −12 and 12.
            _ctx._xMax = System.Math.Max(System.Math.Abs(_ctx._xMin), _ctx._xMax);
            _ctx._xMin = -_ctx._xMax;
            //largeur de la section laterale
            _wallSideRenderer.PonderationRaideursSectionsEcranToDraw(resetValues);

            // Trapezoid values become drawing widths here; each top and bottom width can then
            // widen x.
            PonderationValeursChargesTrapezoidalesToDraw(resetValues);
            if (_ctx._ActionsChargeTrapezoidaleToDraw != null && _ctx._ActionsChargeTrapezoidaleToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
                {
                    ActionChargeTrapezoidaleToDraw action = _ctx._ActionsChargeTrapezoidaleToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.ValeurChargeZb))
                    {
                        largeur = (float)action.ValeurChargeZb.Value;
                        if (_ctx._xMax < largeur)
                        {
                            _ctx._xMax = largeur;
                        }
                        if (_ctx._xMin > largeur)
                        {
                            _ctx._xMin = largeur;
                        }
                    }
                    if (!DataHelper.IsNullOrVoid(action.ValeurChargeZt))
                    {
                        largeur = (float)action.ValeurChargeZt.Value;
                        if (_ctx._xMax < largeur)
                        {
                            _ctx._xMax = largeur;
                        }
                        if (_ctx._xMin > largeur)
                        {
                            _ctx._xMin = largeur;
                        }
                    }
                }
            }

            _ctx._xMax = System.Math.Max(System.Math.Abs(_ctx._xMin), _ctx._xMax);
            _ctx._xMin = -_ctx._xMax;
            ChercheMaxLargeursSurchargesToDraw(resetValues);
            // Outside 3D projects, each surcharge except plain Caquot extends x by distance plus
            // width, negative on the left side. At this point those values are still in real
            // units, because they are rescaled later in PonderationLargeursSurchargesToDraw.
            if (_ctx.CurrentProject.ProjectOptions.TypeProjet != EnumTypeProjet.Projet3D)
            {
                if (_ctx._ActionsSurchargeToDraw != null && _ctx._ActionsSurchargeToDraw.Count > 0)
                {
                    for (int i = 0; i < _ctx._ActionsSurchargeToDraw.Count; i++)
                    {
                        ActionSurchargeToDraw action = _ctx._ActionsSurchargeToDraw[i];
                        if (action.TypeAction == EnumActions.SurchargeCaquot)
                        {
                            continue;
                        }
                        largeur = ((action.CoteApplication == EnumCoteParoi.Gauche ? -1 : 1) * (float)(action.DistanceEcran.Value + action.LargeurApplication.Value));
                        if (_ctx._xMax < largeur)
                        {
                            _ctx._xMax = largeur;
                        }
                        if (_ctx._xMin > largeur)
                        {
                            _ctx._xMin = largeur;
                        }
                    }
                }
            }

            _ctx._xMax = System.Math.Max(System.Math.Abs(_ctx._xMin), _ctx._xMax);
            _ctx._xMin = -_ctx._xMax;
            // The berm maximum is only computed here; it does not move the x bounds and is merged
            // into the common width scale further down.
            CalculeLargeurMaxRisbermesToDraw(donneesProjet, resetValues);    //Risberme= Action

            _ctx._xMax = System.Math.Max(System.Math.Abs(_ctx._xMin), _ctx._xMax);
            _ctx._xMin = -_ctx._xMax;
            // Once rescaled, each force widens y with its arrow end (level − sin(angle) × length)
            // and its level, and widens x with ±cos(angle) × length. The angle goes straight into
            // Math.Sin and Math.Cos, so it is in radians. Example: a length of 5 at π/6 lowers y
            // by 2.5 and reaches x = ±4.33.
            PonderationEffortsForcesLineairesToDraw(resetValues);
            if (_ctx._ActionsForceLineaireToDraw != null && _ctx._ActionsForceLineaireToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsForceLineaireToDraw.Count; i++)
                {
                    ActionForceLineaireToDraw action = _ctx._ActionsForceLineaireToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.ValeurEffort))
                    {
                        y = (float)(Helpers.GetValueForDrawing(action.NiveauApplication) - System.Math.Sin(action.Angle) * action.ValeurEffort.Value);
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        y = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                        largeur = (float)(System.Math.Cos(action.Angle) * action.ValeurEffort.Value);
                        if (_ctx._xMax < largeur)
                        {
                            _ctx._xMax = largeur;
                        }
                        if (_ctx._xMin > largeur)
                        {
                            _ctx._xMin = largeur;
                        }
                        largeur = -largeur;
                        if (_ctx._xMax < largeur)
                        {
                            _ctx._xMax = largeur;
                        }
                        if (_ctx._xMin > largeur)
                        {
                            _ctx._xMin = largeur;
                        }
                    }
                }
            }

            _ctx._xMax = System.Math.Max(System.Math.Abs(_ctx._xMin), _ctx._xMax);
            _ctx._xMin = -_ctx._xMax;
            // Each tie can lower yMin with its end at level − sin(angle) × (useful length + half
            // the sealing length). Example: level 0, lengths 8 and 4, and an angle of 0.5 rad give
            // about 10 × 0.479 = 4.79 below.
            CalculeLongueurMaxTirantsToDraw(resetValues);
            if (_ctx._ActionsTirantToDraw != null && _ctx._ActionsTirantToDraw.Count > 0)
            {
                for (int i = 0; i < _ctx._ActionsTirantToDraw.Count; i++)
                {
                    ActionTirantToDraw action = _ctx._ActionsTirantToDraw[i];
                    if (!DataHelper.IsNullOrVoid(action.NiveauApplication) || !DataHelper.IsNullOrVoid(action.LongueurUtile))
                    {
                        float niveau = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
                        float valeurLongueur = (float)(action.LongueurUtile.Value + action.LongueurScellement.Value / 2);
                        float valAngle = (float)System.Math.Sin(action.Angle);
                        y = (float)(niveau - (valeurLongueur * valAngle));
                        if (_ctx._yMax < y)
                        {
                            _ctx._yMax = y;
                        }
                        if (_ctx._yMin > y)
                        {
                            _ctx._yMin = y;
                        }
                    }
                }
            }

            // Surcharges, ties and berms get one common horizontal maximum, written back to all
            // three so their renderers share one scale; tie 12, surcharge 15 and berm 9 all become
            // 15.
            _largeurSurchargeMax.Value = System.Math.Max(_ctx._LargeurTirantMax.Value, System.Math.Max(_largeurSurchargeMax.Value, _ctx._LargeurRisbermeMax.Value));

            _ctx._LargeurTirantMax.Value = _largeurSurchargeMax.Value;
            _ctx._LargeurRisbermeMax.Value = _largeurSurchargeMax.Value;

            // Must follow the merge above, because the scale divides the drawing width by
            // _largeurSurchargeMax.
            PonderationLargeursSurchargesToDraw();
            _ctx._xMax = System.Math.Max(System.Math.Abs(_ctx._xMin), _ctx._xMax);
            _ctx._xMin = -_ctx._xMax;
            // If an infinity has reached the x bounds, ±10 is used instead.
            if (float.IsInfinity(_ctx._xMax))
            {
                _ctx._xMin = -10;
                _ctx._xMax = 10;
            }
            // The origin and offsets are (xMin, yMin). Width and height are the context's
            // drawing-zone size, not the span of the bounds.
            Area a = new Area(new PointF(_ctx._xMin, _ctx._yMin));
            a.Height = _ctx.HauteurZoneDessin;
            a.Width = _ctx.LargeurZoneDessin;
            a.OffsetX = _ctx._xMin;
            a.OffsetY = _ctx._yMin;
            return a;
        }

        /// <summary>
        /// Entry point for one paint. It computes the bounds, builds a GraphicController for the
        /// client rectangle, and draws the layers in a fixed order. Any exception, null references
        /// included, goes to ExceptionManager at FATAL level, and drawing stops at the step that
        /// failed.
        /// </summary>
        public void DrawArea(bool isMinimized, DonneesProjet donneesProjet, Graphics g, Rectangle clientRectangle, bool showULSElements)
        {
            try
            {
                int largeurZoneDeDessin, hauteurZoneDeDessin;
                Area areaGlobale;
                int marginY, marginXGauche, marginXDroit;

                largeurZoneDeDessin = clientRectangle.Width;
                hauteurZoneDeDessin = clientRectangle.Height;

                // Width over height of the client area; a zero height gives 1 instead of dividing
                // by zero. For example 900 × 600 gives 1.5.
                _ratioXY = hauteurZoneDeDessin == 0 ? 1 : (float)largeurZoneDeDessin / hauteurZoneDeDessin;


                // Double-wall mode builds the bounds over sub-project 1 with a reset and then over
                // sub-project 2 without one. The lists are then built for the project being drawn,
                // and its GetArea still runs so those lists are rescaled. The bounds saved before
                // that last GetArea are restored, so the frame fits both walls.
                if (donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    InitDrawingObjects(donneesProjet.ParentProject.DonneesProjet1, true);
                    GetArea(donneesProjet.ParentProject.DonneesProjet1, true);
                    InitDrawingObjects(donneesProjet.ParentProject.DonneesProjet2, false);
                    GetArea(donneesProjet.ParentProject.DonneesProjet2, false);
                    InitDrawingObjects(donneesProjet, false);

                    float xmin = _ctx._xMin,
                        xmax = _ctx._xMax,
                        ymin = _ctx._yMin,
                        ymax = _ctx._yMax;

                    GetArea(donneesProjet, false);
                    _ctx._xMin = xmin;
                    _ctx._xMax = xmax;
                    _ctx._yMin = ymin;
                    _ctx._yMax = ymax;

                    areaGlobale = new Area(new PointF(_ctx._xMin, _ctx._yMin))
                    {
                        Height = _ctx.HauteurZoneDessin,
                        Width = _ctx.LargeurZoneDessin,
                        OffsetX = _ctx._xMin,
                        OffsetY = _ctx._yMin
                    };
                }
                else //l'ordre est important ici. Le getArea doit etre fait en 1er pour avoir les max et min resets
                {
                    // The lists must exist before GetArea reads them, so InitDrawingObjects comes
                    // first; both calls reset the accumulated scales.
                    InitDrawingObjects(donneesProjet, true);
                    areaGlobale = GetArea(donneesProjet, true);
                }

                // The vertical margin is 10% of the client height; 600 px gives 60.
                marginY = (int)(hauteurZoneDeDessin * CoeffMarginY);

                marginXGauche = MarginXGlobalModified;
                marginXDroit = MarginXGlobalModified;
                // With calculation results both sides use MarginXMinimal. In double-wall mode
                // without results, Ecran1 keeps its left margin and takes the minimal one on the
                // right, while the other screen does the reverse.
                if (MainForm.ActiveProject.HasCalculationResults)
                {
                    marginXGauche = MarginXMinimal;
                    marginXDroit = MarginXMinimal;
                }
                else
                {
                    if (MainForm.ActiveProject != null && MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                    {
                        marginXGauche = (_ctx.Ecran == EnumEcran.Ecran1 ? marginXGauche : MarginXMinimal);
                        marginXDroit = (_ctx.Ecran == EnumEcran.Ecran1 ? MarginXMinimal : marginXDroit);
                    }
                }

                // A new controller is made for every paint; ScreenToAreaPoint and all renderers
                // use it until the next DrawArea.
                _ctx._GraphicController = new GraphicController(g, clientRectangle, areaGlobale, marginY, marginXGauche, marginXDroit, GlobalFont);

                // The order sets the layering. Soils come first, then phase actions drawn before
                // the wall (avantEcran true), then the renderers and the wall, then phase actions
                // drawn after the wall, then seismic arrows, reduced pressures, shoring, ULS
                // labels when asked for, settings, every queued label, and DrawFiligrane last.
                _soilLayersRenderer.DrawSoils(donneesProjet);
                DrawPhasage(donneesProjet, true);
                _surchargeRenderer.DrawAll();
                _butonRenderer.DrawButons();
                _lierneRenderer.DrawLiernes();
                DrawAppuisSurfaciques();
                _tirantRenderer.DrawTirants();
                _tirantLiaison3DRenderer.DrawAll();
                _dalleRenderer.DrawDalles();
                _actionHydrauliqueRenderer.DrawNiveauPhreatique();
                _wallSideRenderer.Draw(donneesProjet);   //Ecran
                _screenModificationRenderer.DrawAll();
                _chargeTrapezoidaleRenderer.Draw(_wallSideRenderer);
                DrawForcesLineaires();
                DrawPhasage(donneesProjet, false);
                DrawSeisme(donneesProjet);
                DrawPousseeReduites(donneesProjet);
                DrawBindages(donneesProjet);

                // ULS over-excavation labels are only added when the caller asks for them, and
                // DrawSurExc also checks the project options.
                if (showULSElements)
                {
                    DrawSurExc(donneesProjet);
                }

                DrawProjectSettings(isMinimized);
                // DrawLabels comes after every method that queues labels, so the labels sit above
                // all shapes.
                DrawLabels();
                DrawErrors();
                _ctx._GraphicController.DrawFiligrane();
            }
            catch (System.NullReferenceException ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.FATAL);
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, LogLevel.FATAL);
            }
        }

        private void DrawErrors()
        {
            //Erreurs de dernière section
            if (_ctx._SectionsEcranToDraw == null || _ctx._SectionsEcranToDraw.Count == 0)
            {
                // When no wall section remains, a localized red message is centred at x = 0 and y
                // = −offsetY, where offsetY is a third of the vertical margin converted to area
                // units.
                float offsetY = _ctx._GraphicController.UnscaleY(_ctx._GraphicController.MarginY) / 3;
                string msg = Project.Localizer["DefinitionEcranForm.SuppressionDerniereSection", LocalizedGroup.FormMessages];
                _ctx._GraphicController.DrawLabel(new LabelToDraw(msg, new PointF(0, -offsetY), System.Drawing.Color.Red, StringAlignment.Center, StringAlignment.Center));
            }
        }

        /// <summary>
        /// Draws each reduced-pressure action of the selected phase. It uses
        /// GetAllActionsOfTypeAtPhase rather than the collector from the first phase used in
        /// InitDrawingObjects.
        /// </summary>
        private void DrawPousseeReduites(DonneesProjet donneesProjet)
        {
            var phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];
            List<KReaAction> pousseeReduitesAction = ActionHelper.GetAllActionsOfTypeAtPhase(EnumActions.PousseeReduite, phase);

            for (int i = 0; i < pousseeReduitesAction.Count; i++)
            {
                DrawPousseeReduite((ActionPousseeReduite)pousseeReduitesAction[i]);
            }
        }

        /// <summary>
        /// Draws two dashed vertical lines at ±0.75 of the shoring half-width, between the top and
        /// bottom of the reduced pressure. Either bound moves down to a shoring foot that lies
        /// below it, judged by Point1EstEnDessousDePoint2 under the project's level convention.
        /// Nothing is drawn if the pressure has an error, a bound is void, or the two bounds are
        /// equal.
        /// </summary>
        private void DrawPousseeReduite(ActionPousseeReduite poussee)
        {

            if (poussee.HasError) { return; }

            //calcul du niveau sup de la poussee reduite= niveau haut de poussee reduite ou haut le plus bas de blindage
            Data poussReduiteTop = new Data();
            // Both bounds are copies, so moving them to a shoring foot does not change the action
            // itself.
            Data poussReduiteBottom = new Data();

            Project currentProject = poussee.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
            List<KReaAction> blindagesAction = ActionHelper.GetAllActionsOfTypeAtPhase(EnumActions.PoseBlindage,
                                                                              poussee.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex]);

            poussReduiteTop.CopyFrom(poussee.NiveauSuperieur);
            poussReduiteBottom.CopyFrom(poussee.NiveauInferieur);
            // Each foot is tested against the current bounds, so a foot is compared with a bound
            // that may already have moved.
            foreach (ActionPoseBlindage p in blindagesAction)
            {
                if (SoilHelper.Point1EstEnDessousDePoint2(p.NiveauPiedBlindage, poussReduiteTop, currentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                {
                    poussReduiteTop.CopyFrom(p.NiveauPiedBlindage);
                }
                if (SoilHelper.Point1EstEnDessousDePoint2(p.NiveauPiedBlindage, poussReduiteBottom, currentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                {
                    poussReduiteBottom.CopyFrom(p.NiveauPiedBlindage);
                }
            }

            if (!poussReduiteTop.IsVoid && !poussReduiteBottom.IsVoid && (poussReduiteTop.Value != poussReduiteBottom.Value))
            {
                // A width of 600 gives 600 × 0.02 × 0.75 = 9 on each side of the axis.
                float largBlind = _ctx.LargeurZoneDessin * CoeffLargeurPoseBlindage * 0.75F;

                float xb = 0, yb = 0;
                float xd = 0, yd = 0;
                float xh = 0, yh = 0;
                float xg = 0, yg = 0;

                xb = -largBlind;
                yb = (float)Helpers.GetValueForDrawing(poussReduiteBottom);

                xd = -largBlind;
                yd = (float)Helpers.GetValueForDrawing(poussReduiteTop);

                xh = largBlind;
                yh = yd;

                xg = largBlind;
                yg = yb;

                System.Drawing.PointF pointInf = new System.Drawing.PointF(xb, yb);
                System.Drawing.PointF pointSup = new System.Drawing.PointF(xd, yd);
                System.Drawing.PointF pointSupDroit = new System.Drawing.PointF(xh, yh);
                System.Drawing.PointF pointInfDroit = new System.Drawing.PointF(xg, yg);

                // The pen is created locally and disposed by the using block; the dash pattern is
                // set to {2, 4, 2}.
                using (Pen penRouge1 = new Pen(Color.Black, 2.0F))
                {
                    penRouge1.DashStyle = DashStyle.Dash;
                    float[] dashValues = { 2, 4, 2 };
                    penRouge1.DashPattern = dashValues;

                    _ctx._GraphicController.DrawLine(penRouge1, pointSup, pointInf);
                    _ctx._GraphicController.DrawLine(penRouge1, pointSupDroit, pointInfDroit);
                }
            }
        }

        /// <summary>
        /// Draws each shoring action of the selected phase as a hatched rectangle through
        /// DrawPoseBlindage.
        /// </summary>
        private void DrawBindages(DonneesProjet donneesProjet)
        {
            var phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];
            List<KReaAction> blindagesAction = ActionHelper.GetAllActionsOfTypeAtPhase(EnumActions.PoseBlindage, phase);

            for (int i = 0; i < blindagesAction.Count; i++)
            {
                DrawPoseBlindage((ActionPoseBlindage)blindagesAction[i]);
            }
        }

        /// <summary>
        /// Only runs with ULS checks enabled and past the first phase. Over-excavation values come
        /// from the MEL action when phase.EcranConsole is set and from the MISS action otherwise,
        /// and nothing is drawn if that action is missing. Non-zero values are queued as red ∆a
        /// labels at the left and right x bounds.
        /// </summary>
        private void DrawSurExc(DonneesProjet donneesProjet)
        {
            if (donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                Phase phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];
                if (phase.IndexInOrderedPhaseList > 0)
                {
                    Data surExcavDroiteData, surExcavGaucheData;

                    if (phase.EcranConsole)
                    {
                        var actionMel = ActionHelper.GetActionMEL(phase);
                        if (actionMel == null) return;
                        surExcavDroiteData = actionMel.SurExcavationDroite;
                        surExcavGaucheData = actionMel.SurExcavationGauche;
                    }
                    else
                    {
                        var actionMISS = ActionHelper.GetActionMISS(phase);
                        if (actionMISS == null) return;
                        surExcavDroiteData = actionMISS.SurExcavationDroite;
                        surExcavGaucheData = actionMISS.SurExcavationGauche;
                    }

                    // Pixel row 10 converted to area units, so the labels sit near the top edge
                    // whatever the scale.
                    float yLabels = ScreenToAreaPoint(new Point(0, 10)).Y;
                    if (!(surExcavGaucheData.Value == 0))
                    {
                        float surExcGauche = _ctx._xMin;
                        PointF l2 = new PointF(surExcGauche, yLabels);
                        _ctx._LabelsToDraw.Add(new LabelToDraw(string.Format("∆a = {0}", surExcavGaucheData.DisplayValueAndUnit), l2, Color.Red, StringAlignment.Far, StringAlignment.Far));
                    }
                    if (!(surExcavDroiteData.Value == 0))
                    {
                        float surExcDroite = _ctx._xMax;
                        PointF l2 = new PointF(surExcDroite, yLabels);
                        _ctx._LabelsToDraw.Add(new LabelToDraw(string.Format("∆a = {0}", surExcavDroiteData.DisplayValueAndUnit), l2, Color.Red, StringAlignment.Near, StringAlignment.Far));
                    }
                }
            }
        }

        /// <summary>
        /// For dynamic phases, draws two arrows from a point above and inside the top-right corner,
        /// with "kh" and "kv" labels. One arrow runs tailleFleche along +x, the other along −y. In
        /// double-wall mode sub-project 1 is skipped so the arrows are drawn once. Example: a
        /// drawing height of 400 gives tailleFleche = 0.15 × 400 × 0.7 = 42.
        /// </summary>
        private void DrawSeisme(DonneesProjet donneesProjet)
        {
            Phase phaseSelectionnee = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex];

            if (!phaseSelectionnee.EstDynamique)
            {
                return;
            }

            if (donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran &&
                donneesProjet.Equals(donneesProjet.ParentProject.DonneesProjet1))
            {
                return;
            }

            float direction = -1;
            float tailleFleche = CoeffLargeurSeisme * _ctx.HauteurZoneDessin * 0.7f;

            // The start point is set in from xMax by the arrow length plus 1% of the drawing
            // width, so the horizontal arrow ends inside the bounds.
            float xmax = _ctx._xMax - tailleFleche - 0.01F * _ctx.LargeurZoneDessin;
            // With direction −1 the start y is yMax + tailleFleche + 1% of the height, so the
            // arrow running along −y ends 1% above yMax.
            float ymax = _ctx._yMax - (tailleFleche + 0.01F * _ctx.HauteurZoneDessin) * direction;

            float x1 = xmax, y1 = ymax;
            float x2 = x1 + tailleFleche, y2 = y1;

            Pen penSeisme = LineStyles.SeismeDrawLine.Pen;
            PointF p1 = new PointF(x1, y1), p2 = new PointF(x2, y2);
            _ctx._GraphicController.DrawArrow(penSeisme, p1, p2);

            x2 = x1; y2 = y1 + direction * tailleFleche;
            p2 = new PointF(x2, y2);
            _ctx._GraphicController.DrawArrow(penSeisme, p1, p2);

            x1 = xmax + tailleFleche / 2; y1 = ymax;
            p1 = new PointF(x1, y1);
            _ctx._LabelsToDraw.Add(new LabelToDraw("kh", p1, penSeisme.Color, StringAlignment.Far, StringAlignment.Far));

            x1 = xmax; y1 = ymax + direction * tailleFleche / 2;
            p1 = new PointF(x1, y1);
            _ctx._LabelsToDraw.Add(new LabelToDraw(" kv", p1, penSeisme.Color, StringAlignment.Far, StringAlignment.Far));
        }

        /// <summary>
        /// Queues the captions under the view and draws the depth-dimension arrow at (xMin, yMax)
        /// for Ecran1 only. Outside double-wall mode, side captions go at both x bounds a third of
        /// the margin below yMin: Interieur/Exterieur in 3D projects, Gauche/Droite otherwise. In
        /// double-wall mode the screen name is centred one more offset lower.
        /// </summary>
        private void DrawProjectSettings(bool isMinimized)
        {
            if (MainForm.ActiveProject == null) { return; }
            float offsetY = _ctx._GraphicController.UnscaleY(_ctx._GraphicController.MarginY) / 3;
            if (_ctx.Ecran == EnumEcran.Ecran1)
            {
                _ctx._GraphicController.DrawFlecheCoteProfondeur(LineStyles.ProjectSettingsDrawLine.Pen, new PointF(_ctx._xMin, _ctx._yMax), isMinimized);
            }

            float y = _ctx._yMin - offsetY;

            if (MainForm.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.DoubleEcran)
            {
                bool isParoi3D = MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D;
                string labelGauche = isParoi3D ? EnumLabelCoteApplicationToDraw.Interieur.LocalizedString() : EnumLabelCoteApplicationToDraw.Gauche.LocalizedString();
                string labelDroite = isParoi3D ? EnumLabelCoteApplicationToDraw.Exterieur.LocalizedString() : EnumLabelCoteApplicationToDraw.Droite.LocalizedString();

                PointF pLeft = new PointF(_ctx._xMin, y);
                PointF pRight = new PointF(_ctx._xMax, y);

                _ctx._LabelsToDraw.Add(new LabelToDraw(labelGauche, pLeft, System.Drawing.SystemColors.InfoText, StringAlignment.Far, StringAlignment.Center));
                _ctx._LabelsToDraw.Add(new LabelToDraw(labelDroite, pRight, System.Drawing.SystemColors.InfoText, StringAlignment.Near, StringAlignment.Center));
            }

            if (MainForm.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                y -= offsetY;
                _ctx._LabelsToDraw.Add(new LabelToDraw(_ctx.Ecran.LocalizedString(), new PointF(0, y), System.Drawing.SystemColors.InfoText, StringAlignment.Center, StringAlignment.Center));
            }

            //réalisation en mode analyse InformationPhase
            string strInformationPhase = string.Empty;
            if (!string.IsNullOrEmpty(strInformationPhase))
            {
                _ctx._LabelsToDraw.Add(new LabelToDraw(strInformationPhase, new PointF(0, _ctx._yMax + 2 * offsetY), System.Drawing.SystemColors.InfoText, StringAlignment.Center, StringAlignment.Center));
            }
        }

        private void DrawPhasage(DonneesProjet donneesProjet, bool avantEcran)
        {
            // Walks every phase from the first to the selected one and draws its actions in stored
            // order. It is called twice per paint: with avantEcran true before the wall and false
            // after it.
            for (int i = 0; i <= MainForm.ActiveProject.SelectedPhaseIndex; i++)
            {
                DrawPhase(donneesProjet, donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[i], avantEcran);
            }
        }

        private void DrawPhase(DonneesProjet donneesProjet, Phase phase, bool avantEcran)
        {
            for (int i = 0; i < phase.Actions.Count; i++)
            {
                DrawAction(donneesProjet, phase.Actions[i], avantEcran);
            }
        }

        /// <summary>
        /// Dispatches by action type. Each drawn type belongs to one pass, before or after the
        /// wall, and must also be in the context list built by InitDrawingObjects. Actions filtered
        /// out there, such as other walls, errors or imposed pressures that are not the last one,
        /// are therefore not drawn. Types with a bare break are not drawn by this switch.
        /// </summary>
        private void DrawAction(DonneesProjet donneesProjet, KReaAction action, bool avantEcran)
        {
            switch (action.TypeAction)
            {
                case EnumActions.SurchargeCaquot:
                    break;

                case EnumActions.SurchargeBoussinesq:
                    break;

                case EnumActions.SurchargeGraux:
                    break;

                case EnumActions.Moment:
                    // Moments, supports, links and imposed pressures are drawn only in the pass
                    // after the wall, so they sit above it.
                    if (avantEcran)
                    {
                        break;
                    }
                    if (!_ctx._ActionsMomentToDraw.Contains(action))
                    {
                        break;
                    }
                    _momentRenderer.DrawMoment((ActionMoment)action);
                    break;

                case EnumActions.ExcavationEau:
                    // Excavations, fills, ties and water tables are drawn only in the pass before
                    // the wall, so the wall covers them.
                    if (!avantEcran)
                    {
                        break;
                    }
                    if (!_ctx._ActionsExcavationEauToDraw.Contains(action))
                    {
                        break;
                    }
                    _excavationEauRenderer.DrawExcavationEau((ActionExcavationEau)action);
                    break;

                case EnumActions.Remblaiement:
                    if (!avantEcran)
                    {
                        break;
                    }
                    if (!_ctx._ActionsRemblaiementToDraw.Contains(action))
                    {
                        break;
                    }
                    DrawRemblaiement((ActionRemblaiement)action);
                    break;

                case EnumActions.Remblaiement3D:
                    if (!avantEcran)
                    {
                        break;
                    }
                    if (!_ctx._ActionsRemblaiementToDraw.Contains(action))
                    {
                        break;
                    }
                    DrawRemblaiement3D((Actions3D.ActionRemblaiement3D)action);
                    break;

                case EnumActions.Risberme:
                    break;

                case EnumActions.PoseBlindage:
                    break;

                case EnumActions.Buton:
                    break;

                case EnumActions.Tirant:
                case EnumActions.TirantScelle3D:
                    if (!avantEcran)
                    {
                        break;
                    }
                    if (!_ctx._ActionsTirantToDraw.Contains(action))
                    {
                        break;
                    }
                    _tirantRenderer.DrawTirant((ActionTirantToDraw)action);
                    break;

                case EnumActions.Encastrement:
                    if (avantEcran)
                    {
                        break;
                    }
                    if (!_ctx._ActionsEncastrementToDraw.Contains(action))
                    {
                        break;
                    }
                    DrawEncastrement((ActionEncastrement)action);
                    break;

                case EnumActions.ChargesTrapezoidales:
                    break;

                case EnumActions.ForceLineaire:
                    break;

                case EnumActions.AncrageLiaison:
                case EnumActions.TirantLiaison3D:
                    if (avantEcran)
                    {
                        break;
                    }
                    if (!_ctx._ActionsAncrageLiaisonToDraw.Contains(action))
                    {
                        break;
                    }
                    _tirantLiaison3DRenderer.DrawAncrageLiaison((ActionAncrageLiaisonToDraw)action);
                    break;

                case EnumActions.NappePhreatique:
                case EnumActions.NappePhreatique3D:
                    if (!avantEcran)
                    {
                        break;
                    }
                    // The hydraulic list is read from the context as it stands; this file does not
                    // fill it.
                    if (!_ctx._ActionsHydrauliqueToDraw.Contains(action))
                    {
                        break;
                    }
                    _actionHydrauliqueRenderer.DrawGradientHydraulique(donneesProjet, (ActionHydraulique)action);
                    break;

                case EnumActions.PousseeButeeImposee:
                    if (avantEcran)
                    {
                        break;
                    }
                    if (!_ctx._ActionsPBImposeeToDraw.Contains(action))
                    {
                        break;
                    }
                    DrawPBImposee((ActionPousseeButeeImposee)action);
                    break;

                case EnumActions.PousseeButeeImposee3D:
                    if (avantEcran)
                    {
                        break;
                    }
                    if (!_ctx._ActionsPBImposeeToDraw3D.Contains(action))
                    {
                        break;
                    }
                    DrawPBImposee3D((Actions3D.ActionPousseeButeeImposee3d)action);
                    break;

                case EnumActions.PousseeReduite:
                    break;
            }
        }

        /// <summary>
        /// Draws a 2D fill if its base lies below the current ground top. The fill soil is copied,
        /// replaced by the matching layer of the side's current soil geometry when one exists, and
        /// its top is clipped down to the ground top. After that the active berm is drawn, and
        /// base-level labels are queued according to the drawing settings. It returns early if the
        /// base level or the fill soil's top is void.
        /// </summary>
        private void DrawRemblaiement(ActionRemblaiement action)
        {
            if (DataHelper.IsNullOrVoid(action.NiveauBaseRemblai) || action.SolRemblai == null || DataHelper.IsNullOrVoid(action.SolRemblai.NiveauToitCouche)
)
            {
                return;
            }

            Soil couche = new Soil();
            couche.CopyFrom(action.SolRemblai, true, true);
            Data zt = new Data(couche.NiveauToitCouche);
            DonneesProjet donneesProjet = action.ParentPhase.ParentPhasage.ParentDonneesProjet;

            // Soil geometry of the fill's side at the selected phase; its first layer gives the
            // current ground top.
            List<Soil> geometrieSol = donneesProjet.GetGeometrieSol(action.CoteApplication,
                                                                    action.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex],
                                                                    true, true, true, false, false, false, true);

            // With no geometry the ground top stays the fill's own top, and the copy of SolRemblai
            // is used.
            if (geometrieSol != null && geometrieSol.Count > 0)
            {
                zt.Value = geometrieSol[0].NiveauToitCouche.Value;
                Soil remblai = geometrieSol.FindFirst(n => n.Identifiant == action.SolRemblai.Identifiant);
                if (remblai != null)
                {
                    couche.CopyFrom(remblai, true, true);
                }
            }

            // "Below" follows the project's level or depth convention, so the same test works
            // whichever way levels are counted.
            if (SoilHelper.Point1EstEnDessousDePoint2(action.NiveauBaseRemblai, zt, donneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
            {
                // When the ground top lies below the fill top, the fill is clipped down to it, so
                // the drawn fill never rises above the current ground.
                if (SoilHelper.Point1EstEnDessousDePoint2(zt, couche.NiveauToitCouche, donneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                {
                    couche.NiveauToitCouche.Value = zt.Value;
                }

                SoilDrawingHelpers.DrawSoil(couche, action.NiveauBaseRemblai, action.CoteApplication, _ctx);
                if (action.OptionTalusRisberme.IsActif) { SoilDrawingHelpers.DrawNewRisberme(donneesProjet, action, action.OptionTalusRisberme, _ctx); }

                float x = 0, y = 0;
                SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> parametres = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.Remblaiement);
                foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> param in parametres)
                {
                    DrawingSettings.EnumDataToDraw dataToDraw = param.Key;
                    DrawingSettings.EnumEmplacementToDraw emplacementToDraw = param.Value;
                    // Label x by placement: InGrande gives xMin on the left and 0 on the right,
                    // InMoyenne gives half of xMin or xMax, InPetite gives 0 on the left and xMax
                    // on the right. Any other placement is skipped.
                    switch (emplacementToDraw)
                    {
                        case DrawingSettings.EnumEmplacementToDraw.InGrande:
                            if (action.CoteApplication == EnumCoteParoi.Gauche)
                            {
                                x = _ctx._xMin;
                            }
                            else
                            {
                                x = 0;
                            }
                            break;
                        case DrawingSettings.EnumEmplacementToDraw.InMoyenne:
                            if (action.CoteApplication == EnumCoteParoi.Gauche)
                            {
                                x = _ctx._xMin / 2;
                            }
                            else
                            {
                                x = _ctx._xMax / 2;
                            }
                            break;
                        case DrawingSettings.EnumEmplacementToDraw.InPetite:
                            if (action.CoteApplication == EnumCoteParoi.Gauche)
                            {
                                x = 0;
                            }
                            else
                            {
                                x = _ctx._xMax;
                            }
                            break;
                        default:
                            continue;
                    }
                    // The label sits at the fill soil's own top level, not at the clipped top.
                    y = (float)Helpers.GetValueForDrawing(action.SolRemblai.NiveauToitCouche);
                    PointF p = new PointF(x, y);
                    Pen penRemblaiement = LineStyles.RemblaiementDrawLine.Pen;
                    switch (dataToDraw)
                    {
                        // Only the Dessinatelier_Cote setting adds a label, and it shows the base
                        // level.
                        case DrawingSettings.EnumDataToDraw.Dessinatelier_Cote:
                            _ctx._LabelsToDraw.Add(new LabelToDraw(action.NiveauBaseRemblai.DisplayValueAndUnit, p, penRemblaiement.Color, emplacementToDraw, action, StringAlignment.Center, StringAlignment.Center));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as DrawRemblaiement for a 3D fill, except that the soil geometry and the base
        /// level are taken for the current wall. The wall index is 0 unless the project is 3D. It
        /// only returns early when the fill soil or its top is void, since the base level comes
        /// from GetNiveauBaseRemblaiPourEcran.
        /// </summary>
        private void DrawRemblaiement3D(Actions3D.ActionRemblaiement3D action)
        {
            if (action.SolRemblai == null || DataHelper.IsNullOrVoid(action.SolRemblai.NiveauToitCouche))
            {
                return;
            }

            Soil couche = new Soil();
            couche.CopyFrom(action.SolRemblai, true, true);
            Data zt = new Data(couche.NiveauToitCouche);
            DonneesProjet donneesProjet = action.ParentPhase.ParentPhasage.ParentDonneesProjet;
            int activeIndex = donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D ? donneesProjet.ParentProject.CurrentWall : 0;

            List<Soil> geometrieSol = donneesProjet.GetGeometrieSol(action.CoteApplication,
                                                                    action.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy()[MainForm.ActiveProject.SelectedPhaseIndex],
                                                                    true, true, true, false, false, false, true, activeIndex);

            if (geometrieSol != null && geometrieSol.Count > 0)
            {
                zt.Value = geometrieSol[0].NiveauToitCouche.Value;
                Soil remblai = geometrieSol.FindFirst(n => n.Identifiant == action.SolRemblai.Identifiant);
                if (remblai != null)
                {
                    couche.CopyFrom(remblai, true, true);
                }
            }

            // The base level can differ from wall to wall, so it is read for the active index
            // rather than from a single field.
            Data NiveauBaseRemblai = action.GetNiveauBaseRemblaiPourEcran(activeIndex);

            if (SoilHelper.Point1EstEnDessousDePoint2(NiveauBaseRemblai, zt, donneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
            {
                if (SoilHelper.Point1EstEnDessousDePoint2(zt, couche.NiveauToitCouche, donneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                {
                    couche.NiveauToitCouche.Value = zt.Value;
                }

                SoilDrawingHelpers.DrawSoil(couche, NiveauBaseRemblai, action.CoteApplication, _ctx);
                if (action.OptionTalusRisberme.IsActif) { SoilDrawingHelpers.DrawNewRisberme(donneesProjet, action, action.OptionTalusRisberme, _ctx); }

                float x = 0, y = 0;
                SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> parametres = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.Remblaiement);
                foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> param in parametres)
                {
                    DrawingSettings.EnumDataToDraw dataToDraw = param.Key;
                    DrawingSettings.EnumEmplacementToDraw emplacementToDraw = param.Value;
                    switch (emplacementToDraw)
                    {
                        case DrawingSettings.EnumEmplacementToDraw.InGrande:
                            if (action.CoteApplication == EnumCoteParoi.Gauche)
                            {
                                x = _ctx._xMin;
                            }
                            else
                            {
                                x = 0;
                            }
                            break;
                        case DrawingSettings.EnumEmplacementToDraw.InMoyenne:
                            if (action.CoteApplication == EnumCoteParoi.Gauche)
                            {
                                x = _ctx._xMin / 2;
                            }
                            else
                            {
                                x = _ctx._xMax / 2;
                            }
                            break;
                        case DrawingSettings.EnumEmplacementToDraw.InPetite:
                            if (action.CoteApplication == EnumCoteParoi.Gauche)
                            {
                                x = 0;
                            }
                            else
                            {
                                x = _ctx._xMax;
                            }
                            break;
                        default:
                            continue;
                    }
                    y = (float)Helpers.GetValueForDrawing(action.SolRemblai.NiveauToitCouche);
                    PointF p = new PointF(x, y);
                    Pen penRemblaiement = LineStyles.RemblaiementDrawLine.Pen;
                    switch (dataToDraw)
                    {
                        case DrawingSettings.EnumDataToDraw.Dessinatelier_Cote:
                            _ctx._LabelsToDraw.Add(new LabelToDraw(NiveauBaseRemblai.DisplayValueAndUnit, p, penRemblaiement.Color, emplacementToDraw, action, StringAlignment.Center, StringAlignment.Center));
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Draws a rectangle from the shoring foot to its head, ±2% of the drawing width around the
        /// wall axis, with horizontal hatches every 1/40 of the drawing height. It returns if
        /// either level is void.
        /// </summary>
        private void DrawPoseBlindage(ActionPoseBlindage action)
        {
            if (DataHelper.IsNullOrVoid(action.NiveauTeteBlindage))
            {
                return;
            }

            if (DataHelper.IsNullOrVoid(action.NiveauPiedBlindage))
            {
                return;
            }

            float largBlind = _ctx.LargeurZoneDessin * CoeffLargeurPoseBlindage;

            float xb = 0, yb = 0;
            float xd = 0, yd = 0;
            float xh = 0, yh = 0;
            float xg = 0, yg = 0;

            xb = -largBlind;
            yb = (float)Helpers.GetValueForDrawing(action.NiveauPiedBlindage);

            xd = -largBlind;
            yd = (float)Helpers.GetValueForDrawing(action.NiveauTeteBlindage);

            xh = largBlind;
            yh = yd;

            xg = largBlind;
            yg = yb;

            System.Drawing.PointF pInf = new System.Drawing.PointF(xb, yb);
            System.Drawing.PointF pSup = new System.Drawing.PointF(xd, yd);
            System.Drawing.PointF pSupDroit = new System.Drawing.PointF(xh, yh);
            System.Drawing.PointF pInfDroit = new System.Drawing.PointF(xg, yg);

            Pen penBlind = LineStyles.PoseBlindageDrawLine.Pen;
            _ctx._GraphicController.DrawLine(penBlind, pInf, pSup);
            _ctx._GraphicController.DrawLine(penBlind, pInf, pInfDroit);
            _ctx._GraphicController.DrawLine(penBlind, pSup, pSupDroit);
            _ctx._GraphicController.DrawLine(penBlind, pSupDroit, pInfDroit);

            //hachures horizontales
            float pasHachures = _ctx.HauteurZoneDessin / 40;
            // Number of hatch steps between head and foot; lines are drawn for i = 1 to index − 1,
            // stepping down from the head. Example: head 0, foot −50 and height 400 give a step of
            // 10 and index 5, so four lines at −10, −20, −30 and −40. If the head value is not
            // above the foot value, index is 0 or less and no hatch is drawn.
            int index = (int)System.Math.Round(((double)((yh - yg) / pasHachures)), 0);
            for (int i = 1; i < index; i++)
            {
                yd -= pasHachures;
                yg = yd;

                pInf = new System.Drawing.PointF(xb, yd);
                pInfDroit = new System.Drawing.PointF(xg, yg);
                _ctx._GraphicController.DrawLine(penBlind, pInf, pInfDroit);
            }
        }

        /// <summary>
        /// Draws the built-in support at its level with thickness ep = 1.5 × twice the wall value
        /// returned for that level, then queues labels from the drawing settings. InGrande places
        /// them at −2 × ProduitInertieSectionMaxValue, InPetite at +2 × that value. The name is
        /// drawn at (ep, level).
        /// </summary>
        private void DrawEncastrement(ActionEncastrement action)
        {
            if (DataHelper.IsNullOrVoid(action.RaideurRotation) || DataHelper.IsNullOrVoid(action.NiveauApplication))
            {
                return;
            }

            float niveauApplication = (float)Helpers.GetValueForDrawing(action.NiveauApplication);
            // Both level arguments are the support level, so the query covers that single level.
            float maxOrMinRaideurEcranBetween = 2 * _wallSideRenderer.GetMaxOrMinRaideurEcranBetween(niveauApplication, niveauApplication, true);
            float ep = CoeffLargeurEncastrement * maxOrMinRaideurEcranBetween;

            Pen penEnc = LineStyles.EncastrementDrawLine.Pen;
            _ctx._GraphicController.DrawEncastrement(penEnc, niveauApplication, ep);

            float x = 0;
            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> parametres = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.Encastrement);
            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> param in parametres)
            {
                DrawingSettings.EnumDataToDraw dataToDraw = param.Key;
                DrawingSettings.EnumEmplacementToDraw emplacementToDraw = param.Value;
                StringAlignment alignX = StringAlignment.Center;
                StringAlignment alignY = StringAlignment.Far;
                switch (emplacementToDraw)
                {
                    case DrawingSettings.EnumEmplacementToDraw.InGrande:
                        x = (-_ctx.ProduitInertieSectionMaxValue * 2);
                        alignX = StringAlignment.Near;
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.InPetite:
                        x = (_ctx.ProduitInertieSectionMaxValue * 2);
                        alignX = StringAlignment.Far;
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.Centre:
                        break;
                    default:
                        continue;
                }
                System.Drawing.PointF p = new System.Drawing.PointF(x, niveauApplication);
                switch (dataToDraw)
                {
                    case DrawingSettings.EnumDataToDraw.Niveau:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(action.NiveauApplication.DisplayValueAndUnit, p, penEnc.Color, emplacementToDraw, action, alignX, alignY));
                        break;
                    case DrawingSettings.EnumDataToDraw.Raideur:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(action.RaideurRotation.DisplayValueAndUnit, p, penEnc.Color, emplacementToDraw, action, alignX, alignY));
                        break;
                    case DrawingSettings.EnumDataToDraw.Nom:
                        _ctx.DrawNom(action.DisplayName, new PointF(ep, niveauApplication), penEnc.Color, StringAlignment.Near, StringAlignment.Near);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns when there are no points, when the side is ecranVide, or when no kind is
        /// imposed. Otherwise it draws up to three curves in this order: PressionRepos,
        /// PousseeLimite, ButeeLimite.
        /// </summary>
        private void DrawPBImposee(ActionPousseeButeeImposee action)
        {
            if (action.PointsPressionImposees.Count == 0)
            {
                return;
            }

            if (action.CoteApplication == EnumCoteParoi.ecranVide)
            {
                return;
            }

            if (!action.IsButeeLimiteImposee && !action.IsPousseeLimiteImposee && !action.IsPressionsReposImposees)
            {
                return;
            }

            if (action.IsPressionsReposImposees)
            {
                DrawPBImposeeCourbe(action, PointPressionsImposees.EnumDataPBImposee.PressionRepos);
            }
            if (action.IsPousseeLimiteImposee)
            {
                DrawPBImposeeCourbe(action, PointPressionsImposees.EnumDataPBImposee.PousseeLimite);
            }

            if (action.IsButeeLimiteImposee)
            {
                DrawPBImposeeCourbe(action, PointPressionsImposees.EnumDataPBImposee.ButeeLimite);
            }
        }

        /// <summary>
        /// Same checks and curve order as DrawPBImposee, applied to the 3D action and drawn through
        /// DrawPBImposeeCourbe3D.
        /// </summary>
        private void DrawPBImposee3D(Actions3D.ActionPousseeButeeImposee3d action)
        {
            if (action.PointsPressionImposees.Count == 0)
            {
                return;
            }

            if (action.CoteApplication == EnumCoteParoi.ecranVide)
            {
                return;
            }

            if (!action.IsButeeLimiteImposee && !action.IsPousseeLimiteImposee && !action.IsPressionsReposImposees)
            {
                return;
            }

            if (action.IsPressionsReposImposees)
            {
                DrawPBImposeeCourbe3D(action, PointPressionsImposees.EnumDataPBImposee.PressionRepos);
            }
            if (action.IsPousseeLimiteImposee)
            {
                DrawPBImposeeCourbe3D(action, PointPressionsImposees.EnumDataPBImposee.PousseeLimite);
            }

            if (action.IsButeeLimiteImposee)
            {
                DrawPBImposeeCourbe3D(action, PointPressionsImposees.EnumDataPBImposee.ButeeLimite);
            }
        }

        /// <summary>
        /// Builds the curve points with ActionPBImposeeToDraw3D from the shared horizontal-pressure
        /// maximum and 0.8 × xMin and 0.8 × xMax, so bounds of ±20 pass ±16. It picks the pen for
        /// the kind and draws the path, then queues a value label per curve point for the
        /// Dessinatelier_Contrainte setting.
        /// </summary>
        private void DrawPBImposeeCourbe3D(Actions3D.ActionPousseeButeeImposee3d action, PointPressionsImposees.EnumDataPBImposee dataPBToDraw)
        {
            Dictionary<Data, PointF> data;
            ActionPBImposeeToDraw3D p = new ActionPBImposeeToDraw3D(action, _ctx._NiveauPressionsHorizontalesMax, _ctx._xMin * 0.8F, _ctx._xMax * 0.8F);
            List<PointF> points = p.GetPointsForPath(out data, dataPBToDraw);
            Pen pen;
            switch (dataPBToDraw)
            {
                case PointPressionsImposees.EnumDataPBImposee.PressionRepos:
                    pen = LineStyles.PressionsImposeesPressionReposDrawLine.Pen;
                    break;
                case PointPressionsImposees.EnumDataPBImposee.ButeeLimite:
                    pen = LineStyles.PressionsImposeesButeeLimiteDrawLine.Pen;
                    break;
                case PointPressionsImposees.EnumDataPBImposee.PousseeLimite:
                    pen = LineStyles.PressionsImposeesPousseeLimiteDrawLine.Pen;
                    break;
                default:
                    pen = LineStyles.PressionsImposeesPressionReposDrawLine.Pen;
                    break;
            }
            // An exception while building or drawing the path is caught and ignored, so the labels
            // below are still queued.
            try
            {
                using (GraphicsPath path = _ctx._GraphicController.CreateGraphicsPath(points))
                {
                    _ctx._GraphicController.DrawPath(path, pen);
                }
            }
            catch
            {
            }

            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> parametres = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.PousseeButeeImposee);
            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> param in parametres)
            {
                DrawingSettings.EnumDataToDraw dataToDraw = param.Key;
                DrawingSettings.EnumEmplacementToDraw emplacementToDraw = param.Value;
                StringAlignment stringAlignX = action.CoteApplication == EnumCoteParoi.Gauche ? StringAlignment.Near : StringAlignment.Far;
                StringAlignment stringAlignY = StringAlignment.Center;
                bool right = false;
                switch (emplacementToDraw)
                {
                    case DrawingSettings.EnumEmplacementToDraw.LeftStart:
                        right = true;
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.RightEnd:
                        right = false;
                        break;
                    default:
                        continue;
                }
                float x;
                // Terrain bound: ProduitInertieSectionMaxValue, negated on the left side.
                // LeftStart places every label there; RightEnd places it at the point's own x and
                // falls back to the bound when that x is 0.
                float borneDuTerrain = (action.CoteApplication == EnumCoteParoi.Gauche ? -1 : 1) * _ctx.ProduitInertieSectionMaxValue;
                switch (dataToDraw)
                {
                    case DrawingSettings.EnumDataToDraw.Dessinatelier_Contrainte:
                        foreach (KeyValuePair<Data, System.Drawing.PointF> p2 in data)
                        {
                            x = right ? borneDuTerrain : p2.Value.X;
                            if (x == 0)
                            {
                                x = borneDuTerrain;
                            }
                            _ctx._LabelsToDraw.Add(new LabelToDraw(p2.Key.DisplayValueAndUnit, new PointF(x, p2.Value.Y), pen.Color, emplacementToDraw, action, stringAlignX, stringAlignY));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Same steps as DrawPBImposeeCourbe3D for a 2D action, with the curve points built by
        /// ActionPBImposeeToDraw.
        /// </summary>
        private void DrawPBImposeeCourbe(ActionPousseeButeeImposee action, PointPressionsImposees.EnumDataPBImposee dataPBToDraw)
        {
            Dictionary<Data, PointF> data;
            ActionPBImposeeToDraw p = new ActionPBImposeeToDraw(action, _ctx._NiveauPressionsHorizontalesMax, _ctx._xMin * 0.8F, _ctx._xMax * 0.8F);
            List<PointF> points = p.GetPointsForPath(out data, dataPBToDraw);
            Pen pen;
            switch (dataPBToDraw)
            {
                case PointPressionsImposees.EnumDataPBImposee.PressionRepos:
                    pen = LineStyles.PressionsImposeesPressionReposDrawLine.Pen;
                    break;
                case PointPressionsImposees.EnumDataPBImposee.ButeeLimite:
                    pen = LineStyles.PressionsImposeesButeeLimiteDrawLine.Pen;
                    break;
                case PointPressionsImposees.EnumDataPBImposee.PousseeLimite:
                    pen = LineStyles.PressionsImposeesPousseeLimiteDrawLine.Pen;
                    break;
                default:
                    pen = LineStyles.PressionsImposeesPressionReposDrawLine.Pen;
                    break;
            }
            try
            {
                using (GraphicsPath path = _ctx._GraphicController.CreateGraphicsPath(points))
                {
                    _ctx._GraphicController.DrawPath(path, pen);
                }
            }
            catch
            {
            }

            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> parametres = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.PousseeButeeImposee);
            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> param in parametres)
            {
                DrawingSettings.EnumDataToDraw dataToDraw = param.Key;
                DrawingSettings.EnumEmplacementToDraw emplacementToDraw = param.Value;
                StringAlignment stringAlignX = action.CoteApplication == EnumCoteParoi.Gauche ? StringAlignment.Near : StringAlignment.Far;
                StringAlignment stringAlignY = StringAlignment.Center;
                bool right = false;
                switch (emplacementToDraw)
                {
                    case DrawingSettings.EnumEmplacementToDraw.LeftStart:
                        right = true;
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.RightEnd:
                        right = false;
                        break;
                    default:
                        continue;
                }
                float x;
                float borneDuTerrain = (action.CoteApplication == EnumCoteParoi.Gauche ? -1 : 1) * _ctx.ProduitInertieSectionMaxValue;
                switch (dataToDraw)
                {
                    case DrawingSettings.EnumDataToDraw.Dessinatelier_Contrainte:
                        foreach (KeyValuePair<Data, System.Drawing.PointF> p2 in data)
                        {
                            //borneDuTerrain s affecte selon la paroi
                            x = right ? borneDuTerrain : p2.Value.X;
                            if (x == 0)
                            {
                                x = borneDuTerrain;
                            }
                            _ctx._LabelsToDraw.Add(new LabelToDraw(p2.Key.DisplayValueAndUnit, new PointF(x, p2.Value.Y), pen.Color, emplacementToDraw, action, stringAlignX, stringAlignY));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Draws each force already scaled by GetArea, so ValeurEffort is an arrow length here
        /// rather than the real force.
        /// </summary>
        private void DrawForcesLineaires()
        {
            for (int i = 0; i < _ctx._ActionsForceLineaireToDraw.Count; i++)
            {
                DrawForceLineaire(_ctx._ActionsForceLineaireToDraw[i]);
            }
        }

        /// <summary>
        /// Draws a force arrow from (0, level) to (±cos(angle) × length, level ∓ sin(angle) ×
        /// length); the sign is flipped when ValeurEffortNegative is set. The side is then set from
        /// the arrow end: right when its x is above 0, left otherwise, including 0. It returns for
        /// void, zero or NaN lengths and void levels. Example: length 10 at angle 0 ends at x = 10
        /// on the right, or at −10 on the left when negative.
        /// </summary>
        private void DrawForceLineaire(ActionForceLineaireToDraw actionForceLineaireToDraw)
        {
            if (DataHelper.IsNullOrVoid(actionForceLineaireToDraw.ValeurEffort) || actionForceLineaireToDraw.ValeurEffort.Value == 0 || DataHelper.IsNullOrVoid(actionForceLineaireToDraw.NiveauApplication)
)
            {
                return;
            }

            if (System.Double.IsNaN(actionForceLineaireToDraw.ValeurEffort.Value))
            {
                return;
            }

            //étape 1 : Calcul des points, niveaux et largeur pour affichages paroi -gauche ou droite check

            float p1 = 0, y1 = 0, p2 = 0, y2 = 0; //P1:point de départ P2:point d'arrivée

            // The start point is on the wall axis, x = 0, at the application level.
            y1 = (float)Helpers.GetValueForDrawing(actionForceLineaireToDraw.NiveauApplication);
            p2 = (actionForceLineaireToDraw.ValeurEffortNegative ? -1 : 1) * (float)(System.Math.Cos(actionForceLineaireToDraw.Angle) * actionForceLineaireToDraw.ValeurEffort.Value);
            y2 = y1 - (actionForceLineaireToDraw.ValeurEffortNegative ? -1 : 1) * (float)(System.Math.Sin(actionForceLineaireToDraw.Angle) * actionForceLineaireToDraw.ValeurEffort.Value);

            /*Calcul en abscisse le plus grand. La force étant orientee soit a gauche soit a droite. On récupere le cote application*/
            actionForceLineaireToDraw.CoteApplication = p2 > p1 ? EnumCoteParoi.Droite : EnumCoteParoi.Gauche;

            //étape 2 : dessiner la fleche + voir si label a ajouter pour niveau

            float epRectangle = y1;

            // The arrow is drawn from the wall axis to the scaled end point.
            PointF pp1 = new PointF(p1, y1);
            PointF pp2 = new PointF(p2, y2);
            Pen penForceLineaire = LineStyles.ForceLineaireDrawLine.Pen;
            _ctx._GraphicController.DrawArrow(penForceLineaire, pp1, pp2);

            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> parametres = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.ForceLineaire);
            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> param in parametres)
            {
                DrawingSettings.EnumDataToDraw dataToDraw = param.Key;
                DrawingSettings.EnumEmplacementToDraw emplacementToDraw = param.Value;
                StringAlignment alignX = StringAlignment.Center;
                StringAlignment alignY = StringAlignment.Far;
                switch (emplacementToDraw)
                {
                    // InGrande puts the label at the arrow end for a left force, or a half section
                    // width left of the axis for a right one; InPetite does the mirror case.
                    // Milieu places it at the middle of the arrow.
                    case DrawingSettings.EnumEmplacementToDraw.InGrande:
                        if (actionForceLineaireToDraw.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            p1 = p2;
                            alignX = StringAlignment.Far;
                            y1 = epRectangle;
                        }
                        else
                        {
                            p1 = 0 - _ctx.ProduitInertieSectionMaxValue / 2;
                            y1 = epRectangle;
                            alignX = StringAlignment.Near;
                        }
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.InPetite:
                        if (actionForceLineaireToDraw.CoteApplication == EnumCoteParoi.Gauche)
                        {
                            p1 = 0 + _ctx.ProduitInertieSectionMaxValue / 2;
                            alignX = StringAlignment.Far;
                            y1 = epRectangle;
                        }
                        else
                        {
                            p1 = p2;
                            alignX = StringAlignment.Near;
                            y1 = epRectangle;
                        }
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.Milieu:
                        p1 = p2 / 2;
                        y1 = y2 - (y2 - y1) / 2; // moitie de la distance pour positionner le niveau
                        alignX = StringAlignment.Center;
                        alignY = StringAlignment.Near;
                        break;
                    default:
                        continue;
                }

                pp1 = new PointF(p1, y1);
                switch (dataToDraw)
                {
                    case DrawingSettings.EnumDataToDraw.Niveau:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionForceLineaireToDraw.NiveauApplication.DisplayValueAndUnit, pp1, penForceLineaire.Color, emplacementToDraw, actionForceLineaireToDraw, alignX, alignY));
                        break;
                    case DrawingSettings.EnumDataToDraw.Angle:
                        {
                            // The rotation works out to −|angle in degrees| whatever the sign of
                            // the angle; ±0.5 rad gives about −28.65°.
                            float angle = ((actionForceLineaireToDraw.Angle < 0) ? 1 : -1) * (float)Tools.RadiansToDegrees(actionForceLineaireToDraw.Angle);
                            _ctx._LabelsToDraw.Add(new LabelToDraw(actionForceLineaireToDraw.ValeurEffortToDisplay.DisplayValueAndUnit, pp1, penForceLineaire.Color, emplacementToDraw, angle, alignX, alignY));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Draws each surface support collected by InitDrawingObjects; entries are cast to
        /// ActionAppuiSurfacique.
        /// </summary>
        private void DrawAppuisSurfaciques()
        {
            for (int i = 0; i < _ctx._ActionsAppuisSurfaciquesToDraw.Count; i++)
            {
                DrawAppuiSurfacique((ActionAppuiSurfacique)_ctx._ActionsAppuisSurfaciquesToDraw[i]);
            }
        }

        /// <summary>
        /// Draws a filled box from the wall axis out to 0.15/4 of the drawing width (22.5 for a
        /// width of 600), between the upper and lower levels, then queues level and stiffness
        /// labels. An activation uses its own side; anything else uses the side of its target
        /// action. It returns if either level or the stiffness is void.
        /// </summary>
        private void DrawAppuiSurfacique(ActionAppuiSurfacique actionAppuiToDraw)
        {
            if (DataHelper.IsNullOrVoid(actionAppuiToDraw.NiveauInferieur) || DataHelper.IsNullOrVoid(actionAppuiToDraw.NiveauSuperieur) || DataHelper.IsNullOrVoid(actionAppuiToDraw.RaideurSurfacique))
            {
                return;
            }

            float largeur = 0.15F * _ctx.LargeurZoneDessin / 4;
            EnumCoteParoi coteParoi = actionAppuiToDraw.TypeActivation == EnumActiverDesactiver.Activer ? actionAppuiToDraw.CoteApplication : actionAppuiToDraw.ActionCible.CoteApplication;
            float largeurParoi = coteParoi == EnumCoteParoi.Gauche ? -largeur : +largeur;

            float niveauSup = (float)Helpers.GetValueForDrawing(actionAppuiToDraw.NiveauSuperieur);
            float niveauInf = (float)Helpers.GetValueForDrawing(actionAppuiToDraw.NiveauInferieur);

            float x2 = 0;                                           //x1 to Origin
            float y2 = niveauSup;                                   //y1 to Origin

            float x1 = largeurParoi;                                //Particularité entre la condition d en haut a gauche ou a droite
            float y1 = y2;
            float y4 = niveauInf;

            PointF p1 = new PointF(x2, y2);
            PointF p2 = new PointF(x1, y1);

            Pen penButon = LineStyles.ButonDrawLine.Pen;

            //3 lignes debut
            List<PointF> listOfPoints = new List<PointF>();

            // The outline runs (0, top), (±w, top), (±w, bottom), (0, bottom); CreateGraphicsPath
            // turns these points into the path that is filled and outlined.
            listOfPoints.Add(new PointF(x2, y2));
            listOfPoints.Add(new PointF(x1, y1));

            x1 = largeurParoi;
            x2 = largeurParoi;
            y1 = niveauSup;
            y2 = niveauInf;
            p1 = new PointF(x2, y2);
            p2 = new PointF(x1, y1);

            listOfPoints.Add(new PointF(x2, y2));

            y2 = niveauInf;
            x2 = 0;
            y1 = y2;
            p1 = new PointF(x2, y2);
            p2 = new PointF(x1, y1);
            listOfPoints.Add(new PointF(x2, y2));
            //lignes fin
            using (GraphicsPath gp = _ctx._GraphicController.CreateGraphicsPath(listOfPoints))
            {
                // The fill uses the brush of the LierneBrush style and the outline uses
                // LierneDrawLine; the labels take the ButonDrawLine colour.
                Pen penLierne = LineStyles.LierneBrush.Pen;
                _ctx._GraphicController.FillPath(gp, penLierne.Brush);
                penLierne = LineStyles.LierneDrawLine.Pen;
                _ctx._GraphicController.DrawPath(gp, penLierne);
            }

            y2 = y2 + ((y2 - y1) / 2);

            SerializableDictionary<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> parametres = MainForm.ActiveProject.DrawingSettings.GetParametre4Entity(DrawingSettings.EnumEntityToDraw.AppuiSurfacique);
            foreach (KeyValuePair<DrawingSettings.EnumDataToDraw, DrawingSettings.EnumEmplacementToDraw> param in parametres)
            {
                DrawingSettings.EnumDataToDraw dataToDraw = param.Key;
                DrawingSettings.EnumEmplacementToDraw emplacementToDraw = param.Value;
                StringAlignment alignX = StringAlignment.Center;
                StringAlignment alignY = StringAlignment.Far;
                switch (emplacementToDraw)
                {
                    // InGrande on the left places labels outside the box at −(w + half the section
                    // width); on the right it places them at −ProduitInertieSectionMaxValue.
                    // InMoyenne uses half of the signed outer offset, and InPetite mirrors
                    // InGrande.
                    case DrawingSettings.EnumEmplacementToDraw.InGrande:
                        {
                            if (coteParoi == EnumCoteParoi.Gauche)
                            {
                                x2 = -(largeur + (_ctx.ProduitInertieSectionMaxValue / 2));
                                alignX = StringAlignment.Near;
                                y2 = niveauSup;
                                x1 = x2;
                                y4 = niveauInf;
                            }
                            else
                            {
                                x2 = 0 - _ctx.ProduitInertieSectionMaxValue;
                                y2 = niveauSup;
                                x1 = x2;
                                y4 = niveauInf;
                                alignX = StringAlignment.Near;
                            }
                        }
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.InMoyenne:
                        {
                            x2 = ((coteParoi == EnumCoteParoi.Gauche ? -1 : 1) * (largeur + (_ctx.ProduitInertieSectionMaxValue / 2))) / 2;
                            y2 = niveauSup;
                            x1 = x2;
                            y4 = niveauInf;
                        }
                        alignX = StringAlignment.Center;
                        alignY = StringAlignment.Near;
                        break;
                    case DrawingSettings.EnumEmplacementToDraw.InPetite:
                        {
                            if (coteParoi == EnumCoteParoi.Gauche)
                            {
                                x2 = 0 + _ctx.ProduitInertieSectionMaxValue;
                                alignX = StringAlignment.Far;
                                y2 = niveauSup;
                            }
                            else
                            {
                                x2 = (largeur + (_ctx.ProduitInertieSectionMaxValue / 2));
                                alignX = StringAlignment.Far;
                                y2 = niveauSup;
                            }
                        }
                        x1 = x2;
                        y4 = niveauInf;

                        break;
                    default:
                        continue;
                }

                p1 = new PointF(x2, y2);
                p2 = new PointF(x1, y4);
                switch (dataToDraw)
                {
                    // The NiveauSuperieur setting queues both the top level at the first point and
                    // the bottom level at the second.
                    case DrawingSettings.EnumDataToDraw.NiveauSuperieur:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionAppuiToDraw.NiveauSuperieur.DisplayValueAndUnit, p1, penButon.Color, emplacementToDraw, actionAppuiToDraw, alignX, alignY));
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionAppuiToDraw.NiveauInferieur.DisplayValueAndUnit, p2, penButon.Color, emplacementToDraw, actionAppuiToDraw, alignX, alignY));
                        break;
                    case DrawingSettings.EnumDataToDraw.RaideurSurfacique:
                        _ctx._LabelsToDraw.Add(new LabelToDraw(actionAppuiToDraw.RaideurSurfacique.DisplayValueAndUnit, p1, penButon.Color, emplacementToDraw, actionAppuiToDraw, alignX, alignY));
                        break;
                }
            }
        }

        private void DrawLabels()
        {
            // Paints the whole queue in one call; labels added after it would wait for the next
            // paint, since InitDrawingObjects empties the queue.
            _ctx._GraphicController.DrawLabels(_ctx._LabelsToDraw);
        }

        #region Contenu Enumerations
        /// <summary>
        /// Keys for the localized captions; DrawProjectSettings uses Gauche/Droite, or
        /// Interieur/Exterieur in 3D projects.
        /// </summary>
        private enum EnumLabelCoteApplicationToDraw
        {
            Gauche, Droite, DroiteE2R, GaucheE2R, Interieur, Exterieur
        }

        #endregion

        /// <summary>
        /// Update the drawing font
        /// </summary>
        /// <param name="newFont"></param>
        public void UpdateFont(System.Drawing.Font newFont)
        {
            // Only the property changes. The surcharge renderer was given a font at construction
            // and is not passed this one, and the next DrawArea hands the new font to its new
            // GraphicController.
            GlobalFont = newFont;
        }

        /// <summary>
        /// Drops every renderer reference and disposes the shared context. GlobalFont is not
        /// disposed here. A second call finds _ctx null and does nothing more, and a DrawArea after
        /// Dispose fails on the null context and is logged through ExceptionManager.
        /// </summary>
        public void Dispose()
        {
            _wallSideRenderer = null;
            _soilLayersRenderer = null;
            _momentRenderer = null;
            _butonRenderer = null;
            _lierneRenderer = null;
            _tirantRenderer = null;
            _excavationEauRenderer = null;
            _actionHydrauliqueRenderer = null;
            _tirantLiaison3DRenderer = null;
            _dalleRenderer = null;
            _surchargeRenderer = null;
            _chargeTrapezoidaleRenderer = null;
            _screenModificationRenderer = null;

            _ctx?.Dispose();

            _ctx = null;
        }
    }
}
