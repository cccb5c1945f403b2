/*
 * Turns the project data of the selected phase into a 2D drawing of a wall, its soil layers and
 * the loads and supports acting on it. DrawArea first runs InitDrawingObjects, which fills the
 * shared Drawing2DContext with the actions to draw. It then runs GetArea, which widens the x and y
 * bounds to fit them and rescales loads into drawing units. Only then does it build the
 * GraphicController and paint back to front. All renderers share ctx, so they read exactly what
 * initialisation wrote. The min/max fields survive between calls and reset only when resetValues
 * is true, which lets two screens share one frame.
 */
using KRea.DrawingLibrary.Drawing2D;
using KRea.DrawingLibrary.Drawing2D.ActionRenderer;
using KRea.DrawingLibrary.Drawing3DChart.Model;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DrawingSettings;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Printing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using static KReaBusinessLibrary.DrawingSettings.DrawingSettings;
using static KReaBusinessLibrary.Project;

namespace KRea.DrawingLibrary
{
    /// <summary>
    /// Keeps one Drawing2DContext and a set of renderers built around it. Ecran selects which
    /// screen's margins, slab side, anchor levels and captions apply on the next DrawArea.
    /// </summary>
    public class Painter : System.IDisposable
    {
        /// <summary>
        /// Renderers are created in the constructor around the shared ctx and dropped by Dispose.
        /// _wallSideRenderer is also handed to the tie-link and screen-modification renderers and,
        /// at draw time, to the trapezoidal-load renderer. GetArea and DrawEncastrement query it as
        /// well.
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

        internal const int FlecheCoteProfondeurMargin = 10;

        internal const int FlecheCoteProfondeurWidth = 30;

        internal const int FlecheCoteProfondeurHeight = 30;

        //ratio de la hauteur de zone de dessin
        private const float CoeffMarginY = 0.1f;

        //Marge horizontale en pixels
        private const int MarginXGlobal = 60;

        /// <summary>
        /// Narrow side margin in pixels. It replaces MarginXGlobalModified on both sides when
        /// calculation results exist. In a two-screen project without results it applies on the
        /// right of screen 1 and on the left of the other screen.
        /// </summary>
        private const int MarginXMinimal = 10;

        //LONGUEUR DES PONCTUALITES EN PIXEL
        internal const int RayonPointsModifCoucheSol = 6;

        //Coefficient de la hauteur de la zone de dessin pour la largeur d'encastrement de l'écran
        private const float CoeffLargeurEncastrement = 1.5f;

        //Coefficient de la largeur de la zone de dessin pour la largeur d'un appui surfacique
        private const float CoeffLargeurAppuiSurfacique = 0.15f;

        //Coefficient de la largeur de la zone de dessin pour la largeur d'un blindage
        private const float CoeffLargeurPoseBlindage = 0.02f;

        //Coefficient de la hauteur de la zone de dessin pour la hauteur min d'une surcharge
        private const float CoeffHauteurSurchargeMin = 0.05f;

        //Coefficient de la hauteur de la zone de dessin pour la hauteur max d'une surcharge
        private const float CoeffHauteurSurchargeMax = 0.099f;

        //Coefficient de la largeur de la zone de dessin pour la largeur min d'une surcharge trapezoidale
        private const float CoeffLargeurChargeTrapezoidaleMin = 1.0f / 60.0f;

        //Coefficient de la largeur de la zone de dessin pour la largeur max d'une surcharge trapezoidale
        private const float CoeffLargeurChargeTrapezoidaleMax = 0.25f;

        //Coefficient de la zone de dessin pour la longueur min d'un effort
        private const float CoeffValeurEffortMin = 1.0f / 6.0f;

        //Coefficient de la zone de dessin pour la longueur max d'un effort
        private const float CoeffValeurEffortMax = 0.5f;

        //Coefficient de la hauteur de la zone de dessin pour la longueur min d'un tirant
        private const float CoeffLargeurTirantMin = 1.0f / 6.0f;
        internal const float CoeffEpaisseurScellement = 0.25f;

        //Coefficient de la hauteur de la zone de dessin pour la longueur d'un séisme
        private const float CoeffLargeurSeisme = 0.15f;

        /// <summary>
        /// Shared state between Painter and every renderer: the per-family action lists, the
        /// current screen, the x/y bounds, the queued labels and the GraphicController. Only
        /// Dispose replaces it, setting it to null.
        /// </summary>
        private Drawing2DContext ctx;

        /// <summary>
        /// Converts a pixel position on the control into drawing coordinates through the
        /// GraphicController that DrawArea builds. Before the first DrawArea there is no
        /// controller, and the origin is returned.
        /// </summary>
        internal PointF ScreenToAreaPoint(Point sreenPoint)
        {
            if (ctx._GraphicController == null)
                return Point.Empty;

            return ctx._GraphicController.ScreenToAreaPoint(sreenPoint);
        }

        /// <summary>
        /// Smallest drawn height for a non-zero surcharge: 5% of the drawing height, e.g. 25 for a
        /// height of 500. The maximum on the next line is 9.9%, i.e. 49.5 for the same height.
        /// </summary>
        private float ValeurSurchargeMinValue => ctx.HauteurZoneDessin * CoeffHauteurSurchargeMin;

        private float ValeurSurchargeMaxValue => ctx.HauteurZoneDessin * CoeffHauteurSurchargeMax;

        /// <summary>
        /// Width-to-height ratio of the client rectangle, set at the start of every DrawArea.
        /// GetArea reads it to size the initial horizontal range. It stays 1 until the first draw,
        /// and also when the height is 0.
        /// </summary>
        private float _RatioXY = 1;

        #region Données

        /// <summary>
        /// Valeur min des surcharges du projet
        /// </summary>
        private Data _ValeurSurchargeMin = new Data();

        /// <summary>
        /// Valeur max des surcharges du projet
        /// </summary>
        private Data _ValeurSurchargeMax = new Data();

        /// <summary>
        /// Valeur max des charges trapezoidales du projet
        /// </summary>
        private Data _ChargeTrapezoidaleMax = new Data();

        /// <summary>
        /// Valeur max des efforts du projet
        /// </summary>
        private Data _ValeurEffortMax = new Data();

        /// <summary>
        /// Largeur max des surcharges du projet
        /// </summary>
        private Data _LargeurSurchargeMax = new Data();

        #endregion Données

        /// <summary>
        /// CONSTRUCTEUR
        /// </summary>
        public Painter()
        {
            // Starts at the 60-pixel global margin. DrawArea reads this property for both side
            // margins whenever there are no calculation results.
            MarginXGlobalModified = MarginXGlobal;
            GlobalFont = ConfigPrinting.DefaultFont;
            // ctx starts on screen 1. The Ecran property writes straight into it, so
            // screen-dependent choices (slab side, anchor level, margins, depth arrow) follow
            // whatever was set before DrawArea.
            ctx = new Drawing2DContext { Ecran = KReaBusinessLibrary.Project.EnumEcran.Ecran1 };
            // Every renderer is given the same ctx instance, so the lists and bounds filled by
            // InitDrawingObjects and GetArea are exactly what they read while drawing.
            _wallSideRenderer = new WallSideRenderer(ctx);
            _soilLayersRenderer = new SoilLayersRenderer(ctx);
            _momentRenderer = new MomentRenderer(ctx);
            _butonRenderer = new ButonRenderer(ctx);
            _lierneRenderer = new LierneRenderer(ctx);
            _tirantRenderer = new TirantRenderer(ctx);
            _excavationEauRenderer = new ExcavationEauRenderer(ctx);
            _actionHydrauliqueRenderer = new ActionHydrauliqueRenderer(ctx);
            _tirantLiaison3DRenderer = new TirantLiaison3DRenderer(ctx, _wallSideRenderer);
            _dalleRenderer = new DalleRenderer(ctx);
            // The surcharge renderer is given the font current at construction. UpdateFont does
            // not pass a new font on to it.
            _surchargeRenderer = new SurchargeRenderer(ctx, GlobalFont);
            _chargeTrapezoidaleRenderer = new ChargeTrapezoidaleRenderer(ctx);
            _screenModificationRenderer = new ScreenModificationRenderer(ctx, _wallSideRenderer);
        }

        /// <summary>
        /// Side margin in pixels used on both sides when there are no calculation results. In
        /// two-screen projects one side of each screen is narrowed to MarginXMinimal instead.
        /// </summary>
        public int MarginXGlobalModified { get; set; }

        /// <summary>
        /// Police utilisee pour l'impression
        /// </summary>
        public Font GlobalFont { get; set; }

        /// <summary>
        /// Forwards to ctx.Ecran rather than keeping its own field, so renderers and Painter always
        /// agree on the active screen.
        /// </summary>
        public KReaBusinessLibrary.Project.EnumEcran Ecran
        {
            get => ctx.Ecran;
            set => ctx.Ecran = value;
        }

        /// <summary>
        /// Fills ctx with everything the draw pass needs for the selected phase: one list per
        /// action family, the imposed-pressure actions, the horizontal pressure maximum, the water
        /// levels, and 2D views of 3D actions. Each Init* helper recreates its list, so a call for
        /// another project replaces the previous content. Only the pressure maximum is carried over
        /// when resetValues is false. GetArea must run afterwards, because it reads every list
        /// filled here.
        /// </summary>
        private void InitDrawingObjects(DonneesProjet donneesProjet, bool resetValues)
        {
            // Queued labels are discarded at each initialisation. The draw methods append to this
            // list later, and DrawLabels paints it.
            ctx._LabelsToDraw = new List<LabelToDraw>();
            //INITIALISER les ecrans
            var selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex];
            // selectedPhase is taken from the branch-ordered phase list at the project's
            // SelectedPhaseIndex, the same indexing every other method here uses. The wall
            // renderer prepares its section data from that phase.
            _wallSideRenderer.InitDrawingObjects(selectedPhase);
            //INITIALISER les moments
            ctx._ActionsMomentToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Moment, selectedPhase);
            //INITIALISER les liernes
            ctx._ActionsLiernesToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Lierne, selectedPhase);
            // 2D and 3D liernes share one list. GetArea later casts each entry to IDrawableLierne
            // to read its level.
            ctx._ActionsLiernesToDraw.AddRange(ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Lierne3D, selectedPhase));
            //INITIALISER les Appuis Surfaciques
            ctx._ActionsAppuisSurfaciquesToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.AppuiSurfacique, selectedPhase);
            //INITIALISER les Pose de blindage
            ctx._ActionsPoseBlindageToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.PoseBlindage, selectedPhase);
            //INITIALISER les Encastrements
            ctx._ActionsEncastrementToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Encastrement, selectedPhase);
            //INITIALISER les Excavations/Eau
            ctx._ActionsExcavationEauToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.ExcavationEau, selectedPhase);
            // 2D and 3D backfills share one list. InitActionsSurchargesToDraw and DrawAction treat
            // a backfill as present only when it is in this list.
            ctx._ActionsRemblaiementToDraw = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Remblaiement, selectedPhase);
            ctx._ActionsRemblaiementToDraw.AddRange(ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Remblaiement3D, selectedPhase));
            //INITIALISER les Modifications d'écran
            ctx._ActionsModifEcranToDraw = new List<ActionModificationEcran3D>();

            // Screen modifications are kept only when they carry no error. In Projet3D projects
            // they must also have screen number 0 or the current wall; other project types keep
            // them all.
            var actionsModifEcrans = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.ModificationEcran3D, selectedPhase);
            foreach (var action in actionsModifEcrans)
            {
                if (action is ActionModificationEcran3D modifEcran)
                {
                    if (!modifEcran.HasError)
                    {
                        if (donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D)
                        {
                            if (modifEcran.NumeroEcran == 0 || modifEcran.NumeroEcran == ActiveProject.CurrentWall)
                                ctx._ActionsModifEcranToDraw.Add(modifEcran);
                        }
                        else
                        {
                            ctx._ActionsModifEcranToDraw.Add(modifEcran);
                        }
                    }
                }
            }

            //INITIALISER les Poussée - Butée Imposées
            //!!!! Le Dessin des Actions PBI 2D doit se superposer graphiquement à celles 3D !!!!
            //!!!! Les Actions 3D peuvent remplacer les Actions 2D (dans projet 2 écrans) !!!!
            ctx._ActionsPBImposeeToDraw = new List<KReaAction>();
            // Only the most recent 2D imposed pressure action on each side is kept, looked up by
            // the selected phase's position in the ordered list. A side without one adds nothing.
            var actionPBI2DGauche = donneesProjet.GetLastActionDutype<ActionPousseeButeeImposee>(EnumActions.PousseeButeeImposee, EnumCoteParoi.Gauche, selectedPhase.IndexInOrderedPhaseList);
            if (actionPBI2DGauche != null)
                ctx._ActionsPBImposeeToDraw.Add(actionPBI2DGauche);
            var actionPBI2DDroite = donneesProjet.GetLastActionDutype<ActionPousseeButeeImposee>(EnumActions.PousseeButeeImposee, EnumCoteParoi.Droite, selectedPhase.IndexInOrderedPhaseList);
            if (actionPBI2DDroite != null)
                ctx._ActionsPBImposeeToDraw.Add(actionPBI2DDroite);
            ctx._ActionsPBImposeeToDraw3D = new List<ActionPousseeButeeImposee3d>();
            var actionsPBI3D = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.PousseeButeeImposee3D, selectedPhase);
            // 3D imposed-pressure actions are first restricted to screen number 0 or the current
            // wall, then split by side. The last element of each side list is kept, which matches
            // the single 2D action per side.
            var actionsPBI3Deun = actionsPBI3D.Cast<ActionPousseeButeeImposee3d>().Where(a => a.NumeroEcran == 0 || a.NumeroEcran == ctx.CurrentProject.CurrentWall);
            var actionsPBIGauche = actionsPBI3Deun.Where(a => a.CoteApplication == EnumCoteParoi.Gauche).ToList();
            if (actionsPBIGauche.Count > 0)
                ctx._ActionsPBImposeeToDraw3D.Add(actionsPBIGauche[actionsPBIGauche.Count - 1]);
            var actionsPBIDroite = actionsPBI3Deun.Where(a => a.CoteApplication == EnumCoteParoi.Droite).ToList();
            if (actionsPBIDroite.Count > 0)
                ctx._ActionsPBImposeeToDraw3D.Add(actionsPBIDroite[actionsPBIDroite.Count - 1]);

            //CALCUL La pression MAX
            if (resetValues)
                ctx._NiveauPressionsHorizontalesMax = new Data();
            // With resetValues false, ctx._NiveauPressionsHorizontalesMax is not recreated before
            // InitialisePressionHorizontaleMax runs. In a two-screen project the value left by the
            // previous screen is therefore still in place.
            ctx.InitialisePressionHorizontaleMax(donneesProjet);

            //INITIALISER les NIVEAUX PHREATIQUES
            ctx.InitialiseNiveauxPhreatiques(donneesProjet, selectedPhase);

            //INITIALISER les Surcharges
            InitActionsSurchargesToDraw(donneesProjet, resetValues, selectedPhase);

            //INITIALISER les Charges Trapezoidales
            InitChargesTrapezoidalesToDraw(donneesProjet, selectedPhase);

            //INITIALISER les Forces Ponctuelles
            InitForceLineaireToDraw(donneesProjet, selectedPhase);

            //INITIALISER les Butons
            InitButonToDraw(donneesProjet, selectedPhase);

            //INITIALISER les Tirants
            InitTirantToDraw(donneesProjet, selectedPhase);

            //INITIALISER les Ancrages-Liaisons
            InitAncrageLiaisonToDraw(donneesProjet, selectedPhase);

            //INITIALISER les Risbermes
            InitRisbermeToDraw(donneesProjet, selectedPhase);

            //INITIALISER les dalles
            InitActionDalleToDraw(donneesProjet, selectedPhase);
        }

        /// <summary>
        /// Builds ctx._ActionsSurchargeToDraw and decides, for each surcharge, whether it is still
        /// visible on its side after later excavations or backfills. It first refreshes the
        /// project-wide surcharge min/max used for scaling. It then walks phases from the selected
        /// one back to the first, and actions within each phase from last to first. A ground change
        /// met in a later phase thus hides the surcharges of earlier phases on the same side.
        /// </summary>
        private void InitActionsSurchargesToDraw(DonneesProjet donneesProjet, bool resetValues, Phase selectedPhase)
        {
            //CALCULER les Max et min valeurs et valeurs ponderees des surcharges a dessiner
            CalculMinMaxSurchargesProjet(donneesProjet, resetValues);

            //INITIALISER les Surcharges
            var actionsSurchargeCaquot = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.SurchargeCaquot, selectedPhase);
            var actionsSurchargeGraux = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.SurchargeGraux, selectedPhase);
            var actionsSurchargeWhito = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.SurchargeBoussinesq, selectedPhase);
            var actionsSurchargeCaquotPhasage = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.SurchargeCaquotPhasage, selectedPhase);
            var actionsSurchargeCaquot3D = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.SurchargeCaquot3D, selectedPhase);

            //Determiner l'affichage d'un lambda pour Gauche, Droite ou Les deux
            var peutAfficherGauche = true;
            // Visibility flags per side and surcharge family. peutAfficherGauche/Droite gate the
            // Caquot families, peutAfficherGraux and peutAfficherDroiteE2R gate the Graux
            // surcharge on the left and right, and the Whito flags gate the Boussinesq surcharge.
            // Once cleared, a flag is never set back to true during the walk.
            var peutAfficherDroite = true;
            var peutAfficherGraux = true;
            var peutAfficherDroiteE2R = true;
            var peutAfficherWhitoGauche = true;
            var peutAfficherWhitoDroite = true;
            // An excavation clears only the Caquot flag of its side at once and raises these
            // markers. The Graux and Boussinesq flags of that side are cleared at the start of the
            // next, earlier phase. A backfill clears all three flags immediately.
            var doitStopperLambdaDroite = false;
            var doitStopperLambdaGauche = false;

            // The list is recreated on each call, so results from a previous project or phase
            // never mix in.
            ctx._ActionsSurchargeToDraw = new List<ActionSurchargeToDraw>();
            // phaseIdx runs from the selected index down to 0 over the ordered phase list, so only
            // phases up to the selected one are examined.
            for (var phaseIdx = KReaBusinessLibrary.Project.ActiveProject.SelectedPhaseIndex; phaseIdx >= 0; phaseIdx--)
            {
                var phase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[phaseIdx];
                // Deferred effect of an excavation seen in a later phase: from this phase on, the
                // Boussinesq and Graux surcharges of that side are hidden as well.
                if (doitStopperLambdaDroite)
                {
                    peutAfficherWhitoDroite = false;
                    peutAfficherDroiteE2R = false;
                }

                if (doitStopperLambdaGauche)
                {
                    peutAfficherWhitoGauche = false;
                    peutAfficherGraux = false;
                }

                // Excavations and backfills (2D and 3D) are moved to the front, each new one
                // inserted before the previous one, while everything else keeps its order at the
                // back. Because the loop below runs backwards, all surcharges of a phase are
                // examined before that phase's excavations and backfills can clear any flag.
                var phaseActions = new List<KReaAction>();
                // Inserer les excavations/eau, remblai/déblais au début
                foreach (var act in phase.Actions)
                {
                    if (act.TypeAction == EnumActions.ExcavationEau || act.TypeAction == EnumActions.Remblaiement)
                        phaseActions.Insert(0, act);
                    else if (act.TypeAction == EnumActions.Remblaiement3D)
                        phaseActions.Insert(0, act);
                    else
                        phaseActions.Add(act);
                }

                // Parcours à l'inverse
                for (var actionIndex = phaseActions.Count - 1; actionIndex >= 0; actionIndex--)
                {
                    // Each case first checks membership in the list built for the selected phase.
                    // Actions excluded there neither get drawn nor change a flag.
                    var act = phaseActions[actionIndex];
                    switch (act.TypeAction)
                    {
                        // An excavation hides Caquot surcharges on its side for every action
                        // examined after it and schedules the Graux/Boussinesq cut-off for older
                        // phases. Any side other than Gauche is treated as Droite.
                        case EnumActions.ExcavationEau:
                            if (ctx._ActionsExcavationEauToDraw.Contains(act))
                            {
                                var actionExcavationEau = (ActionExcavationEau)act;
                                if (actionExcavationEau.CoteApplication == EnumCoteParoi.Gauche)
                                {
                                    peutAfficherGauche = false;
                                    doitStopperLambdaGauche = true;
                                }
                                else
                                {
                                    peutAfficherDroite = false;
                                    doitStopperLambdaDroite = true;
                                }
                            }
                            break;

                        // A 2D backfill clears all three flags of its side at once. For example, a
                        // left backfill in phase 3 with phase 4 selected hides every left
                        // surcharge in phases 0 to 2. The surcharges of phases 3 and 4 were
                        // already examined.
                        case EnumActions.Remblaiement:
                            if (ctx._ActionsRemblaiementToDraw.Contains(act))
                            {
                                var actionRemblaiement = (ActionRemblaiement)act;
                                //.......... S'il y a un remblai => arrêter le Lambda
                                if (actionRemblaiement.CoteApplication == EnumCoteParoi.Gauche)
                                {
                                    peutAfficherGauche = false;
                                    peutAfficherGraux = false;
                                    peutAfficherWhitoGauche = false;
                                }
                                else
                                {
                                    peutAfficherDroite = false;
                                    peutAfficherDroiteE2R = false;
                                    peutAfficherWhitoDroite = false;
                                }
                            }
                            break;

                        // 3D backfills get the same handling; they live in the same ctx list as
                        // the 2D ones.
                        case EnumActions.Remblaiement3D:
                            if (ctx._ActionsRemblaiementToDraw.Contains(act))
                            {
                                var actionRemblaiement = (ActionRemblaiement3D)act;
                                //.......... S'il y a un remblai => arrêter le Lambda
                                if (actionRemblaiement.CoteApplication == EnumCoteParoi.Gauche)
                                {
                                    peutAfficherGauche = false;
                                    peutAfficherGraux = false;
                                    peutAfficherWhitoGauche = false;
                                }
                                else
                                {
                                    peutAfficherDroite = false;
                                    peutAfficherDroiteE2R = false;
                                    peutAfficherWhitoDroite = false;
                                }
                            }
                            break;

                        // Graux surcharges keep their own level, distance to the wall and width.
                        // The left copy depends on peutAfficherGraux and the right copy on
                        // peutAfficherDroiteE2R.
                        case EnumActions.SurchargeGraux:
                            if (actionsSurchargeGraux.Contains(act))
                            {
                                var actionSurchargeGraux = (ActionSurchargeGraux)act;
                                if (actionSurchargeGraux.CoteApplication == EnumCoteParoi.Gauche & peutAfficherGraux)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(act.TypeAction,
                                     EnumCoteParoi.Gauche,
                                     actionSurchargeGraux.NiveauApplication,
                                     actionSurchargeGraux.DistanceEcran,
                                     actionSurchargeGraux.LargeurApplication,
                                     actionSurchargeGraux.ValeurSurcharge));

                                if (actionSurchargeGraux.CoteApplication == EnumCoteParoi.Droite & peutAfficherDroiteE2R)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(act.TypeAction,
                                     EnumCoteParoi.Droite,
                                     actionSurchargeGraux.NiveauApplication,
                                     actionSurchargeGraux.DistanceEcran,
                                     actionSurchargeGraux.LargeurApplication,
                                     actionSurchargeGraux.ValeurSurcharge));
                            }
                            break;

                        // Boussinesq surcharges are copied the same way, gated by the Whito flag
                        // of their side.
                        case EnumActions.SurchargeBoussinesq:
                            if (actionsSurchargeWhito.Contains(act))
                            {
                                var actionSurchargeWhito = (ActionSurchargeBoussinesq)act;
                                if (actionSurchargeWhito.CoteApplication == EnumCoteParoi.Gauche & peutAfficherWhitoGauche)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(act.TypeAction,
                                     EnumCoteParoi.Gauche,
                                     actionSurchargeWhito.NiveauApplication,
                                     actionSurchargeWhito.DistanceEcran,
                                     actionSurchargeWhito.LargeurApplication,
                                     actionSurchargeWhito.ValeurSurcharge));

                                if (actionSurchargeWhito.CoteApplication == EnumCoteParoi.Droite & peutAfficherWhitoDroite)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(act.TypeAction,
                                     EnumCoteParoi.Droite,
                                     actionSurchargeWhito.NiveauApplication,
                                     actionSurchargeWhito.DistanceEcran,
                                     actionSurchargeWhito.LargeurApplication,
                                     actionSurchargeWhito.ValeurSurcharge));
                            }
                            break;

                        // A plain Caquot surcharge has no side of its own. It is added once per
                        // side still allowed, at the top of the first soil layer, with zero
                        // distance and half the drawing width. ChercheMaxLargeursSurchargesToDraw,
                        // PonderationLargeursSurchargesToDraw and the x-bound loop in GetArea all
                        // skip SurchargeCaquot, so this width never scales or widens the drawing.
                        case EnumActions.SurchargeCaquot:
                            if (actionsSurchargeCaquot.Contains(act))
                            {
                                var actionSurchargeCaquot = (ActionSurchargeCaquot)act;
                                if (peutAfficherGauche)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(act.TypeAction,
                                        EnumCoteParoi.Gauche,
                                        donneesProjet.CouchesSol[0].NiveauToitCouche,
                                        new Data("DistanceEcran", 0),
                                        new Data("LargeurApplication", ctx.LargeurZoneDessin / 2),
                                        actionSurchargeCaquot.ValeurSurcharge));

                                if (peutAfficherDroite)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(act.TypeAction,
                                        EnumCoteParoi.Droite,
                                        donneesProjet.CouchesSol[0].NiveauToitCouche,
                                        new Data("DistanceEcran", 0),
                                        new Data("LargeurApplication", ctx.LargeurZoneDessin / 2),
                                        actionSurchargeCaquot.ValeurSurcharge));
                            }
                            break;

                        // Phased Caquot surcharges are one-sided and use their own level. They are
                        // stored with the plain SurchargeCaquot type, so every later step treats
                        // them exactly like plain Caquot surcharges.
                        case EnumActions.SurchargeCaquotPhasage:
                            if (actionsSurchargeCaquotPhasage.Contains(act))
                            {
                                var actionSurchargeCaquotPhasage = (ActionSurchargeCaquotPhasage)act;
                                if (actionSurchargeCaquotPhasage.CoteApplication == EnumCoteParoi.Gauche & peutAfficherGauche)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(EnumActions.SurchargeCaquot,
                                        EnumCoteParoi.Gauche,
                                        actionSurchargeCaquotPhasage.NiveauApplication,
                                        new Data("DistanceEcran", 0),
                                        new Data("LargeurApplication", ctx.LargeurZoneDessin / 2),
                                        actionSurchargeCaquotPhasage.ValeurSurcharge));

                                if (actionSurchargeCaquotPhasage.CoteApplication == EnumCoteParoi.Droite & peutAfficherDroite)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(EnumActions.SurchargeCaquot,
                                        EnumCoteParoi.Droite,
                                        actionSurchargeCaquotPhasage.NiveauApplication,
                                        new Data("DistanceEcran", 0),
                                        new Data("LargeurApplication", ctx.LargeurZoneDessin / 2),
                                        actionSurchargeCaquotPhasage.ValeurSurcharge));
                            }
                            break;

                        // 3D Caquot surcharges must have screen number 0 or the current wall, and
                        // they keep the SurchargeCaquot3D type. Unlike the other two Caquot forms,
                        // the x-bound loop in GetArea does include them, using the half drawing
                        // width set here.
                        case EnumActions.SurchargeCaquot3D:
                            if (actionsSurchargeCaquot3D.Contains(act))
                            {
                                var actionSurchargeCquot3D = (ActionSurchargeCaquot3D)act;
                                if ((actionSurchargeCquot3D.NumeroEcran == 0 || actionSurchargeCquot3D.NumeroEcran == ActiveProject.CurrentWall) && actionSurchargeCquot3D.CoteApplication == EnumCoteParoi.Gauche & peutAfficherGauche)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(act.TypeAction,
                                        EnumCoteParoi.Gauche,
                                            actionSurchargeCquot3D.NiveauApplication,
                                            new Data("DistanceEcran", 0),
                                            new Data("LargeurApplication", ctx.LargeurZoneDessin / 2),
                                            actionSurchargeCquot3D.ValeurSurcharge));

                                if ((actionSurchargeCquot3D.NumeroEcran == 0 || actionSurchargeCquot3D.NumeroEcran == ActiveProject.CurrentWall) && actionSurchargeCquot3D.CoteApplication == EnumCoteParoi.Droite & peutAfficherDroite)
                                    ctx._ActionsSurchargeToDraw.Add(new ActionSurchargeToDraw(act.TypeAction,
                                        EnumCoteParoi.Droite,
                                        actionSurchargeCquot3D.NiveauApplication,
                                            new Data("DistanceEcran", 0),
                                            new Data("LargeurApplication", ctx.LargeurZoneDessin / 2),
                                            actionSurchargeCquot3D.ValeurSurcharge));
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Collects everything drawn as a slab: 2D bottom slabs as they are, plus a synthetic
        /// ActionDalle for each 3D slab and each Radier3D action. The list is assigned to ctx
        /// before it is filled, so ctx sees every addition.
        /// </summary>
        private void InitActionDalleToDraw(DonneesProjet donneesProjet, Phase selectedPhase)
        {
            var actionsDalleFond = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.ActionDalleFond, selectedPhase);
            var actionsDalles3D = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Dalle3D, selectedPhase);

            var pourradierModels = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Radier3D, selectedPhase);

            var actionsDallesToDraw = new List<KReaAction>();
            ctx._ActionsDallesToDraw = actionsDallesToDraw;

            foreach (var item in actionsDalleFond)
            {
                actionsDallesToDraw.Add(item);
            }

            foreach (var item in actionsDalles3D)
            {
                // Ajout des dalles 3D qui font référence à la ref écran puisqu'on dessine en vue de face
                var dalle3D = (ActionDalle3D)item;

                // Synthetic slabs go on the right side for screen 1 and on the left for any other
                // screen.
                var coteApplication = ctx.Ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? EnumCoteParoi.Droite : EnumCoteParoi.Gauche;

                // Construction d'une action Dalle ref qui sera dessinée
                var dalleRef = new ActionDalle(dalle3D.ParentPhase) { TypeActivation = EnumActiverDesactiver.Activer, CoteApplication = coteApplication };
                // The synthetic slab copies the base level, and the Young modulus becomes its
                // surface stiffness.
                dalleRef.NiveauBaseDalle.CopyFrom(dalle3D.NiveauBaseDalle);
                // Top level is base plus thickness: a base of 2.0 and a thickness of 0.5 give zs =
                // 2.5. A missing thickness gives a slab of zero height at its base.
                var niveauSupDalleRef = new Data("zs", dalle3D.NiveauBaseDalle.Value + (dalle3D.Epaisseur?.Value ?? 0));
                dalleRef.NiveauSuperieur.CopyFrom(niveauSupDalleRef);
                dalleRef.RaideurSurfacique.CopyFrom(dalle3D.ModuleYoung);
                actionsDallesToDraw.Add(dalleRef);
            }

            // Radier3D actions are converted the same way as 3D slabs, with the same side rule and
            // the same base-plus-thickness top.
            foreach (var item in pourradierModels)
            {
                // Ajout des Pourradiers 3D qui font référence à la ref écran puisqu'on dessine en vue de face
                var radier3D = (ActionRadier3D)item;

                var coteApplication = ctx.Ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? EnumCoteParoi.Droite : EnumCoteParoi.Gauche;

                // Construction d'une action Dalle ref qui sera dessinée
                var dalleRef = new ActionDalle(radier3D.ParentPhase) { TypeActivation = EnumActiverDesactiver.Activer, CoteApplication = coteApplication };

                dalleRef.NiveauBaseDalle.CopyFrom(radier3D.NiveauBaseDalle);
                var niveauSupDalleRef = new Data("zs", radier3D.NiveauBaseDalle.Value + (radier3D.Epaisseur?.Value ?? 0));

                dalleRef.NiveauSuperieur.CopyFrom(niveauSupDalleRef);
                dalleRef.RaideurSurfacique.CopyFrom(radier3D.ModuleYoung);

                actionsDallesToDraw.Add(dalleRef);
            }
        }

        /// <summary>
        /// Wraps each risberme action in an ActionRisbermeToDraw with its phase, identifier, base
        /// level, side, and foot and top widths. No wall filtering is done here.
        /// </summary>
        private void InitRisbermeToDraw(DonneesProjet donneesProjet, Phase selectedPhase)
        {
            var actionsRisberme = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Risberme, selectedPhase);

            //INITIALISER les risbermes
            ctx._ActionsRisbermeToDraw = new List<ActionRisbermeToDraw>();
            foreach (var actionRisberme in actionsRisberme)
            {
                var risberme = (ActionRisberme)actionRisberme;
                ctx._ActionsRisbermeToDraw.Add(new ActionRisbermeToDraw(risberme.ParentPhase,
                        risberme.Identifiant,
                        risberme.NiveauBaseRisberme,
                        risberme.CoteApplication,
                        risberme.LargeurPied,
                        risberme.LargeurToit));
            }
        }

        /// <summary>
        /// Builds one list of anchor links from 2D AncrageLiaison actions and 3D TirantLiaison3D
        /// actions, so the renderer handles both through the same type.
        /// </summary>
        private void InitAncrageLiaisonToDraw(DonneesProjet donneesProjet, Phase selectedPhase)
        {
            var actionsTirantLiaison = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.TirantLiaison3D, selectedPhase);
            var actionsAncrageLiaison = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.AncrageLiaison, selectedPhase);

            //INITIALISER les AncragesLiaison (Actions 2D)
            ctx._ActionsAncrageLiaisonToDraw = new List<ActionAncrageLiaisonToDraw>();
            foreach (var actionAncrageLiaison in actionsAncrageLiaison)
            {
                var ancrageLiaison = (ActionAncrageLiaison)actionAncrageLiaison;
                ctx._ActionsAncrageLiaisonToDraw.Add(new ActionAncrageLiaisonToDraw(ancrageLiaison.ParentPhase,
                        ancrageLiaison.TypeLiaison,
                        ancrageLiaison.NiveauAncrageEcran1,
                        ancrageLiaison.NiveauAncrageEcran2,
                        ancrageLiaison.Raideur,
                        ancrageLiaison.Longueur,
                        ancrageLiaison.Precontrainte));
            }

            //INITIALISER les Tirant-Liaison (Actions 3D)
            foreach (var actionTirantLiaison in actionsTirantLiaison)
            {
                // A 3D tie-link is kept only when at least one of its nodes lies on the current
                // wall; otherwise it is skipped.
                var tirantLiaison = (ActionTirantLiaison3D)actionTirantLiaison;

                //Déterminer si le tirant-liaison est rattaché à l'écran de l'écran en cours
                //Dans ce cas l'afficher sinon on zappe
                if (KReaBusinessLibrary.Project.ActiveProject.CurrentWall != tirantLiaison.Noeud1.NumeroEcran && KReaBusinessLibrary.Project.ActiveProject.CurrentWall != tirantLiaison.Noeud2.NumeroEcran)
                    continue;

                //Cherche coordonnées des noeuds
                var deltaX = (tirantLiaison.Noeud2.AbscissePoint?.Value ?? 0) - (tirantLiaison.Noeud1.AbscissePoint?.Value ?? 0);
                var deltaZ = (tirantLiaison.Noeud2.LevelPoint?.Value ?? 0) - (tirantLiaison.Noeud1.LevelPoint?.Value ?? 0);

                // Length is the straight distance between the nodes in the abscissa/level plane,
                // with missing coordinates counting as 0. Nodes at (0, 0) and (3, -4) give L = 5.
                var longueur = new Data("L", Math.Sqrt(deltaX * deltaX + deltaZ * deltaZ));
                // The prestress is shown only when the action asks to modify it; otherwise a zero
                // force value is used. The link type is fixed at 0, and the two node levels fill
                // the two screen anchor-level slots.
                var precontrainte = tirantLiaison.ModifierPrecontrainte ? tirantLiaison.Precontrainte : new Data("p0", 0, EnumDataType.POWER);
                ctx._ActionsAncrageLiaisonToDraw.Add(new ActionAncrageLiaisonToDraw(tirantLiaison.ParentPhase,
                        0,
                        tirantLiaison.Noeud1.LevelPoint,
                        tirantLiaison.Noeud2.LevelPoint,
                        tirantLiaison.RaideurK,
                        longueur,
                        precontrainte
                        ));
            }
        }

        /// <summary>
        /// Merges 2D trapezoidal loads and 3D surface loads into one list with top and bottom
        /// levels, top and bottom values, and angle. The values are scaled later by
        /// PonderationValeursChargesTrapezoidalesToDraw.
        /// </summary>
        private void InitChargesTrapezoidalesToDraw(DonneesProjet donneesProjet, Phase selectedPhase)
        {
            var actionsChargeTrapezoidales = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.ChargesTrapezoidales, selectedPhase);
            // The 3D query is called with extra options and the current wall number, so surface
            // loads are filtered by wall inside ActionHelper rather than in this loop.
            var actionsChargeSurfacique3D = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.ChargeSurfacique3D, selectedPhase, true, false, true, null, false, ActiveProject.CurrentWall);

            //INITIALISER les Charges Trapezoidales
            ctx._ActionsChargeTrapezoidaleToDraw = new List<ActionChargeTrapezoidaleToDraw>();
            foreach (var actionChargeTrapezoidale in actionsChargeTrapezoidales)
            {
                var chargeTrapezoidale = (ActionChargeTrapezoidale)actionChargeTrapezoidale;
                ctx._ActionsChargeTrapezoidaleToDraw.Add(new ActionChargeTrapezoidaleToDraw(chargeTrapezoidale.ParentPhase,
                        chargeTrapezoidale.NiveauHautTrapeze,
                        chargeTrapezoidale.NiveauBasTrapeze,
                        chargeTrapezoidale.ValeurChargeZt,
                        chargeTrapezoidale.ValeurChargeZb,
                        chargeTrapezoidale.Angle));
            }
            foreach (var item in actionsChargeSurfacique3D)
            {
                var chargeTrapezoidale = (ChargeSurfacique3D)item;
                ctx._ActionsChargeTrapezoidaleToDraw.Add(new ActionChargeTrapezoidaleToDraw(chargeTrapezoidale.ParentPhase,
                            chargeTrapezoidale.NiveauHautTrapeze,
                            chargeTrapezoidale.NiveauBasTrapeze,
                            chargeTrapezoidale.ValeurChargeZt,
                            chargeTrapezoidale.ValeurChargeZb,
                            chargeTrapezoidale.Angle));
            }
        }

        /// <summary>
        /// Builds the force list. 2D ForceLineaire actions are wrapped directly. 3D point forces
        /// are projected into the plane of the current wall to get a drawable magnitude and angle.
        /// </summary>
        private void InitForceLineaireToDraw(DonneesProjet donneesProjet, Phase selectedPhase)
        {
            var actionsForceLineaire = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.ForcePonctuelle3D, selectedPhase);
            var actionsForceLineaire2D = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.ForceLineaire, selectedPhase);

            //INITIALISER les Forces Ponctuelles
            ctx._ActionsForceLineaireToDraw = new List<ActionForceLineaireToDraw>();
            foreach (var item in actionsForceLineaire2D)
            {
                if (!actionsForceLineaire2D.Contains(item))
                    break;
                var actionForceLineaire2D = (ActionForceLineaire)item;
                ctx._ActionsForceLineaireToDraw.Add(new ActionForceLineaireToDraw(actionForceLineaire2D.ParentPhase,
                        actionForceLineaire2D.NiveauApplication,
                        actionForceLineaire2D.Angle,
                        actionForceLineaire2D.ValeurEffort));
            }

            foreach (var item in actionsForceLineaire)
            {
                var forcePonctuelle3D = (ActionForcePonctuelle3D)item;
                // Only 3D forces whose node lies on the current wall are projected; forces with a
                // missing node are skipped.
                int? noeudDessin = forcePonctuelle3D.Noeud?.NumeroEcran;
                if (noeudDessin == KReaBusinessLibrary.Project.ActiveProject.CurrentWall && noeudDessin != null)
                {
                    // Missing force components count as zero.
                    var FX = forcePonctuelle3D.ValeurForceX?.Value ?? 0;
                    var FY = forcePonctuelle3D.ValeurForceY?.Value ?? 0;
                    var FZ = forcePonctuelle3D.ValeurForceZ?.Value ?? 0;

                    // The wall is looked up in the 3D structure by the node's wall number. Its two
                    // end nodes, in chart-control coordinates, give the wall direction.
                    var walls = Structure3DHelper.GetStructureWalls(donneesProjet.ParentProject.Structure3D);
                    var wall = walls.FindFirst(w => w.Number == forcePonctuelle3D.Noeud.NumeroEcran);

                    var x1_cc = wall.Node1.X.ValueForChartControl;
                    var y1_cc = wall.Node1.Y.ValueForChartControl;
                    var x2_cc = wall.Node2.X.ValueForChartControl;
                    var y2_cc = wall.Node2.Y.ValueForChartControl;

                    var dx_cc = x2_cc - x1_cc;
                    var dy_cc = y2_cc - y1_cc;
                    var len_cc = Math.Sqrt(dx_cc * dx_cc + dy_cc * dy_cc);

                    // A wall shorter than 0.01 gives no direction. The method returns at once, so
                    // no further 3D forces are added in this call.
                    if (len_cc < 1e-2) return;

                    // (ux, uy) is the unit vector along the wall, nx = -uy, and lateral = -(FY·ux
                    // + FX·nx). For a wall along x (ux 1, uy 0), lateral is -FY. FY = -10 with FZ
                    // = 0 gives magnitude 10 and angle atan2(0, 10) = 0°. FZ = 10 with no lateral
                    // part gives atan2(-10, 0) = -90°.
                    var ux = dx_cc / len_cc;
                    var uy = dy_cc / len_cc;
                    var nx = -uy;
                    var lateral = -(FY * ux + FX * nx);
                    var vertical = FZ;

                    var F_drawing = Math.Sqrt(lateral * lateral + vertical * vertical);
                    var angleRad = Math.Atan2(-vertical, lateral);
                    var angleDeg = Tools.RadiansToDegrees(angleRad);
                    // The node level is the application level, with 0 as the fallback when it is
                    // missing. The angle and magnitude are wrapped as degree and force Data.
                    var niveauForceCentre = forcePonctuelle3D.Noeud?.LevelPoint ?? new Data("Z", 0);
                    var angleData = new Data("Angle", angleDeg, EnumDataType.DEGREE);
                    var forceData = new Data("F", F_drawing, EnumDataType.POWER);

                    ctx._ActionsForceLineaireToDraw.Add(new ActionForceLineaireToDraw(forcePonctuelle3D.ParentPhase,
                        niveauForceCentre,
                        angleData,
                        forceData));
                }
            }
        }

        /// <summary>
        /// Builds the strut list. 2D struts keep their own side, stiffness, prestress and angle; 3D
        /// beams and 3D struts are added only when attached to the current wall.
        /// </summary>
        private void InitButonToDraw(DonneesProjet donneesProjet, Phase selectedPhase)
        {
            var actionsButon2D = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Buton, selectedPhase);
            var actionsPoutre = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Poutre3D, selectedPhase);
            var actionsButon =
                ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Buton3D, selectedPhase);

            //INITIALISER les Butons
            ctx._ActionsButonToDraw = new List<ActionButonToDraw>();
            //INITIALISER les Butons (Actions 2D)
            foreach (var actionButon in actionsButon2D)
            {
                var butonPlat = (ActionButon)actionButon;
                ctx._ActionsButonToDraw.Add(new ActionButonToDraw(butonPlat.ParentPhase,
                        butonPlat.NiveauApplication,
                        butonPlat.CoteApplication,
                        butonPlat.Raideur,
                        butonPlat.Precontrainte,
                        butonPlat.Angle));
            }

            //INITIALISER les Butons (Actions 3D)
            foreach (var actionButon in actionsPoutre)
            {
                var butonPoutre = (ActionPoutre3D)actionButon;

                //Déterminer si la poutre est rattachée à l'écran existant, dans ce cas elle doit lui être affichée parallèle
                if (KReaBusinessLibrary.Project.ActiveProject.CurrentWall == butonPoutre.Noeud1.NumeroEcran || KReaBusinessLibrary.Project.ActiveProject.CurrentWall == butonPoutre.Noeud2.NumeroEcran)
                {
                    // A 3D beam is drawn at the level of the node on the current wall, with Noeud1
                    // taking priority when both qualify. It is always placed on the Gauche side,
                    // with its Young modulus passed as the stiffness.
                    var level = KReaBusinessLibrary.Project.ActiveProject.CurrentWall == butonPoutre.Noeud1.NumeroEcran ? butonPoutre.Noeud1.LevelPoint : butonPoutre.Noeud2.LevelPoint;
                    ctx._ActionsButonToDraw.Add(new ActionButonToDraw(butonPoutre.ParentPhase,
                        level,
                        EnumCoteParoi.Gauche,
                        butonPoutre.ModuleYoung
                        ));
                }
            }

            //INITIALISER les Butons (Actions 3D)
            foreach (var actionButon in actionsButon)
            {
                var butonPoutre = (ActionButon3D)actionButon;

                //Déterminer si la poutre est rattachée à l'écran existant, dans ce cas elle doit lui être affichée parallèle
                if (KReaBusinessLibrary.Project.ActiveProject.CurrentWall == butonPoutre.Noeud1.NumeroEcran || KReaBusinessLibrary.Project.ActiveProject.CurrentWall == butonPoutre.Noeud2.NumeroEcran)
                {
                    // 3D struts follow the same level and side rule but pass their axial rigidity.
                    var level = KReaBusinessLibrary.Project.ActiveProject.CurrentWall == butonPoutre.Noeud1.NumeroEcran ? butonPoutre.Noeud1.LevelPoint : butonPoutre.Noeud2.LevelPoint;
                    ctx._ActionsButonToDraw.Add(new ActionButonToDraw(butonPoutre.ParentPhase,
                        level,
                        EnumCoteParoi.Gauche,
                        butonPoutre.RigiditeAxiale
                        ));
                }
            }
        }

        /// <summary>
        /// Builds the anchor list from 2D Tirant and 3D sealed anchors. A 3D anchor is hidden only
        /// when a wall other than 0 is current and its node lies on a different wall; with wall 0
        /// current, or with no node, it is drawn. Each kept action is read as an ActionTirant for
        /// level, side, stiffness, prestress, angle, free and sealed lengths, and activation.
        /// </summary>
        private void InitTirantToDraw(DonneesProjet donneesProjet, Phase selectedPhase)
        {
            var actionsTirant = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Tirant, selectedPhase);
            actionsTirant.AddRange(ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.TirantScelle3D, selectedPhase));

            //INITIALISER les Tirants
            ctx._ActionsTirantToDraw = new List<ActionTirantToDraw>();
            foreach (var actionTirant in actionsTirant)
            {
                var drawTirant = true;
                if (actionTirant.TypeAction == EnumActions.TirantScelle3D)
                {
                    if (actionTirant is ActionTirantScelle3D tirant3D)
                    {
                        if (KReaBusinessLibrary.Project.ActiveProject.CurrentWall != 0)
                        {
                            if (tirant3D.Noeud != null && tirant3D.Noeud.NumeroEcran != KReaBusinessLibrary.Project.ActiveProject.CurrentWall)
                            {
                                drawTirant = false;
                            }
                        }
                    }
                }
                if (drawTirant)
                {
                    var tirant = (ActionTirant)actionTirant;
                    ctx._ActionsTirantToDraw.Add(new ActionTirantToDraw(tirant.ParentPhase,
                        tirant.NiveauApplication,
                        tirant.CoteApplication,
                        tirant.Raideur,
                        tirant.Precontrainte,
                        tirant.Angle,
                        tirant.LongueurUtile,
                        tirant.LongueurScellement,
                        tirant.TypeActivation));
                }
            }
        }

        /// <summary>
        /// Calcul des valeurs Min et Max de surcharges a dessiner
        /// </summary>
        private void CalculMinMaxSurchargesProjet(DonneesProjet donneesProjet, bool resetValues)
        {
            //CHERCHE les valeurs de surchages min/max
            if (resetValues)
                _ValeurSurchargeMin = new Data();
            // Scans every phase and action of the project, not only those up to the selected
            // phase. It keeps the smallest and largest non-zero absolute surcharge value across
            // six surcharge types. With resetValues false, the previous extrema are extended
            // instead of restarted.
            if (resetValues)
                _ValeurSurchargeMax = new Data();
            var ordinatesOrderedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy();
            foreach (var phase in ordinatesOrderedPhase)
            {
                foreach (var act in phase.Actions)
                {
                    // valSurchage stays a fresh Data for any other action type; the void and zero
                    // checks below then skip it.
                    var valSurchage = new Data();

                    switch (act.TypeAction)
                    {
                        case EnumActions.SurchargeCaquot:
                            var actionSurchargeCaquot = (ActionSurchargeCaquot)act;
                            // Only the absolute value counts, so a surcharge of -30 is treated as
                            // 30.
                            if (actionSurchargeCaquot.ValeurSurcharge.Value != 0) valSurchage.Value = Math.Abs(actionSurchargeCaquot.ValeurSurcharge.Value);
                            break;

                        case EnumActions.SurchargeCaquotPhasage:
                            var actionSurchargeCaquotPhasage = (ActionSurchargeCaquotPhasage)act;
                            if (actionSurchargeCaquotPhasage.ValeurSurcharge.Value != 0) valSurchage.Value = Math.Abs(actionSurchargeCaquotPhasage.ValeurSurcharge.Value);
                            break;

                        case EnumActions.SurchargeBoussinesq:
                            var actionSurchargeWhito = (ActionSurchargeBoussinesq)act;
                            if (actionSurchargeWhito.ValeurSurcharge.Value != 0) valSurchage.Value = Math.Abs(actionSurchargeWhito.ValeurSurcharge.Value);
                            break;

                        case EnumActions.SurchargeGraux:
                            var actionSurchargeGraux = (ActionSurchargeGraux)act;
                            if (actionSurchargeGraux.ValeurSurcharge.Value != 0) valSurchage.Value = Math.Abs(actionSurchargeGraux.ValeurSurcharge.Value);
                            break;

                        case EnumActions.SurchargeCaquot3D:
                            var actionSurchargeCaquot3D = (ActionSurchargeCaquot3D)act;
                            if (actionSurchargeCaquot3D.ValeurSurcharge.Value != 0) valSurchage.Value = Math.Abs(actionSurchargeCaquot3D.ValeurSurcharge.Value);
                            break;

                        case EnumActions.SurchargeBoussinesq3D:
                            var actionSurchargeWhito3D = (ActionSurchargeBoussinesq3D)act;
                            if (actionSurchargeWhito3D.ValeurSurcharge.Value != 0) valSurchage.Value = Math.Abs(actionSurchargeWhito3D.ValeurSurcharge.Value);
                            break;
                    }

                    //Alimentation des Min/max de la surcharge
                    if (DataHelper.IsNullOrVoid(valSurchage))
                        continue;

                    if (valSurchage.Value == 0)
                        continue;

                    if (valSurchage.Value > _ValeurSurchargeMax.Value) _ValeurSurchargeMax.Value = valSurchage.Value;
                    // A void minimum is replaced by the first value met. Values 10, 30 and 20 give
                    // min 10 and max 30. A single surcharge of 20 gives min = max = 20, which the
                    // final check turns into min 0, so the scale runs from 0 to 20.
                    if (DataHelper.IsNullOrVoid(_ValeurSurchargeMin) || valSurchage.Value < _ValeurSurchargeMin.Value) _ValeurSurchargeMin.Value = valSurchage.Value;
                }
            }

            //Cas ou il n'ya eu aucune surcharge
            if (_ValeurSurchargeMin.Value == _ValeurSurchargeMax.Value)
                _ValeurSurchargeMin.Value = 0;
        }

        /// <summary>
        /// Pondère les valeurs des surcharges a dessiner min/max
        /// </summary>
        private void PonderationValeursSurchargesToDraw()
        {
            // Maps each surcharge magnitude linearly from the project range [_ValeurSurchargeMin,
            // _ValeurSurchargeMax] onto a drawn height between 5% and 9.9% of the drawing height.
            // It reads ValeurSurchargeToDisplay and writes the result into ValeurSurcharge. It
            // depends on CalculMinMaxSurchargesProjet having run, and GetArea calls it before
            // adding drawn heights to the y bounds.
            if (ctx._ActionsSurchargeToDraw != null && ctx._ActionsSurchargeToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsSurchargeToDraw.Count; i++)
                {
                    var currAction = ctx._ActionsSurchargeToDraw[i];

                    //Ponderer les valeurs a dessiner
                    var valSurcMesure = currAction.ValeurSurchargeToDisplay.Value;
                    valSurcMesure = Math.Abs(valSurcMesure);
                    // Zero surcharges keep their value, so only non-zero ones reach the division
                    // below.
                    if (currAction.ValeurSurcharge.Value != 0)
                    {
                        var coefPonderation = (ValeurSurchargeMaxValue - ValeurSurchargeMinValue) / (_ValeurSurchargeMax.Value - _ValeurSurchargeMin.Value);
                        // Example with a drawing height of 500 (heights 25 to 49.5) and a range of
                        // 0 to 20: a surcharge of 10 gives 10 × 24.5 / 20 + 25 = 37.25, and 20
                        // gives 49.5.
                        var valeurPonderee = (valSurcMesure - _ValeurSurchargeMin.Value) * coefPonderation + ValeurSurchargeMinValue;
                        currAction.ValeurSurcharge = new Data(currAction.ValeurSurcharge.Name, valeurPonderee, currAction.ValeurSurcharge.DataTypeName, false);
                    }
                }
        }

        /// <summary>
        /// Cherche la largeur max des surcharges a dessiner
        /// </summary>
        private void ChercheMaxLargeursSurchargesToDraw(bool resetValue)
        {
            // Finds the widest reach of side-bound surcharges, measured as distance to the wall
            // plus applied width in project units; the three Caquot types are skipped. The shared
            // maximum restarts only when resetValue is true, so otherwise a previous screen's
            // widest value still counts.
            if (resetValue)
                _LargeurSurchargeMax = new Data();
            if (ctx._ActionsSurchargeToDraw != null && ctx._ActionsSurchargeToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsSurchargeToDraw.Count; i++)
                {
                    var currAction = ctx._ActionsSurchargeToDraw[i];
                    if (currAction.TypeAction != EnumActions.SurchargeCaquot &&
                        currAction.TypeAction != EnumActions.SurchargeCaquot3D &&
                        currAction.TypeAction != EnumActions.SurchargeCaquotPhasage)
                    {
                        var distance = DataHelper.IsNullOrVoid(currAction.DistanceEcran) ? 0 : currAction.DistanceEcran.Value;
                        // A void distance or width counts as 0. Distance 5 and width 10 give a
                        // reach of 15.
                        var largeur = (DataHelper.IsNullOrVoid(currAction.LargeurApplication) ? 0 : currAction.LargeurApplication.Value) + distance;
                        if (largeur > _LargeurSurchargeMax.Value) _LargeurSurchargeMax.Value = largeur;
                    }
                }
        }

        /// <summary>
        /// Rescales the distance and width of each non-Caquot surcharge into drawing units, so that
        /// a reach equal to _LargeurSurchargeMax covers 40% of the drawing width. GetArea calls it
        /// last, after merging that maximum with the anchor and risberme maxima, so all three share
        /// one horizontal scale.
        /// </summary>
        private void PonderationLargeursSurchargesToDraw()
        {
            for (var i = 0; i < ctx._ActionsSurchargeToDraw.Count; i++)
            {
                var currAction = ctx._ActionsSurchargeToDraw[i];
                if (currAction.TypeAction != EnumActions.SurchargeCaquot &&
                    currAction.TypeAction != EnumActions.SurchargeCaquot3D &&
                    currAction.TypeAction != EnumActions.SurchargeCaquotPhasage)
                {
                    //Ponderer les valeurs a dessiner
                    var distance = !DataHelper.IsNullOrVoid(currAction.DistanceEcran) && currAction.DistanceEcran.Value != 0 ? currAction.DistanceEcran.Value : 0;
                    var largeur = !DataHelper.IsNullOrVoid(currAction.LargeurApplication) && currAction.LargeurApplication.Value != 0 ? currAction.LargeurApplication.Value : 0;
                    // Example: drawing width 400 and maximum 15 give a coefficient of 400 / 15 ×
                    // 0.4 ≈ 10.67. Distance 5 and width 10 become about 53.3 and 106.7, together
                    // 160, which is 40% of 400.
                    var coefPonderation = ctx.LargeurZoneDessin / _LargeurSurchargeMax.Value * 0.4f;
                    var valeurPondereeLargeur = largeur * coefPonderation;
                    var valeurPondereeDistance = distance * coefPonderation;
                    currAction.DistanceEcran = new Data(currAction.DistanceEcran.Name, valeurPondereeDistance, currAction.DistanceEcran.DataTypeName, false);
                    currAction.LargeurApplication = new Data(currAction.LargeurApplication.Name, valeurPondereeLargeur, currAction.LargeurApplication.DataTypeName, false);
                }
            }
        }

        /// <summary>
        /// Scales the top and bottom values of every trapezoidal load into drawing widths. The
        /// largest absolute value becomes a quarter of the drawing width, and any non-zero value is
        /// raised to at least 1/60 of it. The maximum is kept across calls unless resetValues is
        /// true.
        /// </summary>
        private void PonderationValeursChargesTrapezoidalesToDraw(bool resetValues)
        {
            if (resetValues)
                _ChargeTrapezoidaleMax = new Data();
            if (ctx._ActionsChargeTrapezoidaleToDraw != null && ctx._ActionsChargeTrapezoidaleToDraw.Count > 0)
            {
                for (var i = 0; i < ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
                {
                    var currAction = ctx._ActionsChargeTrapezoidaleToDraw[i];
                    if (!DataHelper.IsNullOrVoid(currAction.ValeurChargeZtToDisplay))
                    {
                        var valeurChargeZtMesuree = Math.Abs(currAction.ValeurChargeZtToDisplay.Value);
                        if (valeurChargeZtMesuree > _ChargeTrapezoidaleMax.Value) _ChargeTrapezoidaleMax.Value = valeurChargeZtMesuree;
                    }

                    if (!DataHelper.IsNullOrVoid(currAction.ValeurChargeZbToDisplay))
                    {
                        var valeurChargeZbMesuree = Math.Abs(currAction.ValeurChargeZbToDisplay.Value);
                        if (valeurChargeZbMesuree > _ChargeTrapezoidaleMax.Value) _ChargeTrapezoidaleMax.Value = valeurChargeZbMesuree;
                    }
                }

                for (var i = 0; i < ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
                {
                    var currAction = ctx._ActionsChargeTrapezoidaleToDraw[i];

                    //Ponderer les valeurs a dessiner
                    var coefPonderation = _ChargeTrapezoidaleMax.Value == 0 ? 0f : ctx.LargeurZoneDessin / _ChargeTrapezoidaleMax.Value * CoeffLargeurChargeTrapezoidaleMax;
                    var valeurChargeZtMesuree = Math.Abs(currAction.ValeurChargeZtToDisplay.Value);
                    var valeurChargeZbMesuree = Math.Abs(currAction.ValeurChargeZbToDisplay.Value);
                    var isNullValeurChargeZtMesuree = valeurChargeZtMesuree == 0;
                    var isNullValeurChargeZbMesuree = valeurChargeZbMesuree == 0;

                    // The load stays flat at zero only when both ends are zero. If just one end is
                    // zero, the branch below still gives that end the 1/60 floor.
                    if (isNullValeurChargeZtMesuree && isNullValeurChargeZbMesuree)
                    {
                        // Les valeurs de charges = 0
                        var valeurChargeZtPonderee = 0f;
                        var valeurChargeZbPonderee = 0f;
                        currAction.ValeurChargeZt = new Data(currAction.ValeurChargeZt.Name, valeurChargeZtPonderee, currAction.ValeurChargeZt.DataTypeName, false);
                        currAction.ValeurChargeZb = new Data(currAction.ValeurChargeZb.Name, valeurChargeZbPonderee, currAction.ValeurChargeZb.DataTypeName, false);
                    }
                    else
                    {
                        // Les valeurs de charges sont non nulles
                        // => la valeur ponderee ne descend pas sous la largeur minimale
                        var valeurChargeZtPonderee = Math.Max(valeurChargeZtMesuree * coefPonderation, ctx.LargeurZoneDessin * CoeffLargeurChargeTrapezoidaleMin);
                        var valeurChargeZbPonderee = Math.Max(valeurChargeZbMesuree * coefPonderation, ctx.LargeurZoneDessin * CoeffLargeurChargeTrapezoidaleMin);
                        currAction.ValeurChargeZt = new Data(currAction.ValeurChargeZt.Name, valeurChargeZtPonderee, currAction.ValeurChargeZt.DataTypeName, false);
                        currAction.ValeurChargeZb = new Data(currAction.ValeurChargeZb.Name, valeurChargeZbPonderee, currAction.ValeurChargeZb.DataTypeName, false);
                    }
                }
            }
        }

        /// <summary>
        /// Scales force magnitudes into drawing lengths. The reference length is the smaller of the
        /// current y range and the drawing width. The largest force maps to half of it, and any
        /// non-zero force is raised to at least a sixth of it. It reads ctx._yMin and _yMax, so
        /// GetArea must have set the vertical bounds first.
        /// </summary>
        private void PonderationEffortsForcesLineairesToDraw(bool resetValues)
        {
            if (resetValues)
                _ValeurEffortMax = new Data();
            if (ctx._ActionsForceLineaireToDraw != null && ctx._ActionsForceLineaireToDraw.Count > 0)
            {
                for (var i = 0; i < ctx._ActionsForceLineaireToDraw.Count; i++)
                {
                    var currAction = ctx._ActionsForceLineaireToDraw[i];
                    if (!DataHelper.IsNullOrVoid(currAction.ValeurEffortToDisplay))
                        if (Math.Abs(currAction.ValeurEffortToDisplay.Value) > _ValeurEffortMax.Value) _ValeurEffortMax.Value = Math.Abs(currAction.ValeurEffortToDisplay.Value);
                }

                var yValueCoeff = Math.Abs(ctx._yMax - ctx._yMin);
                for (var i = 0; i < ctx._ActionsForceLineaireToDraw.Count; i++)
                {
                    var currAction = ctx._ActionsForceLineaireToDraw[i];

                    // Example: y range 30 and drawing width 400 give a reference of 30. With a
                    // largest force of 100 the coefficient is 30 / 100 × 0.5 = 0.15, so 100
                    // becomes 15. A force of 10 would be 1.5 but is raised to 30 / 6 = 5. Zero
                    // forces stay zero.
                    var coefPonderation = _ValeurEffortMax.Value == 0 ? 0f : Math.Min(yValueCoeff, ctx.LargeurZoneDessin) / _ValeurEffortMax.Value * CoeffValeurEffortMax;
                    var valeurEffortMesuree = Math.Abs(currAction.ValeurEffortToDisplay.Value);
                    var valeurEffortPonderee = valeurEffortMesuree == 0 ? 0 : Math.Max(valeurEffortMesuree * coefPonderation, Math.Min(yValueCoeff, ctx.LargeurZoneDessin) * CoeffValeurEffortMin);
                    currAction.ValeurEffort = new Data(currAction.ValeurEffort.Name, valeurEffortPonderee, currAction.ValeurEffort.DataTypeName, false);
                }
            }
        }

        /// <summary>
        /// Finds the widest talus/risberme among the excavations, 2D backfills and 3D backfills
        /// collected for the selected phase whose option exists and is active, comparing both head
        /// and base distances. The result goes into ctx._LargeurRisbermeMax, which GetArea merges
        /// with the surcharge and anchor maxima.
        /// </summary>
        private void CalculeLargeurMaxRisbermesToDraw(DonneesProjet donneesProjet, bool resetValues)
        {
            //Cherche la Largeur max des risbermes a dessiner
            if (resetValues)
                ctx._LargeurRisbermeMax = new Data();
            var selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex];
            var actionsExcavations = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.ExcavationEau, selectedPhase);
            if (actionsExcavations.Count > 0)
            {
                // Actions with no option, or an inactive one, are removed before any distance is
                // compared.
                actionsExcavations.RemoveAll(n => ((ActionExcavationEau)n).optionTalusRisberme == null || !((ActionExcavationEau)n).optionTalusRisberme.IsActif);
                if (actionsExcavations.Count > 0)
                    for (var i = 0; i < actionsExcavations.Count; i++)
                    {
                        var actionExcavation = (ActionExcavationEau)actionsExcavations[i];
                        if (!DataHelper.IsNullOrVoid(actionExcavation.optionTalusRisberme.aDistanceTete))
                        {
                            var largeurRisberme = actionExcavation.optionTalusRisberme.aDistanceTete.Value;
                            if (largeurRisberme > ctx._LargeurRisbermeMax.Value) ctx._LargeurRisbermeMax.Value = largeurRisberme;
                        }

                        if (!DataHelper.IsNullOrVoid(actionExcavation.optionTalusRisberme.bDistanceBase))
                        {
                            var largeurRisberme = actionExcavation.optionTalusRisberme.bDistanceBase.Value;
                            if (largeurRisberme > ctx._LargeurRisbermeMax.Value) ctx._LargeurRisbermeMax.Value = largeurRisberme;
                        }
                    }
            }
            var actionsRemblaiements = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Remblaiement, selectedPhase);
            if (actionsRemblaiements.Count > 0)
            {
                actionsRemblaiements.RemoveAll(n => ((ActionRemblaiement)n).optionTalusRisberme == null || !((ActionRemblaiement)n).optionTalusRisberme.IsActif);
                if (actionsRemblaiements.Count > 0)
                    for (var i = 0; i < actionsRemblaiements.Count; i++)
                    {
                        var actionExcavation = (ActionRemblaiement)actionsRemblaiements[i];
                        if (!DataHelper.IsNullOrVoid(actionExcavation.optionTalusRisberme.aDistanceTete))
                        {
                            var largeurRisberme = actionExcavation.optionTalusRisberme.aDistanceTete.Value;
                            if (largeurRisberme > ctx._LargeurRisbermeMax.Value) ctx._LargeurRisbermeMax.Value = largeurRisberme;
                        }

                        if (!DataHelper.IsNullOrVoid(actionExcavation.optionTalusRisberme.bDistanceBase))
                        {
                            var largeurRisberme = actionExcavation.optionTalusRisberme.bDistanceBase.Value;
                            if (largeurRisberme > ctx._LargeurRisbermeMax.Value) ctx._LargeurRisbermeMax.Value = largeurRisberme;
                        }
                    }
            }
                // 3D backfills are handled exactly like 2D ones.
                var actionsRemblaiement3Ds = ActionHelper.GetActionsFromInitialPhaseToPhase(donneesProjet.Phasage, EnumActions.Remblaiement3D, selectedPhase);
                if (actionsRemblaiement3Ds.Count > 0)
                {
                    actionsRemblaiement3Ds.RemoveAll(n => ((ActionRemblaiement3D)n).optionTalusRisberme == null || !((ActionRemblaiement3D)n).optionTalusRisberme.IsActif);
                    if (actionsRemblaiement3Ds.Count > 0)
                        for (var i = 0; i < actionsRemblaiement3Ds.Count; i++)
                        {
                            var actionExcavation = (ActionRemblaiement3D)actionsRemblaiement3Ds[i];
                            if (!DataHelper.IsNullOrVoid(actionExcavation.optionTalusRisberme.aDistanceTete))
                            {
                                var largeurRisberme = actionExcavation.optionTalusRisberme.aDistanceTete.Value;
                                if (largeurRisberme > ctx._LargeurRisbermeMax.Value) ctx._LargeurRisbermeMax.Value = largeurRisberme;
                            }

                            if (!DataHelper.IsNullOrVoid(actionExcavation.optionTalusRisberme.bDistanceBase))
                            {
                                var largeurRisberme = actionExcavation.optionTalusRisberme.bDistanceBase.Value;
                                if (largeurRisberme > ctx._LargeurRisbermeMax.Value) ctx._LargeurRisbermeMax.Value = largeurRisberme;
                            }
                        }
                }
        }

        /// <summary>
        /// Cherche la Longueur max des tirants à afficher
        /// </summary>
        private void CalculeLongueurMaxTirantsToDraw(bool resetValues)
        {
            //Cherche la Longueur max des tirants à afficher
            if (resetValues)
                ctx._LargeurTirantMax = new Data();
            // Finds the longest anchor among those to draw. When anchors exist but every length is
            // void or zero, the maximum becomes 10. With no anchors, the maximum is left as it is.
            if (ctx._ActionsTirantToDraw != null && ctx._ActionsTirantToDraw.Count > 0)
            {
                foreach (var currTirant in ctx._ActionsTirantToDraw)
                    if (!DataHelper.IsNullOrVoid(currTirant.LongueurTirant) && currTirant.LongueurTirant.Value > ctx._LargeurTirantMax.Value)
                        ctx._LargeurTirantMax.Value = currTirant.LongueurTirant.Value;
                if (ctx._LargeurTirantMax.Value == 0)
                    ctx._LargeurTirantMax.Value = 10;
            }
        }

        /// <summary>
        /// Computes the drawing frame for one project. It widens ctx's y bounds to hold the wall,
        /// the soil layer tops and every level used by the queued actions. It scales surcharges,
        /// trapezoidal loads and forces into drawing units and widens the x bounds with their
        /// reach. After each horizontal contribution the x range is made symmetric about the wall
        /// at x = 0. With resetValues false, earlier bounds are only extended.
        /// </summary>
        private Area GetArea(DonneesProjet donneesProjet, bool resetValues)
        {
            var valeurMesuree = 0.0f;    //Valeur Mesurée

            // Starting from the float extremes lets the first level met become both bounds.
            // Without a reset, the previous bounds are only ever widened.
            if (resetValues)
                ctx._yMin = float.MaxValue;
            if (resetValues)
                ctx._yMax = float.MinValue;
            // Wall bottom, wall top and soil geometry are read at the last phase of the ordered
            // list, not the selected one, so this part of the frame does not depend on the
            // selected phase.
            var lastOrderedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy().Last();
            //Cherche la valeur de fond de fouille
            var wallBottom = ProjectHelper.GetWallBottomAtPhase(lastOrderedPhase, null);
            if (!DataHelper.IsNullOrVoid(wallBottom))
            {
                if (ctx._yMin > wallBottom.GetValueForDrawing()) ctx._yMin = (float)wallBottom.GetValueForDrawing();
            }

            //Cherche le NivTeteEcran
            var wallTop = ProjectHelper.GetWallTopAtPhase(lastOrderedPhase, null);
            if (!DataHelper.IsNullOrVoid(wallTop))
            {
                if (ctx._yMax < wallTop.GetValueForDrawing()) ctx._yMax = (float)wallTop.GetValueForDrawing();
            }

            //CHERCHE les valeurs de niveaux tete de couche min/max
            List<Soil> couchesSol;
            // A two-screen project gathers soil layers on both sides of both screens, so each
            // screen's frame covers the ground of both.
            if (donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                couchesSol = donneesProjet.ParentProject.DonneesProjet1.GetGeometrieSol(EnumCoteParoi.Gauche, lastOrderedPhase, true, true, true, true, false, false, true, 0);
                couchesSol.AddRange(donneesProjet.ParentProject.DonneesProjet1.GetGeometrieSol(EnumCoteParoi.Droite, lastOrderedPhase, true, true, true, true, false, false, true, 0));
                couchesSol.AddRange(donneesProjet.ParentProject.DonneesProjet2.GetGeometrieSol(EnumCoteParoi.Gauche, lastOrderedPhase, true, true, true, true, false, false, true, 0));
                couchesSol.AddRange(donneesProjet.ParentProject.DonneesProjet2.GetGeometrieSol(EnumCoteParoi.Droite, lastOrderedPhase, true, true, true, true, false, false, true, 0));
            }
            else
            {
                couchesSol = donneesProjet.GetGeometrieSol(EnumCoteParoi.Gauche, lastOrderedPhase, true, true, true, true, false, false, true, 0);
                couchesSol.AddRange(donneesProjet.GetGeometrieSol(EnumCoteParoi.Droite, lastOrderedPhase, true, true, true, true, false, false, true, 0));
            }
            // Each layer top can raise yMax or lower yMin.
            for (var i = 0; i < couchesSol.Count; i++)
            {
                var couche = couchesSol[i];

                //Determiner si c'est le couche le plus haute de la geometrie
                if (ctx._yMax < couche.NiveauToitCouche.GetValueForDrawing()) ctx._yMax = (float)couche.NiveauToitCouche.GetValueForDrawing();

                //Determiner si c'est le couche le plus basse de la geometrie
                if (!DataHelper.IsNullOrVoid(wallBottom))
                {
                    if (ctx._yMin > couche.NiveauToitCouche.GetValueForDrawing()) ctx._yMin = (float)couche.NiveauToitCouche.GetValueForDrawing();
                }
                else
                {
                    if (ctx._yMin > couche.NiveauToitCouche.GetValueForDrawing()) ctx._yMin = (float)couche.NiveauToitCouche.GetValueForDrawing();
                }
            }

            // When wall sections exist, the wall top at the last phase is checked against yMax
            // again.
            if (ctx._SectionsEcranToDraw != null && ctx._SectionsEcranToDraw.Count > 0)
            {
                //Données phases en cours
                var phaseEnCours = lastOrderedPhase;

                //Niveau de tete d'écran
                var niveauTeteEcran = new Data(ProjectHelper.GetWallTopAtPhase(phaseEnCours, null));
                if (ctx._yMax < niveauTeteEcran.GetValueForDrawing()) ctx._yMax = (float)niveauTeteEcran.GetValueForDrawing();
            }

            //CHERCHE les valeurs de NivCharge pour les charges trapezoidales
            if (ctx._ActionsChargeTrapezoidaleToDraw != null && ctx._ActionsChargeTrapezoidaleToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
                {
                    // Each action family below adds its levels to the y bounds with the same
                    // min/max test; void levels are ignored.
                    var chargeTrapeze = ctx._ActionsChargeTrapezoidaleToDraw[i];

                    if (!DataHelper.IsNullOrVoid(chargeTrapeze.NiveauBasTrapeze))
                    {
                        valeurMesuree = (float)chargeTrapeze.NiveauBasTrapeze.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                    if (!DataHelper.IsNullOrVoid(chargeTrapeze.NiveauHautTrapeze))
                    {
                        valeurMesuree = (float)chargeTrapeze.NiveauHautTrapeze.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivBase pour les Butons
            if (ctx._ActionsButonToDraw != null && ctx._ActionsButonToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsButonToDraw.Count; i++)
                {
                    var butonToDraw = ctx._ActionsButonToDraw[i];

                    if (!DataHelper.IsNullOrVoid(butonToDraw.NiveauApplication))
                    {
                        valeurMesuree = (float)butonToDraw.NiveauApplication.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivBase pour les Liernes
            if (ctx._ActionsLiernesToDraw != null && ctx._ActionsLiernesToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsLiernesToDraw.Count; i++)
                {
                    // Liernes are read through IDrawableLierne so that 2D and 3D liernes share one
                    // level property.
                    var liernesToDraw = (IDrawableLierne)ctx._ActionsLiernesToDraw[i];

                    if (!DataHelper.IsNullOrVoid(liernesToDraw.NiveauApplication))
                    {
                        valeurMesuree = (float)liernesToDraw.NiveauApplication.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivBase et NivSuperieur pour les Dalles
            if (ctx._ActionsDallesToDraw != null && ctx._ActionsDallesToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsDallesToDraw.Count; i++)
                {
                    // Every slab entry, including those built from 3D slabs and Radier3D actions,
                    // is read as an ActionDalle for its base and top levels.
                    var dalleToDraw = (ActionDalle)ctx._ActionsDallesToDraw[i];

                    if (!DataHelper.IsNullOrVoid(dalleToDraw.NiveauBaseDalle))
                    {
                        valeurMesuree = (float)dalleToDraw.NiveauBaseDalle.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                    if (!DataHelper.IsNullOrVoid(dalleToDraw.NiveauSuperieur))
                    {
                        valeurMesuree = (float)dalleToDraw.NiveauSuperieur.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NiveauSuperieur et NiveauInferieur pour les Appuis
            if (ctx._ActionsAppuisSurfaciquesToDraw != null && ctx._ActionsAppuisSurfaciquesToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsAppuisSurfaciquesToDraw.Count; i++)
                {
                    var act = (ActionAppuiSurfacique)ctx._ActionsAppuisSurfaciquesToDraw[i];

                    if (!DataHelper.IsNullOrVoid(act.NiveauSuperieur))
                    {
                        valeurMesuree = (float)act.NiveauSuperieur.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                    if (!DataHelper.IsNullOrVoid(act.NiveauInferieur))
                    {
                        valeurMesuree = (float)act.NiveauInferieur.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivBase pour les Moments
            if (ctx._ActionsMomentToDraw != null && ctx._ActionsMomentToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsMomentToDraw.Count; i++)
                {
                    var mom = (ActionMoment)ctx._ActionsMomentToDraw[i];

                    if (!DataHelper.IsNullOrVoid(mom.NiveauApplication))
                    {
                        valeurMesuree = (float)mom.NiveauApplication.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivPied pour les PoseBlindages
            if (ctx._ActionsPoseBlindageToDraw != null && ctx._ActionsPoseBlindageToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsPoseBlindageToDraw.Count; i++)
                {
                    var act = (ActionPoseBlindage)ctx._ActionsPoseBlindageToDraw[i];

                    if (!DataHelper.IsNullOrVoid(act.NiveauPiedBlindage))
                    {
                        valeurMesuree = (float)act.NiveauPiedBlindage.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivBase pour les Encastrements
            if (ctx._ActionsEncastrementToDraw != null && ctx._ActionsEncastrementToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsEncastrementToDraw.Count; i++)
                {
                    var act = (ActionEncastrement)ctx._ActionsEncastrementToDraw[i];

                    if (!DataHelper.IsNullOrVoid(act.NiveauApplication))
                    {
                        valeurMesuree = (float)act.NiveauApplication.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivBase pour les Ensemble Ancrage-Liaison
            if (ctx._ActionsAncrageLiaisonToDraw != null && ctx._ActionsAncrageLiaisonToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsAncrageLiaisonToDraw.Count; i++)
                {
                    var actTirantLiaison = ctx._ActionsAncrageLiaisonToDraw[i];

                    // For anchor links only the level on the screen being drawn counts:
                    // NiveauAncrageEcran1 on screen 1, NiveauAncrageEcran2 on screen 2.
                    if (ctx.Ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1 && !DataHelper.IsNullOrVoid(actTirantLiaison.NiveauAncrageEcran1))
                    {
                        valeurMesuree = (float)actTirantLiaison.NiveauAncrageEcran1.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                    if (ctx.Ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran2 && !DataHelper.IsNullOrVoid(actTirantLiaison.NiveauAncrageEcran2))
                    {
                        valeurMesuree = (float)actTirantLiaison.NiveauAncrageEcran2.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivCharge pour les Surcharges
            if (ctx._ActionsSurchargeToDraw != null && ctx._ActionsSurchargeToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsSurchargeToDraw.Count; i++)
                {
                    var surchToDraw = ctx._ActionsSurchargeToDraw[i];

                    if (!DataHelper.IsNullOrVoid(surchToDraw.NiveauApplication))
                    {
                        valeurMesuree = (float)surchToDraw.NiveauApplication.GetValueForDrawing();
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivApplication pour les Forces Ponctuelles
            if (ctx._ActionsForceLineaireToDraw != null && ctx._ActionsForceLineaireToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsForceLineaireToDraw.Count; i++)
                {
                    var currFPAToDraw = ctx._ActionsForceLineaireToDraw[i];

                    if (!DataHelper.IsNullOrVoid(currFPAToDraw.NiveauApplication))
                    {
                        valeurMesuree = (float)currFPAToDraw.NiveauApplication.GetValueForDrawing();
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                    }
                }

            //CHERCHE les valeurs de NivApplication pour les Tirants
            if (ctx._ActionsTirantToDraw != null && ctx._ActionsTirantToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsTirantToDraw.Count; i++)
                {
                    var currFPAToDraw = ctx._ActionsTirantToDraw[i];

                    if (!DataHelper.IsNullOrVoid(currFPAToDraw.NiveauApplication))
                    {
                        valeurMesuree = (float)currFPAToDraw.NiveauApplication.GetValueForDrawing();
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                    }
                }

            #region NOTE Pondération des valeurs pour les zones verticales a dessiner

            // Surcharge heights must be scaled before the next loop, which adds each drawn height
            // to its application level.
            PonderationValeursSurchargesToDraw();

            //Surcharge: Valeur mesuree Et Valeur pondérée
            if (ctx._ActionsSurchargeToDraw != null && ctx._ActionsSurchargeToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsSurchargeToDraw.Count; i++)
                {
                    var surFromogramme = ctx._ActionsSurchargeToDraw[i];

                    //Surcharge: Valeur mesuree
                    if (!DataHelper.IsNullOrVoid(surFromogramme.NiveauApplication))
                    {
                        // The top of a drawn surcharge is its level plus its scaled height. A
                        // level drawn at 2 with a height of 37.25 reaches 39.25.
                        valeurMesuree = (float)(surFromogramme.NiveauApplication.GetValueForDrawing() + surFromogramme.ValeurSurcharge.Value);
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                    }
                }

            #endregion NOTE Pondération des valeurs pour les zones verticales a dessiner

            // If nothing set yMin, it falls back to 0. Otherwise it is lowered by one unit to
            // leave room below the lowest element.
            if (ctx._yMin == float.MaxValue)
                ctx._yMin = 0;
            else
                ctx._yMin--;

            // A zero-height range is given a height of 10, e.g. yMax 5 and yMin 5 become 5 and -5.
            if (ctx._yMin == ctx._yMax) ctx._yMin = ctx._yMax - 10;

            // Hauteur de la zone
            var tmpC = 0.0f;

            // tmpC is the frame height; together with _RatioXY it sets the initial horizontal
            // extent.
            tmpC = ctx._yMax - ctx._yMin;

            if (resetValues)
            {
                // Longueur du graph
                var largeurdxMax = tmpC * _RatioXY;

                var dXMinPourcent = 0.0f;
                var dXMaxPourcent = 0.0f;

                // Both start values are -extent/2, and the symmetry step just below turns this
                // into -extent/2 .. +extent/2. A height of 40 on a client 800 wide and 400 high
                // (ratio 2) gives an extent of 80, so x runs from -40 to 40.
                dXMinPourcent = -largeurdxMax / 2f;

                dXMaxPourcent = -largeurdxMax / 2f;

                ctx._xMin = dXMinPourcent;
                ctx._xMax = dXMaxPourcent;
            }

            //Pour assurer le recouvrement de L'Ecran et de l'origine X
            ctx._xMax = Math.Max(Math.Abs(ctx._xMin), ctx._xMax);
            ctx._xMin = -ctx._xMax;

            //Chercher les prolongations max d'éspace y-compris le centre de l'écran (facteur + ou - de 1)
            _wallSideRenderer.PonderationRaideursSectionsEcranToDraw(resetValues);

            //CHERCHE les valeurs de BG et BD pour les Charges Trapezoidales
            PonderationValeursChargesTrapezoidalesToDraw(resetValues);

            //Chercher les Max, Min X
            if (ctx._ActionsChargeTrapezoidaleToDraw != null && ctx._ActionsChargeTrapezoidaleToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsChargeTrapezoidaleToDraw.Count; i++)
                {
                    // Trapezoidal values are already drawing widths at this point and are compared
                    // directly with the x bounds.
                    var currCharge = ctx._ActionsChargeTrapezoidaleToDraw[i];

                    if (!DataHelper.IsNullOrVoid(currCharge.ValeurChargeZb))
                    {
                        valeurMesuree = (float)currCharge.ValeurChargeZb.Value;
                        if (ctx._xMax < valeurMesuree) ctx._xMax = valeurMesuree;
                        if (ctx._xMin > valeurMesuree) ctx._xMin = valeurMesuree;
                    }
                    if (!DataHelper.IsNullOrVoid(currCharge.ValeurChargeZt))
                    {
                        valeurMesuree = (float)currCharge.ValeurChargeZt.Value;
                        if (ctx._xMax < valeurMesuree) ctx._xMax = valeurMesuree;
                        if (ctx._xMin > valeurMesuree) ctx._xMin = valeurMesuree;
                    }
                }

            //Pour assurer le recouvrement de L'Ecran et de l'origine X
            ctx._xMax = Math.Max(Math.Abs(ctx._xMin), ctx._xMax);
            ctx._xMin = -ctx._xMax;
            //Cherche la Largeur max des Surcharges a dessiner
            ChercheMaxLargeursSurchargesToDraw(resetValues);
            if (ctx._ActionsSurchargeToDraw != null && ctx._ActionsSurchargeToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsSurchargeToDraw.Count; i++)
                {
                    var surFromogramme = ctx._ActionsSurchargeToDraw[i];

                    //Surcharge: Mesuree
                    if (surFromogramme.TypeAction != EnumActions.SurchargeCaquot)
                    {
                        // Side-bound surcharges extend x by distance plus width, negative on the
                        // Gauche side. These are still project-unit values, because
                        // PonderationLargeursSurchargesToDraw runs only near the end of this
                        // method. SurchargeCaquot entries are skipped; SurchargeCaquot3D entries
                        // contribute their half drawing width.
                        valeurMesuree = (surFromogramme.CoteApplication == EnumCoteParoi.Gauche ? -1 : 1)
                                        * (float)(surFromogramme.DistanceEcran.Value + surFromogramme.LargeurApplication.Value);
                        if (ctx._xMax < valeurMesuree) ctx._xMax = valeurMesuree;
                        if (ctx._xMin > valeurMesuree) ctx._xMin = valeurMesuree;
                    }
                }

            //Pour assurer le recouvrement de L'Ecran et de l'origine X
            ctx._xMax = Math.Max(Math.Abs(ctx._xMin), ctx._xMax);
            ctx._xMin = -ctx._xMax;
            // The risberme maximum is computed here but only joins the shared horizontal scale
            // further down; it does not move the x bounds by itself.
            CalculeLargeurMaxRisbermesToDraw(donneesProjet, resetValues);

            //Pour assurer le recouvrement de L'Ecran et de l'origine X
            ctx._xMax = Math.Max(Math.Abs(ctx._xMin), ctx._xMax);
            ctx._xMin = -ctx._xMax;
            //CHERCHE les valeurs de Force min/max des forces lineaires pour le calcul du gabarit
            PonderationEffortsForcesLineairesToDraw(resetValues);

            //ChercheMaxMinXdesForcesLineaires
            if (ctx._ActionsForceLineaireToDraw != null && ctx._ActionsForceLineaireToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsForceLineaireToDraw.Count; i++)
                {
                    var currFPLToDraw = ctx._ActionsForceLineaireToDraw[i];

                    if (!DataHelper.IsNullOrVoid(currFPLToDraw.ValeurEffort))
                    {
                        // Forces are scaled first, which reads the y range found so far. Each
                        // arrow then extends y to level − sin(angle) × length and to the level
                        // itself, and x to ± cos(angle) × length. A length of 15 at angle 0 from
                        // level 2 adds y 2 and x ±15.
                        valeurMesuree = (float)(currFPLToDraw.NiveauApplication.GetValueForDrawing() - Math.Sin(currFPLToDraw.Angle) * currFPLToDraw.ValeurEffort.Value);
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;

                        valeurMesuree = (float)(currFPLToDraw.NiveauApplication.GetValueForDrawing());
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;

                        valeurMesuree = (float)(Math.Cos(currFPLToDraw.Angle) * currFPLToDraw.ValeurEffort.Value);
                        if (ctx._xMax < valeurMesuree) ctx._xMax = valeurMesuree;
                        if (ctx._xMin > valeurMesuree) ctx._xMin = valeurMesuree;
                        // The negated reach is applied too, so the frame fits the arrow on either
                        // side; DrawForceLineaire picks the side from the sign of the drawn
                        // effort.
                        valeurMesuree = -valeurMesuree;

                        if (ctx._xMax < valeurMesuree) ctx._xMax = valeurMesuree;
                        if (ctx._xMin > valeurMesuree) ctx._xMin = valeurMesuree;
                    }
                }

            //Pour assurer le recouvrement de L'Ecran et de l'origine X
            ctx._xMax = Math.Max(Math.Abs(ctx._xMin), ctx._xMax);
            ctx._xMin = -ctx._xMax;

            //CHERCHE les valeurs de max longueur de la traverse pour les Tirants
            CalculeLongueurMaxTirantsToDraw(resetValues);

            //CHERCHE les valeurs de NivApplication pour les Tirants
            if (ctx._ActionsTirantToDraw != null && ctx._ActionsTirantToDraw.Count > 0)
                for (var i = 0; i < ctx._ActionsTirantToDraw.Count; i++)
                {
                    var currFPAToDraw = ctx._ActionsTirantToDraw[i];

                    if (!DataHelper.IsNullOrVoid(currFPAToDraw.NiveauApplication) || !DataHelper.IsNullOrVoid(currFPAToDraw.LongueurUtile))
                    {
                        // An anchor's far point lies at level − (free length + half sealed length)
                        // × sin(angle). Level 0, free length 8, sealed length 4 and angle π/6 give
                        // 0 − 10 × 0.5 = −5.
                        float valRaw = (float)currFPAToDraw.NiveauApplication.GetValueForDrawing();
                        float longueur = (float)(currFPAToDraw.LongueurUtile.Value + currFPAToDraw.LongueurScellement.Value / 2);
                        float sinAngle = (float)Math.Sin(currFPAToDraw.Angle);
                        float valFinal = valRaw - longueur * sinAngle;

                        valeurMesuree = valFinal;
                        if (ctx._yMax < valeurMesuree) ctx._yMax = valeurMesuree;
                        if (ctx._yMin > valeurMesuree) ctx._yMin = valeurMesuree;
                    }
                }

            // The surcharge, anchor and risberme maxima are merged into one value and written back
            // to all three, so they share one horizontal scale. Maxima of 15, 12 and 20 all become
            // 20.
            _LargeurSurchargeMax.Value = Math.Max(ctx._LargeurTirantMax.Value, Math.Max(_LargeurSurchargeMax.Value, ctx._LargeurRisbermeMax.Value));
            ctx._LargeurTirantMax.Value = _LargeurSurchargeMax.Value;
            ctx._LargeurRisbermeMax.Value = _LargeurSurchargeMax.Value;
            // Surcharge widths are scaled only now, after the merge, so their coefficient uses the
            // shared maximum.
            PonderationLargeursSurchargesToDraw();

            //Pour assurer le recouvrement de L'Ecran et de l'origine X
            ctx._xMax = Math.Max(Math.Abs(ctx._xMin), ctx._xMax);
            ctx._xMin = -ctx._xMax;

            //forcer des max = +/- 10 si xmax est infini
            if (float.IsInfinity(ctx._xMax))
            {
                // If xMax has become infinite, the range falls back to ±10.
                ctx._xMin = -10;
                ctx._xMax = 10;
            }

            #region Valeurs Finales - Creation et retour de l'objet Area

            // The returned Area pairs the data origin (xMin, yMin) with the drawing size taken
            // from ctx; DrawArea passes it to the GraphicController.
            var area = new Area(new PointF(ctx._xMin, ctx._yMin))
            {
                Height = ctx.HauteurZoneDessin,
                Width = ctx.LargeurZoneDessin,
                OffsetX = ctx._xMin,
                OffsetY = ctx._yMin
            };

            return area;

            #endregion Valeurs Finales - Creation et retour de l'objet Area
        }

        #region PUBLIC METHODES

        /// <summary>
        /// Draws the whole view of the selected phase onto g within clientRectangle. It initialises
        /// the data and frame, builds a new GraphicController with the margins, then paints from
        /// soil up to labels, errors and watermark. isMinimized goes to the depth arrow, and
        /// showULSElements enables the over-excavation labels. Any exception is logged through
        /// ExceptionManager and ends the drawing without being rethrown.
        /// </summary>
        public void DrawArea(bool isMinimized, DonneesProjet donneesProjet, Graphics g, Rectangle clientRectangle, bool showULSElements)
        {
            try
            {
                var hGraph = clientRectangle.Width;
                var wGraph = clientRectangle.Height;
                // _RatioXY is the client width divided by its height: hGraph holds the width and
                // wGraph the height. A client of 800 × 400 gives 2, and a zero height gives 1.
                _RatioXY = wGraph == 0 ? 1 : hGraph / (float)wGraph;

                //INITIALISER les données pour le dessin 
                Area area;
                //Projet à deux Ecrans
                if (donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                {
                    //Calculer les valeurs min et max d'ordonnées du projet pour les 2 ecrans
                    InitDrawingObjects(donneesProjet.ParentProject.DonneesProjet1, true);
                    // Screen 1 starts fresh bounds and screen 2 only widens them, so after these
                    // calls ctx holds a frame covering both screens.
                    var area1 = GetArea(donneesProjet.ParentProject.DonneesProjet1, true);
                    InitDrawingObjects(donneesProjet.ParentProject.DonneesProjet2, false);
                    var area2 = GetArea(donneesProjet.ParentProject.DonneesProjet2, false);

                    //Combiner les valeurs des abscisses max en y-x des 2 ecrans
                    InitDrawingObjects(donneesProjet, false);
                    // The combined bounds are saved after the current project's objects are
                    // rebuilt, but before its own GetArea call.
                    var axMin = ctx._xMin;
                    var axMax = ctx._xMax;
                    var ayMin = ctx._yMin;
                    var ayMax = ctx._yMax;
                    // This GetArea call is made for its side effects: it scales the current
                    // screen's surcharges, loads, forces and widths. Whatever bounds it widens are
                    // then put back to the combined values, so both screens are drawn in the same
                    // frame.
                    GetArea(donneesProjet, false);
                    ctx._xMin = axMin;
                    ctx._xMax = axMax;
                    ctx._yMin = ayMin;
                    ctx._yMax = ayMax;

                    area = new Area(new PointF(ctx._xMin, ctx._yMin))
                    {
                        Height = ctx.HauteurZoneDessin,
                        Width = ctx.LargeurZoneDessin,
                        OffsetX = ctx._xMin,
                        OffsetY = ctx._yMin
                    };
                }
                else
                {
                    // Single-screen projects get a fresh frame built from their own data only.
                    InitDrawingObjects(donneesProjet, true);
                    area = GetArea(donneesProjet, true);
                }

                // The vertical margin is 10% of the client height, e.g. 40 pixels for a height of
                // 400.
                var marginY = (int)(wGraph * CoeffMarginY);

                var leftDrawingMargin = MarginXGlobalModified;
                var rightDrawingMargin = MarginXGlobalModified;
                // With calculation results, both side margins shrink to MarginXMinimal. Without
                // them, in a two-screen project screen 1 keeps the wide margin on the left and the
                // other screen keeps it on the right; the other side gets MarginXMinimal.
                if (ActiveProject.HasCalculationResults)
                {
                    leftDrawingMargin = MarginXMinimal;
                    rightDrawingMargin = MarginXMinimal;
                }
                else
                {
                    if (ActiveProject != null)
                    {
                        if (ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                        {
                            leftDrawingMargin = ctx.Ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? leftDrawingMargin : MarginXMinimal;
                            rightDrawingMargin = ctx.Ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1 ? MarginXMinimal : rightDrawingMargin;
                        }
                    }
                }
                // A new GraphicController is built for every draw, bound to this Graphics and
                // rectangle; ScreenToAreaPoint and all later drawing go through it. The calls that
                // follow paint back to front: soils, the first phasage pass, surcharges, struts,
                // liernes, surface supports, anchors, tie-links, slabs and water, then the wall
                // and everything drawn over it.
                ctx._GraphicController = new GraphicController(g, clientRectangle, area, ctx.Ecran, marginY, leftDrawingMargin,
                    rightDrawingMargin, GlobalFont);

                //------------------------
                //Mettre les elements sous la paroi
                //Dessiner les couches de sol
                _soilLayersRenderer.DrawSoils(donneesProjet);

                //Chercher les actions des phases
                DrawPhasage(donneesProjet, true);

                //Dessiner les surcharges
                _surchargeRenderer.DrawAll();

                //Dessiner les Butons/Raidisseurs/Poutres
                _butonRenderer.DrawButons();

                //Dessiner les Liernes
                _lierneRenderer.DrawLiernes();

                //Dessiner les appuissurfaciques
                DrawAppuisSurfaciques();

                //Dessiner les Tirants
                _tirantRenderer.DrawTirants();

                //Dessiner les Tirants 3D
                _tirantLiaison3DRenderer.DrawAll();
                //Dessiner les Dalles
                _dalleRenderer.DrawDalles();

                //Dessiner les Excavations et eau
                _actionHydrauliqueRenderer.DrawNiveauPhreatique();

                //------------------------
                //Dessiner les sections/reactions d'ecran
                _wallSideRenderer.Draw(donneesProjet);

                // Dessiner Les modifications d'écrans
                _screenModificationRenderer.DrawAll();

                // Dessiner les charges trapezoidales
                _chargeTrapezoidaleRenderer.Draw(_wallSideRenderer);

                // Dessiner les ForcesLineaires 
                DrawForcesLineaires();

                //Dessiner des extremites de phase
                DrawPhasage(donneesProjet, false);

                // Seismic arrows, reduced-pressure zones, shoring and over-excavation labels come
                // after the second phasage pass. The labels they queue are painted together with
                // all the others by DrawLabels.
                DrawSeisme(donneesProjet);

                // Dessiner les Pressions réduites
                DrawPousseeReduites(donneesProjet);

                // Dessiner les blindages posés
                DrawBindages(donneesProjet);

                if (showULSElements)
                    DrawSurExc(donneesProjet);

                //Dessiner l'axe des Y et l'axe dex X
                DrawProjectSettings(area, isMinimized);

                //Dessiner les labels temporaires
                DrawLabels();

                // Dessiner les erreurs
                DrawErrors();

                // Construire le filigrane
                ctx._GraphicController.DrawFiligrane();
            }
            catch (NullReferenceException exception)
            {
                // A null reference and any other exception are both logged at error level and
                // swallowed, so a partly drawn view can remain on g.
                KReaBusinessLibrary.ExceptionManager.ManageException(exception, LogLevel.ERROR);
            }
            catch (Exception ex)
            {
                KReaBusinessLibrary.ExceptionManager.ManageException(ex, LogLevel.ERROR);
            }
        }

        /// <summary>
        /// When the wall has no sections, a localized red message is drawn directly at (0,
        /// −marginY) instead of being queued with the other labels. marginY is a third of the pixel
        /// margin converted to drawing units.
        /// </summary>
        private void DrawErrors()
        {
            if (ctx._SectionsEcranToDraw == null || ctx._SectionsEcranToDraw.Count == 0)
            {
                var marginY = ctx._GraphicController.UnscaleY(ctx._GraphicController.MarginY) / 3;
                var drawMessage = Project.Localizer["DefinitionEcranForm.SuppressionDerniereSection", KReaBusinessLibrary.Localization.LocalizedGroup.MessagesBox];
                ctx._GraphicController.DrawLabel(new LabelToDraw(drawMessage, new PointF(0, -marginY), Color.Red, StringAlignment.Center, StringAlignment.Center));
            }
        }

        /// <summary>
        /// Draws each reduced-pressure action that ActionHelper returns for the selected phase.
        /// </summary>
        private void DrawPousseeReduites(DonneesProjet donneesProjet)
        {
            var selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex];
            var actionsPousseeReduite = ActionHelper.GetAllActionsOfTypeAtPhase(donneesProjet.Phasage, EnumActions.PousseeReduite, selectedPhase);

            for (var i = 0; i < actionsPousseeReduite.Count; i++)
            {
                DrawPousseeReduite((ActionPousseeReduite)actionsPousseeReduite[i]);
            }
        }

        /// <summary>
        /// Draws a reduced-pressure zone as two dashed vertical lines either side of the wall,
        /// between its upper and lower levels. Actions with an error are skipped.
        /// </summary>
        private void DrawPousseeReduite(ActionPousseeReduite poussee)
        {
            if (poussee.HasError)
                return;

            var niveauPousseReduiteSup = new Data();
            var niveauPousseReduiteInf = new Data();

            var proj = poussee.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject;
            // The shoring actions always come from DonneesProjet1's phasage, taken at the selected
            // phase of the action's own phasage.
            IReadOnlyList<KReaAction> actionsBlindages = ActionHelper.GetAllActionsOfTypeAtPhase(proj.DonneesProjet1.Phasage,
                EnumActions.PoseBlindage,
                poussee.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex]);

            niveauPousseReduiteSup.CopyFrom(poussee.NiveauSuperieur);
            niveauPousseReduiteInf.CopyFrom(poussee.NiveauInferieur);

            // For each shoring, a level that SoilHelper.Point1EstEnDessousDePoint2 puts above the
            // shoring foot, under the project's level convention, is moved to that foot. In
            // depths, a foot at 4 with a zone from 2 to 6 moves the upper level to 4 and leaves
            // the lower one at 6.
            foreach (ActionPoseBlindage actionBlindage in actionsBlindages)
            {
                if (SoilHelper.Point1EstEnDessousDePoint2(actionBlindage.NiveauPiedBlindage, niveauPousseReduiteSup, proj.ProjectOptions.TypeProjetCotesProfondeurs))
                    niveauPousseReduiteSup.CopyFrom(actionBlindage.NiveauPiedBlindage);
                if (SoilHelper.Point1EstEnDessousDePoint2(actionBlindage.NiveauPiedBlindage, niveauPousseReduiteInf, proj.ProjectOptions.TypeProjetCotesProfondeurs))
                    niveauPousseReduiteInf.CopyFrom(actionBlindage.NiveauPiedBlindage);
            }

            // Nothing is drawn when a level is void or both levels coincide, as when a shoring
            // foot reaches below the whole zone and both levels move to it.
            if (!niveauPousseReduiteSup.IsVoid && !niveauPousseReduiteInf.IsVoid && niveauPousseReduiteSup.Value != niveauPousseReduiteInf.Value)
            {
                // pw is three quarters of the shoring half-width, i.e. 1.5% of the drawing width,
                // e.g. 6 for a width of 400.
                float pw = ctx.LargeurZoneDessin * CoeffLargeurPoseBlindage * 3 / 4;

                float x1 = 0;
                float y1 = 0;
                float x2 = 0;
                float y2 = 0;
                float x3 = 0;
                float y3 = 0;
                float x4 = 0;
                float y4 = 0;

                x1 = -pw;
                y1 = (float)Drawing2D.Helpers.GetValueForDrawing(niveauPousseReduiteInf);

                x2 = -pw;
                y2 = (float)Drawing2D.Helpers.GetValueForDrawing(niveauPousseReduiteSup);

                x3 = pw;
                y3 = y2;

                x4 = pw;
                y4 = y1;

                var pt1 = new PointF(x1, y1);
                var pt2 = new PointF(x2, y2);
                var pt3 = new PointF(x3, y3);
                var pt4 = new PointF(x4, y4);

                // This dashed pen is created and disposed locally; the LineStyles pens used
                // elsewhere are not disposed here.
                using (var pen = new Pen(Color.Black, 2))
                {
                    pen.DashStyle = DashStyle.Dash;
                    float[] dashSizes = { 2f, 4f, 2f };
                    pen.DashPattern = dashSizes;
                    ctx._GraphicController.DrawLine(pen, pt2, pt1);
                    ctx._GraphicController.DrawLine(pen, pt3, pt4);
                }
            }
        }

        /// <summary>
        /// Draws each shoring placement that ActionHelper returns for the selected phase.
        /// </summary>
        private void DrawBindages(DonneesProjet donneesProjet)
        {
            var selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex];
            var actionsPoseBlindages = ActionHelper.GetAllActionsOfTypeAtPhase(donneesProjet.Phasage, EnumActions.PoseBlindage, selectedPhase);

            for (var i = 0; i < actionsPoseBlindages.Count; i++)
            {
                DrawPoseBlindage((ActionPoseBlindage)actionsPoseBlindages[i]);
            }
        }

        /// <summary>
        /// Queues red λa labels with the over-excavation values at the left and right edges of the
        /// frame. This happens only when ULS checks are enabled and the selected phase is not the
        /// first in the ordered list.
        /// </summary>
        private void DrawSurExc(DonneesProjet donneesProjet)
        {
            if (donneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                var curPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex];
                var selectedPhase = curPhase;
                if (selectedPhase.IndexInOrderedPhaseList > 0)
                {
                    Data surExcDroite;
                    Data surExcGauche;
                    // Phases flagged EcranConsole read the values from the MEL action, and other
                    // phases from the MISS action. Without that action, nothing is labelled.
                    if (selectedPhase.EcranConsole)
                    {
                        var action = ActionHelper.GetActionMEL(selectedPhase);
                        if (action == null)
                            return;
                        surExcDroite = action.SurExcavationDroite;
                        surExcGauche = action.SurExcavationGauche;
                    }
                    else
                    {
                        var action = ActionHelper.GetActionMISS(selectedPhase);
                        if (action == null)
                            return;
                        surExcDroite = action.SurExcavationDroite;
                        surExcGauche = action.SurExcavationGauche;
                    }

                    float coordYPourCentMinY;
                    // Labels sit at the drawing y of pixel row 10 of the control, and zero values
                    // get no label. The left label is aligned to the far side at xMin, the right
                    // one to the near side at xMax.
                    var coordYPourCentMaxY = ScreenToAreaPoint(new Point(0, 10)).Y;

                    if (surExcGauche.Value != 0)
                    {
                        coordYPourCentMinY = ctx._xMin;
                        var point = new PointF(coordYPourCentMinY, coordYPourCentMaxY);
                        ctx._LabelsToDraw.Add(new LabelToDraw($"λa = {surExcGauche.DisplayValueAndUnit}", point, Color.Red, StringAlignment.Far, StringAlignment.Far));
                    }

                    if (surExcDroite.Value != 0)
                    {
                        coordYPourCentMinY = ctx._xMax;
                        var point = new PointF(coordYPourCentMinY, coordYPourCentMaxY);
                        ctx._LabelsToDraw.Add(new LabelToDraw($"λa = {surExcDroite.DisplayValueAndUnit}", point, Color.Red, StringAlignment.Near, StringAlignment.Far));
                    }
                }
            }
        }

        /// <summary>
        /// Draws the kh/kv seismic symbol near xMax and yMax for dynamic phases: a horizontal and a
        /// vertical arrow from one origin, with labels queued at their middles. In a two-screen
        /// project it is drawn only while the second screen's data is painted.
        /// </summary>
        private void DrawSeisme(DonneesProjet donneesProjet)
        {
            // Pas de séisme en phase provisoire
            var selectedPhase = donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex];
            if (!selectedPhase.EstDynamique)
                return;

            //dessin du séisme dans l'écran droit ou si c'est la structure 2D dans l'ecran courant
            if (donneesProjet.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran && donneesProjet.Equals(donneesProjet.ParentProject.DonneesProjet1))
                return;

            // intensiteSismique is the sign of the vertical offsets. With -1, the origin y is yMax
            // + (length + 1% of the height), and the vertical arrow runs by −length from it.
            var intensiteSismique = -1;
            // Arrow length is 0.15 × 0.7 = 10.5% of the drawing height, e.g. 52.5 for a height of
            // 500.
            var longueurFlecheSeisme = CoeffLargeurSeisme * ctx.HauteurZoneDessin * 0.7f;

            //On defini le point d'origine de la fleche pour le tracè
            var originXFlecheSeisme = ctx._xMax - longueurFlecheSeisme - 0.01f * ctx.LargeurZoneDessin;
            var originYFlecheSeisme = ctx._yMax - (longueurFlecheSeisme + 0.01f * ctx.HauteurZoneDessin) * intensiteSismique;

            //On dessine la flèche horizontale
            var x1 = originXFlecheSeisme;
            var y1 = originYFlecheSeisme;
            // The horizontal arrow ends at origin x + length, which equals xMax − 1% of the
            // drawing width.
            var x2 = x1 + longueurFlecheSeisme;
            var y2 = y1;
            var pen = LineStyles.SeismeDrawLine.Pen;
            var p1 = new PointF(x1, y1);
            var p2 = new PointF(x2, y2);
            ctx._GraphicController.DrawArrow(pen, p1, p2);

            //On dessine la flèche verticale
            x2 = x1;
            y2 = y1 + intensiteSismique * longueurFlecheSeisme;
            p2 = new PointF(x2, y2);
            ctx._GraphicController.DrawArrow(pen, p1, p2);

            //On impose le texte kh
            x1 = originXFlecheSeisme + longueurFlecheSeisme / 2;
            p1 = new PointF(x1, y1);
            // The kh and kv labels are queued rather than drawn, so DrawLabels paints them after
            // all the geometry.
            ctx._LabelsToDraw.Add(new LabelToDraw("kh", p1, pen.Color, StringAlignment.Far, StringAlignment.Far));

            //On impose le texte kv
            x1 = originXFlecheSeisme;
            y1 = originYFlecheSeisme + intensiteSismique * longueurFlecheSeisme / 2;
            p1 = new PointF(x1, y1);
            ctx._LabelsToDraw.Add(new LabelToDraw(" kv", p1, pen.Color, StringAlignment.Far, StringAlignment.Far));
        }

        /// <summary>
        /// Dessiner le fleche de côte de la profondeur ainsi que les libellés Gauche et Droite
        /// </summary>
        private void DrawProjectSettings(Area area, bool isMinimized)
        {
            // Draws the depth arrow and the side captions; without an active project nothing is
            // drawn.
            if (ActiveProject == null)
                return;

            // marginY is a third of the pixel margin in drawing units. The depth arrow is drawn
            // only on screen 1, at the corner (xMin, yMax).
            var marginY = ctx._GraphicController.UnscaleY(ctx._GraphicController.MarginY) / 3;

            //Dessine la flèche de côte de la profondeur à gauche
            if (ctx.Ecran == KReaBusinessLibrary.Project.EnumEcran.Ecran1)
                ctx._GraphicController.DrawFlecheCoteProfondeur(LineStyles.ProjectSettingsDrawLine.Pen, new PointF(ctx._xMin, ctx._yMax), isMinimized);

            //Dessiner le libellé des côtes gauches et droites
            var markOrdinate = ctx._yMin - marginY;

            // Single-screen projects label the left and right edges one margin below yMin:
            // Interieur/Exterieur for Projet3D projects and Gauche/Droite for the others.
            if (ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.DoubleEcran)
            {
                var isStructure2D = ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D;
                var leftText = isStructure2D ? EnumLabelCoteApplicationToDraw.Interieur.LocalizedString() : EnumLabelCoteApplicationToDraw.Gauche.LocalizedString();
                var rightText = isStructure2D ? EnumLabelCoteApplicationToDraw.Exterieur.LocalizedString() : EnumLabelCoteApplicationToDraw.Droite.LocalizedString();
                var labGPos = new PointF(ctx._xMin, markOrdinate);
                var labDPos = new PointF(ctx._xMax, markOrdinate);
                ctx._LabelsToDraw.Add(new LabelToDraw(leftText, labGPos, SystemColors.InfoText, StringAlignment.Far, StringAlignment.Center));
                ctx._LabelsToDraw.Add(new LabelToDraw(rightText, labDPos, SystemColors.InfoText, StringAlignment.Near, StringAlignment.Center));
            }

            //Dessiner le libellé de l'écran
            if (ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
            {
                // Two-screen projects show the screen's name instead, centred one more margin
                // lower.
                markOrdinate -= marginY;
                ctx._LabelsToDraw.Add(new LabelToDraw(ctx.Ecran.LocalizedString(), new PointF(0, markOrdinate), SystemColors.InfoText, StringAlignment.Center, StringAlignment.Center));
            }

            var description = string.Empty;
            if (!string.IsNullOrEmpty(description))
            {
                ctx._LabelsToDraw.Add(new LabelToDraw(description, new PointF(0, ctx._yMax + 2 * marginY), SystemColors.InfoText, StringAlignment.Center, StringAlignment.Center));
            }
        }

        /// <summary>
        /// Walks phases 0 to the selected one and dispatches every action. DrawArea calls it twice:
        /// avantEcran true before the wall is drawn, false after it. Each action type is drawn only
        /// in its own pass.
        /// </summary>
        private void DrawPhasage(DonneesProjet donneesProjet, bool avantEcran)
        {
            for (var phasageServiceIndex = 0; phasageServiceIndex <= ActiveProject.SelectedPhaseIndex; phasageServiceIndex++)
            {
                DrawPhase(donneesProjet, donneesProjet.Phasage.GetPhasesOrderedByBranchHierarchy()[phasageServiceIndex], avantEcran);
            }
        }

        private void DrawPhase(DonneesProjet donneesProjet, Phase phase, bool avantEcran)
        {
            for (var actionIndex = 0; actionIndex < phase.Actions.Count; actionIndex++)
            {
                DrawAction(donneesProjet, phase.Actions[actionIndex], avantEcran);
            }
        }

        /// <summary>
        /// An action is drawn only in its pass and only when InitDrawingObjects kept it in the
        /// matching ctx list, which applies the phase, wall and error filters. Several types with
        /// an empty case are drawn from their ctx lists by DrawArea instead.
        /// </summary>
        private void DrawAction(DonneesProjet donneesProjet, KReaAction action, bool avantEcran)
        {
            switch (action.TypeAction)
            {
                case EnumActions.SurchargeCaquot:
                    break;

                case EnumActions.PousseeReduite:
                    break;

                case EnumActions.ActionSuppressionAppui:
                    break;

                case EnumActions.SurchargeBoussinesq:
                    break;

                case EnumActions.SurchargeGraux:
                    break;

                case EnumActions.Moment:
                    // Moments are drawn in the second pass, over the wall.
                    if (avantEcran) return;
                    if (!ctx._ActionsMomentToDraw.Contains(action)) return;
                    _momentRenderer.DrawMoment((ActionMoment)action);
                    break;

                case EnumActions.ChargesTrapezoidales:
                    break;

                case EnumActions.ForceLineaire:
                    break;

                case EnumActions.ExcavationEau:
                    // Excavations, backfills, anchors and hydraulic actions belong to the first
                    // pass, under the wall.
                    if (!avantEcran) return;
                    if (!ctx._ActionsExcavationEauToDraw.Contains(action)) return;
                    _excavationEauRenderer.DrawExcavationEau((ActionExcavationEau)action);
                    break;

                case EnumActions.Remblaiement:
                    if (!avantEcran) return;
                    if (!ctx._ActionsRemblaiementToDraw.Contains(action)) return;
                    DrawRemblaiement((ActionRemblaiement)action);
                    break;

                case EnumActions.Remblaiement3D:
                    if (!avantEcran) return;
                    if (!ctx._ActionsRemblaiementToDraw.Contains(action)) return;
                    DrawRemblaiement3D((ActionRemblaiement3D)action);
                    break;

                case EnumActions.Risberme:
                    break;

                case EnumActions.PoseBlindage:
                    break;

                case EnumActions.Buton:
                    break;

                case EnumActions.Tirant:
                case EnumActions.TirantScelle3D:
                    if (!avantEcran) return;
                    if (!ctx._ActionsTirantToDraw.Contains(action)) return;
                    _tirantRenderer.DrawTirant((ActionTirantToDraw)action);
                    break;

                case EnumActions.Encastrement:
                    if (avantEcran) return;
                    if (!ctx._ActionsEncastrementToDraw.Contains(action)) return;
                    DrawEncastrement((ActionEncastrement)action);
                    break;

                case EnumActions.AncrageLiaison:
                case EnumActions.TirantLiaison3D:
                    if (avantEcran) return;
                    if (!ctx._ActionsAncrageLiaisonToDraw.Contains(action)) return;
                    _tirantLiaison3DRenderer.DrawAncrageLiaison((ActionAncrageLiaisonToDraw)action);
                    break;

                case EnumActions.ActionNiveauPhreatique:
                case EnumActions.ActionHydraulique:
                    if (!avantEcran) return;
                    if (!ctx._ActionsHydrauliqueToDraw.Contains(action)) return;
                    _actionHydrauliqueRenderer.DrawGradientHydraulique(donneesProjet, (ActionHydraulique)action);
                    break;

                case EnumActions.PousseeButeeImposee:
                    if (avantEcran) return;
                    // Imposed pressure curves, 2D and 3D, are drawn in the second pass. Only the
                    // latest action per side kept at initialisation qualifies.
                    if (!ctx._ActionsPBImposeeToDraw.Contains(action)) return;
                    DrawPBImposee(donneesProjet, (ActionPousseeButeeImposee)action);
                    break;

                case EnumActions.PousseeButeeImposee3D:
                    if (avantEcran) return;
                    if (!ctx._ActionsPBImposeeToDraw3D.Contains(action)) return;
                    DrawPBImposee3D(donneesProjet, (ActionPousseeButeeImposee3d)action);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Draws a backfill as a soil band on its side, from its base level up to its soil top,
        /// capped at the top of the first soil layer at the selected phase. It then draws its
        /// risberme and the configured labels. It returns early when the base level, the soil or
        /// the soil top is missing.
        /// </summary>
        private void DrawRemblaiement(ActionRemblaiement action)
        {
            if (DataHelper.IsNullOrVoid(action.NiveauBaseRemblai) || action.SolRemblai == null || DataHelper.IsNullOrVoid(action.SolRemblai.NiveauToitCouche)) return;

            var solpourDessiner = new Soil();
            // The backfill soil is copied, so capping the top below never changes the action's own
            // soil.
            solpourDessiner.CopyFrom(action.SolRemblai, true, true);
            var niveauTetePlusBasSol = new Data(solpourDessiner.NiveauToitCouche);
            var proj = action.ParentPhase.ParentPhasage.ParentDonneesProjet;

            // The soil geometry on the backfill's side at the selected phase supplies the first
            // layer's top. When a layer with the same identifier exists, it also supplies the
            // current properties of the backfill soil.
            var couchesSol = proj.GetGeometrieSol(action.CoteApplication,
                action.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex],
                true, true, true, false, false, false, true, 0);
            if (couchesSol != null && couchesSol.Count > 0)
            {
                niveauTetePlusBasSol.Value = couchesSol[0].NiveauToitCouche.Value;
                var soil = couchesSol.FindFirst(n => n.Identifiant == action.SolRemblai.Identifiant);
                if (soil != null) solpourDessiner.CopyFrom(soil, true, true);
            }

            // Only a base below that first layer top produces a drawing, and the top is lowered to
            // the first layer top when that lies lower. In depths, a fill with top 1 over a first
            // layer at 3 and a base at 5 is drawn from 5 up to 3.
            if (SoilHelper.Point1EstEnDessousDePoint2(action.NiveauBaseRemblai, niveauTetePlusBasSol, proj.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
            {
                //La hauteur du remblaiement doit s'arrêter à la plus basse tête de couche de sol
                if (SoilHelper.Point1EstEnDessousDePoint2(niveauTetePlusBasSol, solpourDessiner.NiveauToitCouche, proj.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                    solpourDessiner.NiveauToitCouche.Value = niveauTetePlusBasSol.Value;
                SoilDrawingHelpers.DrawSoil(solpourDessiner, action.NiveauBaseRemblai, action.CoteApplication, ctx);

                if (action.optionTalusRisberme.IsActif)
                    SoilDrawingHelpers.DrawNewRisberme(proj, action, action.optionTalusRisberme, ctx);

                //Dessiner les données 2D
                //-----------------------
                float x = 0;
                float y = 0;
                var parametreEntite = ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Arbitrary);
                foreach (var item in parametreEntite)
                {
                    var dataToDraw = item.Key;
                    var emplacementToDraw = item.Value;
                    // Label x depends on placement and side. For a left backfill, CoteGauche uses
                    // xMin, CoteCentre xMin / 2 and CoteDroite 0; for a right one, 0, xMax / 2 and
                    // xMax. Other placements are skipped.
                    switch (emplacementToDraw)
                    {
                        case EnumEmplacementToDraw.CoteGauche:
                            if ((action.CoteApplication == EnumCoteParoi.Gauche)) x = ctx._xMin; else x = 0;
                            break;

                        case EnumEmplacementToDraw.CoteCentre:
                            if ((action.CoteApplication == EnumCoteParoi.Gauche)) x = ctx._xMin / 2; else x = ctx._xMax / 2;
                            break;

                        case EnumEmplacementToDraw.CoteDroite:
                            if ((action.CoteApplication == EnumCoteParoi.Gauche)) x = 0; else x = ctx._xMax;
                            break;

                        default:
                            continue; // cas imposible !!!
                    }

                    // The label sits at the action's own soil top, not at the capped top used for
                    // the band.
                    y = (float)action.SolRemblai.NiveauToitCouche.GetValueForDrawing();
                    var ptSource = new PointF(x, y);

                    var pen = LineStyles.RemblaiementDrawLine.Pen;

                    switch (dataToDraw)
                    {
                        case EnumDataToDraw.NiveauBaseRemblai:
                            //-- Niveau Base Remblai
                            ctx._LabelsToDraw.Add(new LabelToDraw(action.NiveauBaseRemblai.DisplayValueAndUnit, ptSource, pen.Color, emplacementToDraw, action, StringAlignment.Center, StringAlignment.Center));
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same drawing as the 2D backfill, except that the soil geometry and base level are taken
        /// for a given wall and there is no early exit on a void base level.
        /// </summary>
        private void DrawRemblaiement3D(ActionRemblaiement3D action)
        {
            if (action.SolRemblai == null || DataHelper.IsNullOrVoid(action.SolRemblai.NiveauToitCouche)) return;

            var solpourDessiner = new Soil();
            solpourDessiner.CopyFrom(action.SolRemblai, true, true);
            var niveauTetePlusBasSol = new Data(solpourDessiner.NiveauToitCouche);
            var proj = action.ParentPhase.ParentPhasage.ParentDonneesProjet;
            // numWall is the current wall for Projet3D projects and 0 for every other type.
            var numWall = proj.ParentProject.ProjectOptions.TypeProjet == EnumTypeProjet.Projet3D ? proj.ParentProject.CurrentWall : 0; // Forcer écran 0 en projet standard
            var couchesSol = proj.GetGeometrieSol(action.CoteApplication,
                action.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy()[ActiveProject.SelectedPhaseIndex],
                true, // deja bien encastré
                true, // avec couche infinie
                true, // avec les derniere couche qui ne sont pas encastré
                false, // On prend pas celles d'après les phases sinon on va pas voir les dalles
                false, // celles avec action Suppression de sol
                false,
                true,
                numWall);
            if (couchesSol != null && couchesSol.Count > 0)
            {
                niveauTetePlusBasSol.Value = couchesSol[0].NiveauToitCouche.Value;
                var soil = couchesSol.FindFirst(n => n.Identifiant == action.SolRemblai.Identifiant);
                if (soil != null) solpourDessiner.CopyFrom(soil, true, true);
            }
            int indexCouche = couchesSol.IndexOf(couchesSol.FindFirst(s => s.NiveauToitCouche.Value.Equals(action.SolRemblai.NiveauToitCouche.Value)));
            // The base level is asked from the action for numWall, so each wall can have its own
            // fill base. This is also the level shown in the label.
            var niveauDuTasDeRemblai = action.GetNiveauBaseRemblaiPourEcran(numWall);
            if (SoilHelper.Point1EstEnDessousDePoint2(niveauDuTasDeRemblai, niveauTetePlusBasSol, proj.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
            {
                //La hauteur du remblaiement doit s'arrêter à la plus basse tête de couche de sol
                if (SoilHelper.Point1EstEnDessousDePoint2(niveauTetePlusBasSol, solpourDessiner.NiveauToitCouche, proj.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs))
                    solpourDessiner.NiveauToitCouche.Value = niveauTetePlusBasSol.Value;
                SoilDrawingHelpers.DrawSoil(solpourDessiner, niveauDuTasDeRemblai, action.CoteApplication, ctx);

                if (action.optionTalusRisberme.IsActif)
                    SoilDrawingHelpers.DrawNewRisberme(proj, action, action.optionTalusRisberme, ctx);

                //Dessiner les données 2D
                //-----------------------
                float x = 0;
                float y = 0;
                var parametreEntite = ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Arbitrary);
                foreach (var item in parametreEntite)
                {
                    var dataToDraw = item.Key;
                    var emplacementToDraw = item.Value;
                    switch (emplacementToDraw)
                    {
                        case EnumEmplacementToDraw.CoteGauche:
                            if ((action.CoteApplication == EnumCoteParoi.Gauche)) x = ctx._xMin; else x = 0;
                            break;

                        case EnumEmplacementToDraw.CoteCentre:
                            if ((action.CoteApplication == EnumCoteParoi.Gauche)) x = ctx._xMin / 2; else x = ctx._xMax / 2;
                            break;

                        case EnumEmplacementToDraw.CoteDroite:
                            if ((action.CoteApplication == EnumCoteParoi.Gauche)) x = 0; else x = ctx._xMax;
                            break;

                        default:
                            continue; // cas imposible !!!
                    }

                    y = (float)action.SolRemblai.NiveauToitCouche.GetValueForDrawing();
                    var ptSource = new PointF(x, y);

                    var pen = LineStyles.RemblaiementDrawLine.Pen;

                    switch (dataToDraw)
                    {
                        case EnumDataToDraw.NiveauBaseRemblai:
                            //-- Niveau Base Remblai
                            ctx._LabelsToDraw.Add(new LabelToDraw(niveauDuTasDeRemblai.DisplayValueAndUnit, ptSource, pen.Color, emplacementToDraw, action, StringAlignment.Center, StringAlignment.Center));
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Draws a shoring as a rectangle reaching 2% of the drawing width either side of the wall,
        /// between foot and head, hatched with horizontal lines. Void levels draw nothing.
        /// </summary>
        private void DrawPoseBlindage(ActionPoseBlindage action)
        {
            if (DataHelper.IsNullOrVoid(action.NiveauTeteBlindage))
                return;
            if (DataHelper.IsNullOrVoid(action.NiveauPiedBlindage))
                return;

            var pw = ctx.LargeurZoneDessin * CoeffLargeurPoseBlindage;

            var pt1 = new PointF();
            var pt2 = new PointF();
            var pt3 = new PointF();
            var pt4 = new PointF();

            float x1 = 0;
            float y1 = 0;
            float x2 = 0;
            float y2 = 0;
            float x3 = 0;
            float y3 = 0;
            float x4 = 0;
            float y4 = 0;
            float y5 = 0;

            x1 = -pw;
            y1 = (float)Drawing2D.Helpers.GetValueForDrawing(action.NiveauPiedBlindage);

            x2 = -pw;
            y2 = (float)Drawing2D.Helpers.GetValueForDrawing(action.NiveauTeteBlindage);

            x3 = pw;
            y3 = y2;

            x4 = pw;
            y4 = y1;

            pt1 = new PointF(x1, y1);
            pt2 = new PointF(x2, y2);
            pt3 = new PointF(x3, y3);
            pt4 = new PointF(x4, y4);

            var pen = LineStyles.PoseBlindageDrawLine.Pen;

            ctx._GraphicController.DrawLine(pen, pt1, pt2);
            ctx._GraphicController.DrawLine(pen, pt1, pt4);
            ctx._GraphicController.DrawLine(pen, pt2, pt3);
            ctx._GraphicController.DrawLine(pen, pt3, pt4);

            // Hatch spacing is 1/40 of the drawing height, and iMax is the rounded number of
            // spacings from head to foot. A height of 400 gives a spacing of 10, and a rectangle
            // 37 high gives iMax 4, i.e. lines at 10, 20 and 30 below the head. When the head lies
            // below the foot, iMax is not positive and no hatch is drawn.
            var marginY = ctx.HauteurZoneDessin / 40;
            var iMax = (int)Math.Round((y3 - y4) / marginY, 0);
            var toto = marginY;
            for (var i = 1; i < iMax; i++)
            {
                y2 -= toto;
                y5 = y2;

                pt1 = new PointF(x1, y2);
                pt4 = new PointF(x4, y5);
                ctx._GraphicController.DrawLine(pen, pt1, pt4);
            }
        }

        /// <summary>
        /// Draws a fixed support at its level, sized from the wall. Its thickness is twice what
        /// GetMaxOrMinRaideurEcranBetween returns for that level, and its width is 1.5 times the
        /// thickness. Level and rotational stiffness labels go at ±2 ×
        /// ProduitInertieSectionMaxValue; other placements are skipped.
        /// </summary>
        private void DrawEncastrement(ActionEncastrement action)
        {
            if (DataHelper.IsNullOrVoid(action.RaideurRotation) || DataHelper.IsNullOrVoid(action.NiveauApplication)) return;
            var valeurAjustee = (float)action.NiveauApplication.GetValueForDrawing();
            float epaisseur = 2 * _wallSideRenderer.GetMaxOrMinRaideurEcranBetween(valeurAjustee, valeurAjustee, true);
            var largeur = CoeffLargeurEncastrement * epaisseur;
            var pen = LineStyles.EncastrementDrawLine.Pen;
            ctx._GraphicController.DrawEncastrement(pen, valeurAjustee, largeur, epaisseur);

            float x = 0;
            var parametreEntite = KReaBusinessLibrary.Project.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Encastrement);
            foreach (var item in parametreEntite)
            {
                var dataToDraw = item.Key;
                var eTE = item.Value;
                StringAlignment labelAlignement = StringAlignment.Center;
                StringAlignment ensembleAlignement = StringAlignment.Far;
                switch (eTE)
                {
                    case EnumEmplacementToDraw.CoteGauche:
                        x = -ctx.ProduitInertieSectionMaxValue * 2;
                        labelAlignement = StringAlignment.Near;
                        break;

                    case EnumEmplacementToDraw.CoteDroite:
                        x = ctx.ProduitInertieSectionMaxValue * 2;
                        labelAlignement = StringAlignment.Far;
                        break;

                    default:
                        continue; // cas imposible !!!
                }
                var ptSource = new PointF(x, valeurAjustee);

                switch (dataToDraw)
                {
                    case EnumDataToDraw.NiveauApplication:
                        //-- Niveau d'application
                        ctx._LabelsToDraw.Add(new LabelToDraw(action.NiveauApplication.DisplayValueAndUnit, ptSource, pen.Color, eTE, action, labelAlignement, ensembleAlignement));
                        break;

                    case EnumDataToDraw.RaideurRotation:
                        //-- Raideur en rotation
                        ctx._LabelsToDraw.Add(new LabelToDraw(action.RaideurRotation.DisplayValueAndUnit, ptSource, pen.Color, eTE, action, labelAlignement, ensembleAlignement));
                        break;
                }
            }
        }

        /// <summary>
        /// Draws the curves of a 2D imposed-pressure action. Nothing is drawn without points, for
        /// an action on both sides, or when no curve is flagged. Otherwise the PressionRepos,
        /// PousseeLimite and ButeeLimite curves are drawn in that order, one per flag set.
        /// </summary>
        private void DrawPBImposee(DonneesProjet donneesProjet, ActionPousseeButeeImposee action)
        {
            if (action.PointsPressionImposees.Count == 0) return;
            if (action.CoteApplication == EnumCoteParoi.GaucheEtDroite) return;
            if (!(action.IsButeeLimiteImposee || action.IsPousseeLimiteImposee || action.IsPressionsReposImposees)) return;

            if (action.IsPressionsReposImposees)
                DrawPBImposeeCourbe(donneesProjet, action, PointPressionsImposees.EnumDataPBImposee.PressionRepos);
            if (action.IsPousseeLimiteImposee)
                DrawPBImposeeCourbe(donneesProjet, action, PointPressionsImposees.EnumDataPBImposee.PousseeLimite);
            if (action.IsButeeLimiteImposee)
                DrawPBImposeeCourbe(donneesProjet, action, PointPressionsImposees.EnumDataPBImposee.ButeeLimite);
        }

        /// <summary>
        /// 3D counterpart with the same guards and order, drawing through DrawPBImposeeCourbe3D.
        /// </summary>
        private void DrawPBImposee3D(DonneesProjet donneesProjet, ActionPousseeButeeImposee3d action)
        {
            if (action.PointsPressionImposees.Count == 0) return;
            if (action.CoteApplication == EnumCoteParoi.GaucheEtDroite) return;
            if (!(action.IsButeeLimiteImposee || action.IsPousseeLimiteImposee || action.IsPressionsReposImposees)) return;

            if (action.IsPressionsReposImposees)
                DrawPBImposeeCourbe3D(donneesProjet, action, PointPressionsImposees.EnumDataPBImposee.PressionRepos);
            if (action.IsPousseeLimiteImposee)
                DrawPBImposeeCourbe3D(donneesProjet, action, PointPressionsImposees.EnumDataPBImposee.PousseeLimite);
            if (action.IsButeeLimiteImposee)
                DrawPBImposeeCourbe3D(donneesProjet, action, PointPressionsImposees.EnumDataPBImposee.ButeeLimite);
        }

        /// <summary>
        /// Draws one curve of a 3D imposed-pressure action and queues its value labels.
        /// ActionPBImposeeToDraw3D, built with the pressure maximum, yMin and 80% of each x bound,
        /// returns the path points and each value with its drawing point.
        /// </summary>
        private void DrawPBImposeeCourbe3D(DonneesProjet donneesProjet, ActionPousseeButeeImposee3d action, PointPressionsImposees.EnumDataPBImposee dataPBToDraw)
        {
            //Dessin du chemin surfacique
            Dictionary<Data, PointF> dicoPointValeur = null;
            var actionPBIToDraw = new ActionPBImposeeToDraw3D(action, ctx._NiveauPressionsHorizontalesMax, ctx._yMin, ctx._xMin * 0.8f, ctx._xMax * 0.8f);
            var pointsPath = actionPBIToDraw.GetPointsForPath(donneesProjet, out dicoPointValeur, dataPBToDraw);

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

            // Failures while building or drawing the path are ignored, so the labels below are
            // still queued.
            try
            {
                using (var graphicsPath = ctx._GraphicController.CreateGraphicsPath(pointsPath))
                {
                    ctx._GraphicController.DrawPath(graphicsPath, pen);
                }
            }
            catch
            {
            }

            var parametreEntite = KReaBusinessLibrary.Project.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.PressionsImposees);
            foreach (var item in parametreEntite)
            {
                var dataToDraw = item.Key;
                var eTE = item.Value;
                var labelAlignement = action.CoteApplication == EnumCoteParoi.Gauche ? StringAlignment.Near : StringAlignment.Far;
                var ensembleAlignement = StringAlignment.Center;
                var isEmplacementMin = false;
                // Only the NiveauPressionMin and NiveauPressionMax placements give labels. Min
                // puts each label at ±ProduitInertieSectionMaxValue beside the wall, negative on
                // the Gauche side; Max puts it at the curve point's x. A point at x = 0 falls back
                // to the wall-side position too.
                switch (eTE)
                {
                    case EnumEmplacementToDraw.NiveauPressionMin:
                        isEmplacementMin = true;
                        break;

                    case EnumEmplacementToDraw.NiveauPressionMax:
                        isEmplacementMin = false;
                        break;

                    default:
                        continue; // cas imposible !!!
                }

                float x;
                var labelScallingFactor = action.CoteApplication == EnumCoteParoi.Gauche ? -ctx.ProduitInertieSectionMaxValue : ctx.ProduitInertieSectionMaxValue;
                switch (dataToDraw)
                {
                    case EnumDataToDraw.Longueur:
                        foreach (var item1 in dicoPointValeur)
                        {
                            x = isEmplacementMin ? labelScallingFactor : item1.Value.X;
                            if (x == 0) x = labelScallingFactor;
                            ctx._LabelsToDraw.Add(new LabelToDraw(item1.Key.DisplayValueAndUnit, new PointF(x, item1.Value.Y), pen.Color, eTE, action, labelAlignement, ensembleAlignement));
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 2D version of DrawPBImposeeCourbe3D, identical except that ActionPBImposeeToDraw
        /// supplies the path.
        /// </summary>
        private void DrawPBImposeeCourbe(DonneesProjet donneesProjet, ActionPousseeButeeImposee action, PointPressionsImposees.EnumDataPBImposee dataPBToDraw)
        {
            //Dessin du chemin surfacique
            Dictionary<Data, PointF> dicoPointValeur = null;
            var actionPBIToDraw = new ActionPBImposeeToDraw(action, ctx._NiveauPressionsHorizontalesMax, ctx._yMin, ctx._xMin * 0.8f, ctx._xMax * 0.8f);
            var pointsPath = actionPBIToDraw.GetPointsForPath(donneesProjet, out dicoPointValeur, dataPBToDraw);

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
                using (var graphicsPath = ctx._GraphicController.CreateGraphicsPath(pointsPath))
                {
                    ctx._GraphicController.DrawPath(graphicsPath, pen);
                }
            }
            catch
            {
            }

            var parametreEntite = KReaBusinessLibrary.Project.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.PressionsImposees);
            foreach (var item in parametreEntite)
            {
                var dataToDraw = item.Key;
                var eTE = item.Value;
                var labelAlignement = action.CoteApplication == EnumCoteParoi.Gauche ? StringAlignment.Near : StringAlignment.Far;
                var ensembleAlignement = StringAlignment.Center;
                var isEmplacementMin = false;
                switch (eTE)
                {
                    case EnumEmplacementToDraw.NiveauPressionMin:
                        isEmplacementMin = true;
                        break;

                    case EnumEmplacementToDraw.NiveauPressionMax:
                        isEmplacementMin = false;
                        break;

                    default:
                        continue; // cas imposible !!!
                }

                float x;
                var labelScallingFactor = action.CoteApplication == EnumCoteParoi.Gauche ? -ctx.ProduitInertieSectionMaxValue : ctx.ProduitInertieSectionMaxValue;
                switch (dataToDraw)
                {
                    case EnumDataToDraw.Longueur:
                        foreach (var item1 in dicoPointValeur)
                        {
                            x = isEmplacementMin ? labelScallingFactor : item1.Value.X;
                            if (x == 0) x = labelScallingFactor;
                            ctx._LabelsToDraw.Add(new LabelToDraw(item1.Key.DisplayValueAndUnit, new PointF(x, item1.Value.Y), pen.Color, eTE, action, labelAlignement, ensembleAlignement));
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Draws every force in ctx's list; GetArea has already scaled their lengths.
        /// </summary>
        private void DrawForcesLineaires()
        {
            for (var currFPLIndex = 0; currFPLIndex < ctx._ActionsForceLineaireToDraw.Count; currFPLIndex++)
            {
                DrawForceLineaire(ctx._ActionsForceLineaireToDraw[currFPLIndex]);
            }
        }

        /// <summary>
        /// Draws one force as an arrow from the wall axis at its level, then queues its labels.
        /// Void, zero or NaN lengths and void levels draw nothing.
        /// </summary>
        private void DrawForceLineaire(ActionForceLineaireToDraw actionForceLineaireToDraw)
        {
            if (DataHelper.IsNullOrVoid(actionForceLineaireToDraw.ValeurEffort) || actionForceLineaireToDraw.ValeurEffort.Value == 0 || DataHelper.IsNullOrVoid(actionForceLineaireToDraw.NiveauApplication)) return;
            if (Double.IsNaN(actionForceLineaireToDraw.ValeurEffort.Value)) return;

            float niveauEcran = 0;
            float valeurEffortX = 0;
            float startY = 0;

            startY = (float)actionForceLineaireToDraw.NiveauApplication.GetValueForDrawing();
            // La valeur de force est multipliée par -1 pour pouvoir mesurer correctement les efforts sur les deux côtés ( définition pour calcul EC7, ici pour le dessin )
            valeurEffortX = (actionForceLineaireToDraw.ValeurEffortNegative ? -1 : 1) * (float)(Math.Cos(actionForceLineaireToDraw.Angle) * (actionForceLineaireToDraw.ValeurEffort.Value));
            // ValeurEffortNegative flips both components. A length of 50 at angle 0 gives an arrow
            // from (0, y) to (50, y), or to (−50, y) when negative. An angle of π/2 gives a
            // vertical arrow ending at y − 50, or at y + 50 when negative.
            var endY = startY - (actionForceLineaireToDraw.ValeurEffortNegative ? -1 : 1) * (float)(Math.Sin(actionForceLineaireToDraw.Angle) * (actionForceLineaireToDraw.ValeurEffort.Value));
            // The side is recomputed from the drawn direction and written back into the action: a
            // positive x gives Droite, zero or negative gives Gauche.
            actionForceLineaireToDraw.CoteApplication = valeurEffortX > niveauEcran ? EnumCoteParoi.Droite : EnumCoteParoi.Gauche;
            // niveauCote keeps the start level, because startY is reused for the label positions
            // below.
            var niveauCote = startY;

            var p1 = new PointF(niveauEcran, startY);
            var p2 = new PointF(valeurEffortX, endY);
            var pen = LineStyles.ForceLineaireDrawLine.Pen;
            ctx._GraphicController.DrawArrow(pen, p1, p2);

            var parametreEntite = KReaBusinessLibrary.Project.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.Forceline);
            foreach (var item in parametreEntite)
            {
                var dataToDraw = item.Key;
                var eTE = item.Value;
                var labelAlignement = StringAlignment.Center;
                var ensembleAlignement = StringAlignment.Far;
                switch (eTE)
                {
                    // Each placement sets the label anchor. When the placement matches the force's
                    // side, it is the arrow tip; otherwise it is ±ProduitInertieSectionMaxValue /
                    // 2 on the other face. Milieu uses the arrow midpoint.
                    case EnumEmplacementToDraw.CoteGauche:
                        if ((actionForceLineaireToDraw.CoteApplication == EnumCoteParoi.Gauche))
                        {
                            niveauEcran = valeurEffortX;
                            labelAlignement = StringAlignment.Far;
                            startY = niveauCote;
                        }
                        else
                        {
                            niveauEcran = -ctx.ProduitInertieSectionMaxValue / 2;
                            startY = niveauCote;
                            labelAlignement = StringAlignment.Near;
                        }
                        break;

                    case EnumEmplacementToDraw.CoteDroite:
                        if ((actionForceLineaireToDraw.CoteApplication == EnumCoteParoi.Gauche))
                        {
                            niveauEcran = ctx.ProduitInertieSectionMaxValue / 2;
                            labelAlignement = StringAlignment.Far;
                            startY = niveauCote;
                        }
                        else
                        {
                            niveauEcran = valeurEffortX;
                            labelAlignement = StringAlignment.Near;
                            startY = niveauCote;
                        }
                        break;

                    case EnumEmplacementToDraw.Milieu:
                        niveauEcran = valeurEffortX / 2;
                        startY = endY - (endY - startY) / 2;
                        labelAlignement = StringAlignment.Center;
                        ensembleAlignement = StringAlignment.Near;
                        break;

                    default:
                        continue; // cas imposible !!!
                }
                p1 = new PointF(niveauEcran, startY);
                switch (dataToDraw)
                {
                    case EnumDataToDraw.NiveauApplication:
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionForceLineaireToDraw.NiveauApplication.DisplayValueAndUnit, p1, pen.Color, eTE, actionForceLineaireToDraw, labelAlignement, ensembleAlignement));
                        break;

                    case EnumDataToDraw.AngleApplication:
                        // The label shows ValeurEffortToDisplay with an angle of −|angle| in
                        // degrees, so both π/6 and −π/6 give −30.
                        float angleLabel = (actionForceLineaireToDraw.Angle < 0 ? 1 : -1) * (float)Tools.RadiansToDegrees(actionForceLineaireToDraw.Angle);
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionForceLineaireToDraw.ValeurEffortToDisplay.DisplayValueAndUnit, p1, pen.Color, eTE, actionForceLineaireToDraw, angleLabel, labelAlignement, ensembleAlignement));
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Draws every surface support kept at initialisation.
        /// </summary>
        private void DrawAppuisSurfaciques()
        {
            for (var i = 0; i < ctx._ActionsAppuisSurfaciquesToDraw.Count; i++)
            {
                DrawAppuiSurfacique((ActionAppuiSurfacique)ctx._ActionsAppuisSurfaciquesToDraw[i]);
            }
        }

        /// <summary>
        /// Draws a surface support as a filled rectangle from the wall out to ±w between its upper
        /// and lower levels, and queues its level and stiffness labels. A missing level or
        /// stiffness draws nothing.
        /// </summary>
        private void DrawAppuiSurfacique(ActionAppuiSurfacique actionAppuiToDraw)
        {
            if (DataHelper.IsNullOrVoid(actionAppuiToDraw.NiveauInferieur) || DataHelper.IsNullOrVoid(actionAppuiToDraw.NiveauSuperieur) || DataHelper.IsNullOrVoid(actionAppuiToDraw.RaideurSurfacique)) return;
            // w is a quarter of 15% of the drawing width, e.g. 15 for a width of 400.
            var w = ctx.LargeurZoneDessin * CoeffLargeurAppuiSurfacique / 4;
            // Activation actions use their own side; other activation types take the side of
            // ActionCible.
            var cote = actionAppuiToDraw.TypeActivation == EnumActiverDesactiver.Activer ? actionAppuiToDraw.CoteApplication : actionAppuiToDraw.ActionCible.CoteApplication;
            var left = (cote == EnumCoteParoi.Gauche ? -1 : 1) * w;
            var ysup = (float)Drawing2D.Helpers.GetValueForDrawing(actionAppuiToDraw.NiveauSuperieur);
            var yinf = (float)Drawing2D.Helpers.GetValueForDrawing(actionAppuiToDraw.NiveauInferieur);
            float xsup = 0;
            var xinf = left;
            var topRight = ysup;
            var bottomright = topRight;
            var pen = LineStyles.ButonDrawLine.Pen;

            // The four points trace (0, top), (left, top), (left, bottom) and (0, bottom), with
            // left negative on the Gauche side.
            var pts = new List<PointF>();
            pts.Add(new PointF(xsup, topRight));
            pts.Add(new PointF(xinf, bottomright));
            xsup = left; topRight = yinf;
            pts.Add(new PointF(xsup, topRight));
            xsup = 0;
            pts.Add(new PointF(xsup, topRight));

            // The path is filled with the LierneBrush pen's brush and outlined with
            // LierneDrawLine, while the labels use the ButonDrawLine pen's colour.
            using (var gp = ctx._GraphicController.CreateGraphicsPath(pts))
            {
                var pen1 = LineStyles.LierneBrush.Pen;
                ctx._GraphicController.FillPath(gp, pen1.Brush);
                pen1 = LineStyles.LierneDrawLine.Pen;
                ctx._GraphicController.DrawPath(gp, pen1);
            }

            var parametreEntite = KReaBusinessLibrary.Project.ActiveProject.DrawingSettings.GetParametre4Entity(EnumEntityToDraw.AppuiSurfacique);
            foreach (var item in parametreEntite)
            {
                var dataToDraw = item.Key;
                var eTE = item.Value;
                var labelAlignement = StringAlignment.Center;
                var ensembleAlignement = StringAlignment.Far;
                // Label x on the support's own side is w + ProduitInertieSectionMaxValue / 2 out
                // from the wall; on the other side it is ProduitInertieSectionMaxValue; CoteCentre
                // uses half the own-side reach. Both levels share that x, and the stiffness label
                // sits at the upper level.
                switch (eTE)
                {
                    case EnumEmplacementToDraw.CoteGauche:
                        if ((cote == EnumCoteParoi.Gauche))
                        {
                            xsup = -(w + ctx.ProduitInertieSectionMaxValue / 2);
                            labelAlignement = StringAlignment.Near;
                        }
                        else
                        {
                            xsup = -ctx.ProduitInertieSectionMaxValue;
                            labelAlignement = StringAlignment.Near;
                        }
                        break;

                    case EnumEmplacementToDraw.CoteCentre:
                        xsup = (cote == EnumCoteParoi.Gauche ? -1 : 1) * (w + ctx.ProduitInertieSectionMaxValue / 2) / 2;
                        labelAlignement = StringAlignment.Center;
                        ensembleAlignement = StringAlignment.Near;
                        break;

                    case EnumEmplacementToDraw.CoteDroite:
                        if ((cote == EnumCoteParoi.Gauche))
                        {
                            xsup = ctx.ProduitInertieSectionMaxValue;
                            labelAlignement = StringAlignment.Far;
                        }
                        else
                        {
                            xsup = w + ctx.ProduitInertieSectionMaxValue / 2;
                            labelAlignement = StringAlignment.Far;
                        }
                        break;

                    default:
                        continue; // cas imposible !!!
                }
                var p1 = new PointF(xsup, ysup);
                var p2 = new PointF(xsup, yinf);
                switch (dataToDraw)
                {
                    case EnumDataToDraw.NiveauxSuperieurInferieur:
                        //-- Niveau Supérieur
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionAppuiToDraw.NiveauSuperieur.DisplayValueAndUnit, p1, pen.Color, eTE, actionAppuiToDraw, labelAlignement, ensembleAlignement));
                        //-- Niveau Inférieur
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionAppuiToDraw.NiveauInferieur.DisplayValueAndUnit, p2, pen.Color, eTE, actionAppuiToDraw, labelAlignement, ensembleAlignement));
                        break;

                    case EnumDataToDraw.Raideur:
                        //-- Raideur
                        ctx._LabelsToDraw.Add(new LabelToDraw(actionAppuiToDraw.RaideurSurfacique.DisplayValueAndUnit, p1, pen.Color, eTE, actionAppuiToDraw, labelAlignement, ensembleAlignement));
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Every label queued during this draw is painted in one call, after all the geometry.
        /// </summary>
        private void DrawLabels()
        {
            ctx._GraphicController.DrawLabels(ctx._LabelsToDraw);
        }

        #endregion PUBLIC METHODES

        #region Méthodes pour l'échelle du Dessin

        /// <summary>
        /// Only GlobalFont changes here. The next DrawArea passes it to the new GraphicController,
        /// but the surcharge renderer, given a font in the constructor, is not updated.
        /// </summary>
        public void UpdateFont(Font newFont)
        {
            GlobalFont = newFont;
        }

        #endregion Méthodes pour l'échelle du Dessin

        /// <summary>
        /// Drops every renderer and disposes the shared context. ctx is null afterwards, so the
        /// Painter cannot draw again.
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
            ctx?.Dispose();
            ctx = null;
        }

        /// <summary>
        /// Side captions for DrawProjectSettings, translated through LocalizedString. Only Gauche,
        /// Droite, Interieur and Exterieur are used in this class.
        /// </summary>
        private enum EnumLabelCoteApplicationToDraw
        {
            Gauche,
            Droite,
            DroiteE2R,
            GaucheE2R,
            Interieur,
            Exterieur
        }
    }
}
