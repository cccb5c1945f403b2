/*
 * Builds and draws one printed table listing the actions of a single kind, such as surcharges,
 * anchors, struts, slabs and 3D structural members. The constructor chooses the table's columns
 * from the action kind through SetPropertiesToDisplay. That call also sets a suffix that completes
 * the grid's name, so it has to run before the PrintGrid is created. DrawTab then refills the
 * grid, from the 3D structure when one was given and from the project data otherwise, and draws
 * the header and as many rows as fit. It records where the next page should resume. Columns also
 * vary with the display type (ECHU drops the nature columns) and with whether 3D thermal effects
 * are on.
 */
using KRea.PrintingLibrary.Base;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.AnalyseCritiqueAncrage;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.ProteusBord.ResultatsGeneraux.StrCalc;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Styles;
using KRea.PrintingLibrary.Utils;
using System.Collections.Generic;
using System.Drawing;

namespace KRea.PrintingLibrary.Components.Actions
{
    /// <summary>
    /// Table component for the anchor and surcharge action lists. Each instance prints one action
    /// kind, fixed at construction, and keeps its column set and grid for the rest of its life.
    /// DrawTab may be called repeatedly with a start index to continue the table across pages.
    /// </summary>
    class SurchargeAncragePrinting : AElementPrinting
    {
        /// <summary>
        /// The actions to print, kept as the list reference the caller passed. Each DrawTab call
        /// hands it to the grid again, so rows reflect the list's contents at draw time.
        /// </summary>
        readonly List<KReaAction> _results;
        /// <summary>
        /// Display type. When it equals ECHU, the Caquot, Boussinesq, Graux, moment,
        /// trapezoidal-load and linear-force tables omit their nature columns. The other tables
        /// ignore it.
        /// </summary>
        readonly EnumTypeAffichage _typeVerification;
        /// <summary>
        /// True only when the active project exists, has options, uses 3D thermal effects and is a
        /// 3D project. A missing project or missing options makes the null-conditional comparisons
        /// yield false. It decides whether the Buton3D, Lierne3D and Dalle3D tables get their two
        /// thermal columns.
        /// </summary>
        readonly bool thermalEnabled;
        /// <summary>
        /// Action kind that SetPropertiesToDisplay switches on to pick both the column set and the
        /// grid-name suffix.
        /// </summary>
        readonly EnumActions _enumAction;
        /// <summary>
        /// Grid-name suffix such as ".ActionTirant". It stays empty for kinds the switch does not
        /// handle, and the grid name is then just the base text.
        /// </summary>
        string _actionLibelle;
        
        /// <summary>
        /// Constructor for tables filled from project data. Structure3D is left null, which makes
        /// DrawTab take the non-3D GetSurchargeAncrage path.
        /// </summary>
        internal SurchargeAncragePrinting(Rectangle rectangle, EnumActions enumAction, List<KReaAction> list, DonneesProjet donneesProjet, EnumTypeAffichage typeVerification)
        {
            // Computed first because SetPropertiesToDisplay, called further down, reads it when
            // adding thermal columns.
            thermalEnabled = Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true &&
                     Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D;
            _actionLibelle = string.Empty;
            // Moves the top edge down by the print top margin and shrinks the height by the same
            // amount, so the bottom edge stays where the caller put it. With a margin of 20, a
            // rectangle at Y=100 with height 500 becomes Y=120 with height 480.
            Rectangle = new Rectangle(rectangle.X, rectangle.Y + ConfigPrinting.MarginTop, rectangle.Width,
                rectangle.Height - ConfigPrinting.MarginTop);
            _typeVerification = typeVerification;
            _enumAction = enumAction;
            _results = list;
            DonneesProjet = donneesProjet;
            // Must run before the grid is built: it fills PropertiesToDisplay and sets
            // _actionLibelle, which the next line appends to the grid name.
            SetPropertiesToDisplay();
            // For a tie-rod table this name is "KReaPrintSurchargeAncrageTab.ActionTirant". For
            // unhandled kinds the suffix is empty.
            Grid = new PrintGrid("KReaPrintSurchargeAncrageTab" + _actionLibelle);
        }

        /// <summary>
        /// Constructor for tables filled from a 3D structure. It sets Structure3D instead of
        /// DonneesProjet, and that non-null value later routes DrawTab to GetSurchargeAncrage3D.
        /// </summary>
        internal SurchargeAncragePrinting(Rectangle rectangle, EnumActions enumAction, List<KReaAction> list, Structure3D structure3D, EnumTypeAffichage typeVerification)
        {
            // Same thermal test as the other constructor, evaluated before the columns are chosen.
            thermalEnabled = Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true &&
                     Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D;
            _actionLibelle = string.Empty;
            // Same margin shift as the other constructor: the top moves down by MarginTop and the
            // bottom edge is unchanged.
            Rectangle = new Rectangle(rectangle.X, rectangle.Y + ConfigPrinting.MarginTop, rectangle.Width,
                rectangle.Height - ConfigPrinting.MarginTop);
            _typeVerification = typeVerification;
            _enumAction = enumAction;
            _results = list;
            // A non-null value here is what switches DrawTab to the 3D fill.
            Structure3D = structure3D;
            // Columns and suffix must exist before the grid is named on the next line.
            SetPropertiesToDisplay();
            Grid = new PrintGrid("KReaPrintSurchargeAncrageTab" + _actionLibelle);
        }
        
        /// <summary>
        /// Only the 3D constructor assigns this, privately, so it is null for tables built from
        /// project data.
        /// </summary>
        internal Structure3D Structure3D { get; private set; }
        
        /// <summary>
        /// Draws the table starting at row index. The grid's contents are rebuilt on every call
        /// from _results and the chosen columns, anchored at the rectangle's top-left corner.
        /// DrawDatas reports the next row still to draw through its out parameter, and that value
        /// is kept in CurrentIndexTodraw. A caller can pass it back in on the next page to continue
        /// the table.
        /// </summary>
        internal void DrawTab(IPrintPageEventArgs e, int index)
        {
            // When the remaining height is not above MinLenToPrint, nothing is drawn and
            // HasMorePages is set. The table then starts on the next page, and CurrentIndexTodraw
            // keeps its earlier value.
            if (Rectangle.Height > MinLenToPrint)
            {
                // Stored before drawing so DrawDatas starts from the requested row.
                CurrentIndexTodraw = index;
                // Chooses the data source: the 3D structure when the 3D constructor was used,
                // otherwise the project data.
                if (Structure3D != null)
                {
                    Grid.GetSurchargeAncrage3D(Structure3D, _results, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                }
                else
                {
                    Grid.GetSurchargeAncrage(DonneesProjet, _results, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                }
                // Header cells are drawn on every page, so a table continued from an earlier page
                // repeats its header.
                ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                // The out argument overwrites the local index with the first row that did not fit,
                // or with the end position when all rows were drawn.
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw,out index);
                // Saves the resume point for the next page.
                CurrentIndexTodraw = index;
            }
            else
                e.HasMorePages = true;
        }

        /// <summary>
        /// Maps the action kind to its grid-name suffix and its column builder. Each handled case
        /// replaces PropertiesToDisplay with a fresh list, so the column order is the order the
        /// builder adds them. The kinds grouped at the end, and any kind not listed, only break:
        /// _actionLibelle stays empty and this class assigns no column list.
        /// </summary>
        void SetPropertiesToDisplay()
        {
            switch (_enumAction)
            {
                case EnumActions.SurchargeCaquot:
                    _actionLibelle = ".ActionSurchargeCaquot";
                    SetPropertiesSurchargeCaquotToDisplay();
                    break;
                case EnumActions.SurchargeBoussinesq:
                    _actionLibelle = ".ActionSurchargeBoussinesq";
                    SetPropertiesSurchargeBoussinesqToDisplay();
                    break;
                case EnumActions.SurchargeGraux:
                    _actionLibelle = ".ActionSurchargeGraux";
                    SetPropertiesSurchargeGrauxToDisplay();
                    break;
                // The moment kind uses the suffix ".ActionSurchargeMoment", not ".ActionMoment".
                case EnumActions.Moment:
                    _actionLibelle = ".ActionSurchargeMoment";
                    SetPropertiesMomentToDisplay();
                    break;
                case EnumActions.ChargesTrapezoidales:
                    _actionLibelle = ".ActionChargesTrapezoidales";
                    SetPropertiesChargesTrapezoidalesToDisplay();
                    break;
                case EnumActions.ForceLineaire:
                    _actionLibelle = ".ActionForceLineaire";
                    SetPropertiesForceLineaireToDisplay();
                    break;
                case EnumActions.Buton:
                    _actionLibelle = ".ActionButon";
                    SetPropertiesButonToDisplay();
                    break;
                case EnumActions.Tirant:
                    _actionLibelle = ".ActionTirant";
                    SetPropertiesTirantToDisplay();
                    break;
                case EnumActions.Encastrement:
                    _actionLibelle = ".ActionEncastrement";
                    SetPropertiesEncastrementToDisplay();
                    break;
                case EnumActions.AncrageLiaison:
                    _actionLibelle = ".ActionAncrageLiaison";
                    SetPropertiesAncrageLiaisonToDisplay();
                    break;
                case EnumActions.AppuiSurfacique:
                    _actionLibelle = ".ActionAppuiSurfacique";
                    SetPropertiesAppuiSurfaciqueToDisplay();
                    break;
                case EnumActions.Lierne:
                    _actionLibelle = ".ActionLierne";
                    SetPropertiesLierneToDisplay();
                    break;
                case EnumActions.Dalle:
                    _actionLibelle = ".ActionDalle";
                    SetPropertiesDalleToDisplay();
                    break;
                case EnumActions.TirantScelle3D:
                    _actionLibelle = ".ActionTirantScelle3D";
                    SetPropertiesTirantScelle3DToDisplay();
                    break;
                case EnumActions.Buton3D:
                    _actionLibelle = ".ActionButon3D";
                    SetPropertiesButon3DToDisplay();
                    break;
                case EnumActions.Poutre3D:
                    _actionLibelle = ".ActionPoutre3D";
                    SetPropertiesPoutre3DToDisplay();
                    break;
                case EnumActions.Lierne3D:
                    _actionLibelle = ".ActionLierne3D";
                    SetPropertiesLierne3DToDisplay();
                    break;
                case EnumActions.Dalle3D:
                    _actionLibelle = ".ActionDalle3D";
                    SetPropertiesDalle3DToDisplay();
                    break;
                case EnumActions.Radier3D:
                    _actionLibelle = ".ActionRadier3D";
                    SetPropertiesRadier3DToDisplay();
                    break;
                // Bracon3D maps to SetPropertiesBraconToDisplay, the only builder here whose name
                // does not match its case label.
                case EnumActions.Bracon3D:
                    _actionLibelle = ".ActionBracon3D";
                    SetPropertiesBraconToDisplay();
                    break;
                // Kinds without a table in this component. They leave the suffix empty and set no
                // columns.
                case EnumActions.NotSet:
                case EnumActions.ActionCommentaire:
                case EnumActions.ActionImageCorrecteur:
                case EnumActions.ActionSurchargeArcBoutementRenversement:
                case EnumActions.ActionSurchargeRisbermGlissement:
                case EnumActions.ActionSurchargeRisbermExcentrement:
                case EnumActions.ActionSoutenementInverse:
                case EnumActions.ActionSoutenementProvisoire:
                case EnumActions.ActionInclusion:
                case EnumActions.ActionMurCaisson:
                case EnumActions.ActionPieu:
                case EnumActions.ActionBerliner:
                case EnumActions.ActionForêt3D:
                case EnumActions.ActionDiscontCont3D:
                case EnumActions.ActionBuse3D:
                case EnumActions.ActionParoi2D:
                    break;
            }
        }

        /// <summary>
        /// Columns for ActionBracon3D. The new instance only serves as the target of the
        /// property-name expressions. In all builders the first column, the action number, uses
        /// FirstEnteteDataSurAncWidth and every later column uses EnteteDataSurAncWidth. Here the
        /// node's abscissa, level and screen number are named straight from the nested expression,
        /// without the node-name-plus-dot prefix the tie-rod and 3D strut tables add. The nine
        /// column keys therefore have a different form from those tables' node columns.
        /// </summary>
        void SetPropertiesBraconToDisplay()
        {
            // The local is named actionDalle3D but holds an ActionBracon3D. Only its type matters,
            // since it is used just to name properties.
            ActionBracon3D actionDalle3D = new ActionBracon3D();
            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.Noeud.AbscissePoint), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.Noeud.LevelPoint), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.Noeud.NumeroEcran), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ModuleYoung), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.CoefficientPoisson), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.CoefficientDilatationThermiqueLineique), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ConditionBord), ConfigPrinting.EnteteDataSurAncWidth)
            };
        }

        /// <summary>
        /// Columns for anchored 3D tie rods: number, phase, application side, node level and global
        /// X and Y, stiffness, prestress, angle and vertical inclination, followed by a final
        /// effort column.
        /// </summary>
        void SetPropertiesTirantScelle3DToDisplay()
        {
            // Instance used only to name properties through expressions. Its values are never read
            // here.
            ActionTirantScelle3D actionTirantScel3D = new ActionTirantScelle3D();
            // The node columns join the node property's name, a dot and the nested member's name.
            // The last column's key is the literal "EffortMaximal_Conditionnel" rather than a name
            // taken from an expression, so renaming a property on ActionTirantScelle3D does not
            // change it.
            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.CoteApplication), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.Noeud)+"."+actionTirantScel3D.GetPropertyName(n => n.Noeud.LevelPoint), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.Noeud)+"."+actionTirantScel3D.GetPropertyName(n => n.Noeud.GlobalX), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.Noeud)+"."+actionTirantScel3D.GetPropertyName(n => n.Noeud.GlobalY), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.Raideur), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.Angle), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirantScel3D.GetPropertyName(n => n.InclinaisonTirantPlanVertical), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay("EffortMaximal_Conditionnel", ConfigPrinting.EnteteDataSurAncWidth)
            };
        }
        
        /// <summary>
        /// Columns for 3D struts. The first node contributes level, global X and global Y, while
        /// the second contributes only global X and Y. Then come axial stiffness, prestress and the
        /// admissible tension and compression efforts. This gives eleven columns, or thirteen when
        /// thermal effects are on.
        /// </summary>
        void SetPropertiesButon3DToDisplay()
        {
            ActionButon3D actionButon3D = new ActionButon3D();
            // Built with successive Add calls instead of an initializer so the thermal columns can
            // be appended conditionally at the end.
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.NumeroAction),
                ConfigPrinting.FirstEnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.ParentPhase),
                ConfigPrinting.EnteteDataSurAncWidth));
            // Each node column key is the node property's name, a dot, then the nested member's
            // name.
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud1)+"."+actionButon3D.GetPropertyName(n => n.Noeud1.LevelPoint),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud1)+"."+actionButon3D.GetPropertyName(n => n.Noeud1.GlobalX),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud1)+"."+actionButon3D.GetPropertyName(n => n.Noeud1.GlobalY),
                ConfigPrinting.EnteteDataSurAncWidth));
            // The second node has no level column, unlike the first.
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud2)+"."+actionButon3D.GetPropertyName(n => n.Noeud2.GlobalX),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud2)+"."+actionButon3D.GetPropertyName(n => n.Noeud2.GlobalY),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.RigiditeAxiale),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth)); 
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.EffortAdmissibleTraction), ConfigPrinting.EnteteDataSurAncWidth)); 
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.EffortAdmissibleCompression), ConfigPrinting.EnteteDataSurAncWidth)); 
            // The temperature and linear thermal-expansion columns appear only when thermalEnabled
            // was set from the active project in the constructor.
            if (thermalEnabled)
            {
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Temperature), ConfigPrinting.EnteteDataSurAncWidth)); 
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.CoefficientDilatationThermiqueLineique), ConfigPrinting.EnteteDataSurAncWidth)); 
            }
        }

        /// <summary>
        /// Columns for 3D beams. Both nodes give level, global X and global Y, followed by
        /// material, section, inertia, linear weight, prestress, boundary condition and
        /// tensile-behaviour columns. That makes eighteen columns, and no thermal columns are added
        /// for this kind.
        /// </summary>
        void SetPropertiesPoutre3DToDisplay()
        {
            // The local is named actionButon3D but holds an ActionPoutre3D. It is used only to
            // name properties.
            ActionPoutre3D actionButon3D = new ActionPoutre3D();
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            // Same first-column rule as the other tables: the number column takes
            // FirstEnteteDataSurAncWidth.
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.NumeroAction),
                ConfigPrinting.FirstEnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.ParentPhase),
                ConfigPrinting.EnteteDataSurAncWidth));
            // Node columns follow the node-name, dot, member-name pattern, here for both Noeud1
            // and Noeud2.
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud1)+"."+actionButon3D.GetPropertyName(n => n.Noeud1.LevelPoint),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud1)+"."+actionButon3D.GetPropertyName(n => n.Noeud1.GlobalX),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud1)+"."+actionButon3D.GetPropertyName(n => n.Noeud1.GlobalY),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud2)+"."+actionButon3D.GetPropertyName(n => n.Noeud2.LevelPoint),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud2)+"."+actionButon3D.GetPropertyName(n => n.Noeud2.GlobalX),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Noeud2)+"."+actionButon3D.GetPropertyName(n => n.Noeud2.GlobalY),
                ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.ModuleYoung), ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.CoefficientPoisson), ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Section), ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.InertieTorsion), ConfigPrinting.EnteteDataSurAncWidth));
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.InertieFlexionHorizontale), ConfigPrinting.EnteteDataSurAncWidth)); 
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.InertieFlexionVerticale), ConfigPrinting.EnteteDataSurAncWidth)); 
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.PoidsLineique), ConfigPrinting.EnteteDataSurAncWidth)); 
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.Precontrainte), ConfigPrinting.EnteteDataSurAncWidth)); 
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.ConditionBord), ConfigPrinting.EnteteDataSurAncWidth)); 
            // The last column names TravailTractionDisplay, a display-oriented property, rather
            // than a raw value.
            PropertiesToDisplay.Add(new PropertiesToDisplay(actionButon3D.GetPropertyName(n => n.TravailTractionDisplay), ConfigPrinting.EnteteDataSurAncWidth)); 
        }
        
        /// <summary>
        /// Columns for 3D walings: number, phase, application level, Young modulus, section,
        /// vertical and horizontal bending inertia, linear weight, torsion inertia and Poisson
        /// ratio. That is ten columns, or twelve with thermal effects.
        /// </summary>
        void SetPropertiesLierne3DToDisplay()
        {
            // The local holds an ActionLierne3D despite its name and only serves to name
            // properties.
            ActionLierne3D actionDalle3D = new ActionLierne3D();
            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.NiveauApplication), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ModuleYoung), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.Section), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.InertieFlexionVerticale), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.PoidsLineique), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.InertieFlexionHorizontale), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.InertieTorsion), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.CoefficientPoisson), ConfigPrinting.EnteteDataSurAncWidth),
            };
            // Thermal columns are appended after the fixed ten, using the linear thermal-expansion
            // coefficient.
            if (thermalEnabled)
            {
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.Temperature), ConfigPrinting.EnteteDataSurAncWidth));
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.CoefficientDilatationThermiqueLineique), ConfigPrinting.EnteteDataSurAncWidth));
            }
        }

        /// <summary>
        /// Columns for 3D slabs: number, phase, slab base level, Young modulus, Poisson ratio,
        /// thickness, surface weight and boundary condition. That is eight columns, with two more
        /// when thermal effects are on.
        /// </summary>
        void SetPropertiesDalle3DToDisplay()
        {
            // Instance used only as the target of the property-name expressions.
            ActionDalle3D actionDalle3D = new ActionDalle3D();
            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.NiveauBaseDalle), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ModuleYoung), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.CoefficientPoisson), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.Epaisseur), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.PoidsSurfacique), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ConditionBord), ConfigPrinting.EnteteDataSurAncWidth),
            };
            // Unlike the strut and waling tables, the slab's thermal column names
            // CoefficientDilatationThermique, not the linear variant.
            if (thermalEnabled)
            {
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.Temperature), ConfigPrinting.EnteteDataSurAncWidth));
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.CoefficientDilatationThermique), ConfigPrinting.EnteteDataSurAncWidth));
            }
        }

        /// <summary>
        /// Columns for 3D rafts. They are the same eight as the 3D slab table, but no thermal
        /// columns are ever added, whatever thermalEnabled holds.
        /// </summary>
        void SetPropertiesRadier3DToDisplay()
        {
            // The local holds an ActionRadier3D and serves only to name properties.
            ActionRadier3D actionDalle3D = new ActionRadier3D();
            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.NiveauBaseDalle), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ModuleYoung), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.CoefficientPoisson), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.Epaisseur), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.PoidsSurfacique), ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionDalle3D.GetPropertyName(n => n.ConditionBord), ConfigPrinting.EnteteDataSurAncWidth)
            };

        }

        /// <summary>
        /// Set output columns for an ActionLierne
        /// </summary>
        void SetPropertiesLierneToDisplay()
        {
            // Instance used only for naming. The six columns run number, phase, application level,
            // cylindrical stiffness, prestress and radius.
            ActionLierne actionLierne = new ActionLierne();

            // Replaces any earlier list, so calling a builder twice would not duplicate columns.
            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionLierne.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionLierne.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionLierne.GetPropertyName(n => n.NiveauApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionLierne.GetPropertyName(n => n.RigiditeCylindrique),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionLierne.GetPropertyName(n => n.Precontrainte),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionLierne.GetPropertyName(n => n.Rayon),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
        }

        /// <summary>
        /// Set output columns for an ActionAppuiSurfacique
        /// </summary>
        void SetPropertiesAppuiSurfaciqueToDisplay()
        {
            // Instance used only for naming. The columns cover the lower and upper levels of the
            // bearing zone, then surface stiffness and prestress.
            ActionAppuiSurfacique actionAppuiSurfacique = new ActionAppuiSurfacique();

            // Six columns, with the level band given as two separate columns, lower then upper.
            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionAppuiSurfacique.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAppuiSurfacique.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAppuiSurfacique.GetPropertyName(n => n.NiveauInferieur),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAppuiSurfacique.GetPropertyName(n => n.NiveauSuperieur),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAppuiSurfacique.GetPropertyName(n => n.RaideurSurfacique),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAppuiSurfacique.GetPropertyName(n => n.Precontrainte),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
        }

        /// <summary>
        /// Columns for Caquot surcharges, named from ActionSurchargeCaquotForPrinting rather than a
        /// base action type. Five columns are fixed, and the nature column makes six outside the
        /// ECHU display type.
        /// </summary>
        void SetPropertiesSurchargeCaquotToDisplay()
        {
            // Printing-specific type used only to resolve property names.
            ActionSurchargeCaquotForPrinting actionSurchargeCaquot = new ActionSurchargeCaquotForPrinting();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.CoteApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.Niveau),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.ValeurSurcharge),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };

            // With the ECHU display type the nature column is skipped, so that table ends at the
            // surcharge value.
            if (_typeVerification != EnumTypeAffichage.ECHU)
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NatureSurcharge),
                    ConfigPrinting.EnteteDataSurAncWidth));
        }

        /// <summary>
        /// Columns for Boussinesq surcharges: number, phase, side, application level, distance to
        /// the screen, loaded width, correction parameter and value. Those eight are fixed, plus a
        /// ninth nature column outside ECHU.
        /// </summary>
        void SetPropertiesSurchargeBoussinesqToDisplay()
        {
            // Instance used only to resolve property names.
            ActionSurchargeBoussinesq actionSurchargeBoussinesq = new ActionSurchargeBoussinesq();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionSurchargeBoussinesq.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeBoussinesq.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeBoussinesq.GetPropertyName(n => n.CoteApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeBoussinesq.GetPropertyName(n => n.NiveauApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeBoussinesq.GetPropertyName(n => n.DistanceEcran),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeBoussinesq.GetPropertyName(n => n.LargeurApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeBoussinesq.GetPropertyName(n => n.ParametreCorrecteur),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeBoussinesq.GetPropertyName(n => n.ValeurSurcharge),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
            // The nature column is appended last, so its position depends on the eight fixed
            // columns before it.
            if (_typeVerification != EnumTypeAffichage.ECHU)
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionSurchargeBoussinesq.GetPropertyName(n => n.NatureSurcharge),
                    ConfigPrinting.EnteteDataSurAncWidth));
        }

        /// <summary>
        /// Columns for Graux surcharges. They match the Boussinesq set but replace the correction
        /// parameter with two tangent-formula parameters, giving nine fixed columns plus the nature
        /// column outside ECHU.
        /// </summary>
        void SetPropertiesSurchargeGrauxToDisplay()
        {
            // Instance used only to resolve property names.
            ActionSurchargeGraux actionSurchargeGraux = new ActionSurchargeGraux();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.CoteApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.NiveauApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.DistanceEcran),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.LargeurApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.AngleConstantFormuleTangente),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(
                    actionSurchargeGraux.GetPropertyName(n => n.ProportionnaliteTangenteAngleFrottement),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.ValeurSurcharge),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
            // Skipped for the ECHU display type, like the other surcharge tables.
            if (_typeVerification != EnumTypeAffichage.ECHU)
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionSurchargeGraux.GetPropertyName(n => n.NatureSurcharge),
                    ConfigPrinting.EnteteDataSurAncWidth));
        }

        /// <summary>
        /// Columns for moments: number, phase, application level and moment value. Outside ECHU two
        /// nature columns follow, permanent-or-variable and then favourable-or-unfavourable, for
        /// six in all.
        /// </summary>
        void SetPropertiesMomentToDisplay()
        {
            // Instance used only to resolve property names.
            ActionMoment actionMoment = new ActionMoment();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionMoment.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionMoment.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionMoment.GetPropertyName(n => n.NiveauApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionMoment.GetPropertyName(n => n.ValeurMoment),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
            // Both nature columns are added together or not at all.
            if (_typeVerification != EnumTypeAffichage.ECHU)
            {
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionMoment.GetPropertyName(n => n.NatureSurchargePermanenteVariable),
                    ConfigPrinting.EnteteDataSurAncWidth));
                // Names the table-print string form of the favourable or unfavourable nature, not
                // the underlying value.
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionMoment.GetPropertyName(n => n.NatureSurchargeFavorableDefavorableStrForTablePrint),
                    ConfigPrinting.EnteteDataSurAncWidth));
            }
        }

        /// <summary>
        /// Columns for trapezoidal loads: number, phase, top and bottom levels, angle, and the load
        /// values at the top (Zt) and at the bottom (Zb). Outside ECHU two nature columns are
        /// appended, for nine in all.
        /// </summary>
        void SetPropertiesChargesTrapezoidalesToDisplay()
        {
            // The local holds an ActionChargeTrapezoidale despite its name and only serves to name
            // properties.
            ActionChargeTrapezoidale actionSurchargeCaquot = new ActionChargeTrapezoidale();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NiveauHautTrapeze),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NiveauBasTrapeze),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.Angle),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.ValeurChargeZt),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.ValeurChargeZb),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
            // As with moments, the two nature columns are added as a pair or skipped entirely.
            if (_typeVerification != EnumTypeAffichage.ECHU)
            {
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NatureChargePermanenteVariable),
                        ConfigPrinting.EnteteDataSurAncWidth));
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NatureChargeFavorableDefavorableStrForTablePrint),
                    ConfigPrinting.EnteteDataSurAncWidth));
            }
        }

        /// <summary>
        /// Columns for linear forces: number, phase, application level, effort value and angle.
        /// Outside ECHU two nature columns follow, for seven in all.
        /// </summary>
        void SetPropertiesForceLineaireToDisplay()
        {
            // The local holds an ActionForceLineaire despite its name and only serves to name
            // properties.
            ActionForceLineaire actionSurchargeCaquot = new ActionForceLineaire();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NiveauApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.ValeurEffort),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.Angle),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
            // The second nature column uses this type's own property,
            // NatureSurchargeDefavorableFavorableStrForTablePrint, whose word order differs from
            // the moment's.
            if (_typeVerification != EnumTypeAffichage.ECHU)
            {
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NatureSurchargePermanenteVariable),
                    ConfigPrinting.EnteteDataSurAncWidth));
                PropertiesToDisplay.Add(new PropertiesToDisplay(actionSurchargeCaquot.GetPropertyName(n => n.NatureSurchargeDefavorableFavorableStrForTablePrint),
                    ConfigPrinting.EnteteDataSurAncWidth));
            }
        }

        /// <summary>
        /// Columns for 2D struts: number, phase, application level, stiffness, prestress and angle.
        /// That is six columns with no conditional additions.
        /// </summary>
        void SetPropertiesButonToDisplay()
        {
            // Instance used only to resolve property names.
            ActionButon actionButon = new ActionButon();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionButon.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionButon.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionButon.GetPropertyName(n => n.NiveauApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionButon.GetPropertyName(n => n.Raideur),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionButon.GetPropertyName(n => n.Precontrainte),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionButon.GetPropertyName(n => n.Angle),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
        }

        /// <summary>
        /// Columns for 2D tie rods. They extend the strut set with free length and anchorage
        /// length, giving eight columns.
        /// </summary>
        void SetPropertiesTirantToDisplay()
        {
            // Instance used only to resolve property names.
            ActionTirant actionTirant = new ActionTirant();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.NiveauApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.Raideur),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.Precontrainte),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.Angle),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.LongueurUtile),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.LongueurScellement),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
        }

        /// <summary>
        /// Columns for 2D slabs: number, phase, base level and thickness. That is four columns,
        /// with no thermal or nature additions.
        /// </summary>
        void SetPropertiesDalleToDisplay()
        {
            // The local holds an ActionDalle despite its name and only serves to name properties.
            ActionDalle actionTirant = new ActionDalle();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.NiveauBaseDalle),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionTirant.GetPropertyName(n => n.Epaisseur),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
        }

        /// <summary>
        /// Columns for fixed supports: number, phase, application level, rotational stiffness and
        /// initial moment, five in all.
        /// </summary>
        void SetPropertiesEncastrementToDisplay()
        {
            // Instance used only to resolve property names.
            ActionEncastrement actionEncastrement = new ActionEncastrement();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionEncastrement.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionEncastrement.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionEncastrement.GetPropertyName(n => n.NiveauApplication),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionEncastrement.GetPropertyName(n => n.RaideurRotation),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionEncastrement.GetPropertyName(n => n.MomentInitial),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
        }

        /// <summary>
        /// Columns for anchor links between two screens. They give the anchorage level on each
        /// screen separately, then stiffness and length, for six columns.
        /// </summary>
        void SetPropertiesAncrageLiaisonToDisplay()
        {
            // Instance used only to resolve property names.
            ActionAncrageLiaison actionAncrageLiaison = new ActionAncrageLiaison();

            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(actionAncrageLiaison.GetPropertyName(n => n.NumeroAction),
                    ConfigPrinting.FirstEnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAncrageLiaison.GetPropertyName(n => n.ParentPhase),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAncrageLiaison.GetPropertyName(n => n.NiveauAncrageEcran1),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAncrageLiaison.GetPropertyName(n => n.NiveauAncrageEcran2),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAncrageLiaison.GetPropertyName(n => n.Raideur),
                    ConfigPrinting.EnteteDataSurAncWidth),
                new PropertiesToDisplay(actionAncrageLiaison.GetPropertyName(n => n.Longueur),
                    ConfigPrinting.EnteteDataSurAncWidth)
            };
        }
    }
}
