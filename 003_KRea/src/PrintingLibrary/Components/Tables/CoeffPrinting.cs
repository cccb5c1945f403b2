/*
 * Prints a project's partial factor sets as four tables placed side by side: two action tables,
 * one for resistance parameters and one for resistances. Each table compares a MISS column with a
 * MEL column, and a note line follows the tables. DrawVerifs is the entry point: it may first
 * print a project-option note, then handles the factor sets one by one from rowIndex while enough
 * height remains, and sets HasMorePages. For each set it loads the set into _current, prints a
 * title line, then for each table fills the shared header and row lists through a Set* method,
 * turns them into grid rows with PrepareTabToDraw and draws them. Rectangle is shared state: every
 * drawing step moves its top down and shrinks its height by the space it used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;

namespace KRea.PrintingLibrary.Components.Tables
{
    internal class CoeffPrinting : AElementPrinting
    {
        /// <summary>
        /// Sub-header list. ResetTabDescription sets it to an empty list and no step here adds to
        /// it, so the grid always receives it empty.
        /// </summary>
        private List<string> _listSubEntete;
        /// <summary>
        /// Row header keys, one per row added by AddPropertyLine and in the same order.
        /// SetParamResistancesPropertiesToDisplay may rename some entries afterwards.
        /// </summary>
        private List<string> _listEnteteLigne;
        /// <summary>
        /// One inner list per table row. Each inner list holds the MISS entry first, then the MEL
        /// entry or the "-" placeholder.
        /// </summary>
        private List<List<IPropertiesToDisplay>> _propertiesToDisplayRows;
        private List<PrintAnnotation> _listAnnotations;
        private List<string> ListEntete { get; set; }
        /// <summary>
        /// Gives the number of partial factor sets and returns each set by index. DrawVerifs walks
        /// through the sets by rowIndex.
        /// </summary>
        private PartialFactorsIndiceManager _partialFactorsIndiceManager;

        /// <summary>
        /// The factor set being printed. DrawVerifs assigns it before any title or table is built,
        /// and every Set* method reads it through _currentFactors.
        /// </summary>
        private PartialFactorsIndiceManager.PartialFactors _current;
        private IPartialFactorsOptions _currentFactors => _current.Factors;

        public CoeffPrinting(Rectangle rectangle, DonneesProjet donneesProjet, bool needTitle)
        {
            Rectangle = rectangle;
            Grid = new PrintGrid("CoeffPrinting");
            DonneesProjet = donneesProjet;
            _needTitle = needTitle;
            _partialFactorsIndiceManager =
                new PartialFactorsIndiceManager(donneesProjet.ParentProject);
        }
      
        /// <summary>
        /// First action table. It has three rows, PressionActiveSol, PressionEau and
        /// PoidsPropreEcran, and each row pairs the property name from Coefficients with the one
        /// from CoefficientsMEL.
        /// </summary>
        private void SetTableauAction1PropertiesToDisplay()
        {
            // Clears the row lists so rows from the previously drawn table do not carry over.
            // ListEntete is then replaced with this table's own headers.
            ResetTabDescription();
            ListEntete = new List<string>
            {
                "KreaPrintVerif.Cell.SolEauEcran",
                "KreaPrintVerif.MISS",
                "KreaPrintVerif.MEL",
            };
            var listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.PressionActiveSol));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.PressionActiveSol));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.PressionEau));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.PressionEau));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.PoidsPropreEcran));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.PoidsPropreEcran));
            AddPropertyLine(listProps);
        }

        /// <summary>
        /// Second action table, built the same way with five rows of load properties for soil and
        /// screen.
        /// </summary>
        private void SetTableauAction2PropertiesToDisplay()
        {
            ResetTabDescription();
            ListEntete = new List<string>
            {
                "KreaPrintVerif.Cell.SurchargeAppliqueesSur",
                "KreaPrintVerif.MISS",
                "KreaPrintVerif.MEL",
            };

            var listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.ChargePermanenteFavSol));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.ChargePermanenteFavSol));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.ChargeVariableDefSol));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.ChargeVariableDefSol));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.ChargePermanenteFavEcran));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.ChargePermanenteFavEcran));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.ChargePermanenteDefEcran));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.ChargePermanenteDefEcran));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.ChargeVariableDefEcran));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.ChargeVariableDefEcran));
            AddPropertyLine(listProps);
        }

        /// <summary>
        /// Resistance-parameter table with rows Cohesion, AngleFrottement and Gamma_Cu, plus
        /// Gamma_Phiu for EC7 only.
        /// </summary>
        private void SetParamResistancesPropertiesToDisplay()
        {
            ResetTabDescription();
            ListEntete = new List<string>
            {
                "KreaPrintVerif.Cell.PonderationAppliqueeA",
                "KreaPrintVerif.MISS",
                "KreaPrintVerif.MEL",
            };
            var listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.Cohesion));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.Cohesion));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.AngleFrottement));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.AngleFrottement));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.Gamma_Cu));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.Gamma_Cu));
            AddPropertyLine(listProps);

            // Under EC7 a fourth row is added. Other programs keep three rows and swap two row
            // header keys for their Krea variants. The lookup depends on AddPropertyLine building
            // keys as "KreaPrintVerif.Cell." followed by the first property name, so it must run
            // after those rows exist. A key that is not found gives -1 and leaves the list
            // unchanged.
            if (Configuration.ProgramName == Configuration.EnumProgram.EC7)
            {
                listProps = new List<string>();
                listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.Gamma_Phiu));
                listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.Gamma_Phiu));
                AddPropertyLine(listProps);
            }
            else
            {
                var enteteLigneIndex = _listEnteteLigne.FindIndex(n => n == "KreaPrintVerif.Cell.Cohesion");
                if (enteteLigneIndex > -1)
                    _listEnteteLigne[enteteLigneIndex] = "KreaPrintVerif.Cell.CohesionKrea";

                enteteLigneIndex = _listEnteteLigne.FindIndex(n => n == "KreaPrintVerif.Cell.AngleFrottement");
                if (enteteLigneIndex > -1)
                    _listEnteteLigne[enteteLigneIndex] = "KreaPrintVerif.Cell.AngleFrottementKrea";
            }

        }

        /// <summary>
        /// Starts a new, empty table description. It must run before any AddPropertyLine call, or
        /// the new rows are appended to the previous table's rows.
        /// </summary>
        private void ResetTabDescription()
        {
            ListEntete = new List<string>();
            _listSubEntete = new List<string>();
            _listEnteteLigne = new List<string>();
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            _propertiesToDisplayRows = new List<List<IPropertiesToDisplay>>();
        }

        /// <summary>
        /// Turns a list of property names into one row, with one PropertiesToDisplay per name in
        /// list order. It also records a row header key. An empty list adds neither a row nor a
        /// header, which keeps the two lists the same length.
        /// </summary>
        private void AddPropertyLine(List<string> propertiesNames)
        {
            if (propertiesNames.Count() > 0)
            {
                // The inherited PropertiesToDisplay is replaced for each row, so after the last
                // call it holds only the last row.
                PropertiesToDisplay = new List<IPropertiesToDisplay>();
                foreach (var property in propertiesNames)
                {
                    PropertiesToDisplay.Add(new PropertiesToDisplay(property));
                }
                _propertiesToDisplayRows.Add(PropertiesToDisplay);
                // The header comes from the first name only, which is the MISS property. For
                // example, a first name "Cohesion" gives "KreaPrintVerif.Cell.Cohesion", the key
                // SetParamResistancesPropertiesToDisplay searches for.
                _listEnteteLigne.Add("KreaPrintVerif.Cell." + propertiesNames[0]);
            }
        }

        /// <summary>
        /// Resistance table. Its first header is a single space. Its last two rows take a property
        /// only from Coefficients, and "-" fills the MEL position so every row still has two
        /// entries.
        /// </summary>
        private void SetResistancesPropertiesToDisplay()
        {
            ResetTabDescription();
            ListEntete = new List<string>
            {
                " ",
                "KreaPrintVerif.MISS",
                "KreaPrintVerif.MEL",
            };

            var listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.PressionPassiveSolPhaseDurable));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.PressionPassiveSolPhaseDurable));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.PressionPassiveSolPhaseProvisoire));
            listProps.Add(_currentFactors.PartialCoefs.CoefficientsMEL.GetPropertyName(n => n.PressionPassiveSolPhaseProvisoire));
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.ResistanceAppuis));
            listProps.Add("-");
            AddPropertyLine(listProps);

            listProps = new List<string>();
            listProps.Add(_currentFactors.PartialCoefs.Coefficients.GetPropertyName(n => n.EffortAncrageDestabilisant));
            listProps.Add("-");
            AddPropertyLine(listProps);
        }

        /// <summary>
        /// Builds an annotation bound to the MISS coefficient object, Coefficients, and never to
        /// CoefficientsMEL.
        /// </summary>
        private PrintAnnotation GetNewCoeffAnnotation(string propertyToDisplay)
        {
            return new PrintAnnotation(_currentFactors.PartialCoefs.Coefficients,
                new PropertiesToDisplay(propertyToDisplay));
        }

        /// <summary>
        /// Each factor set gets exactly one annotation: the EffortsSollicitationsButee property of
        /// its MISS coefficients.
        /// </summary>
        private void SetAnnotationsToDisplay()
        {
            _listAnnotations = new List<PrintAnnotation>
            {
                GetNewCoeffAnnotation(_currentFactors.PartialCoefs
                    .Coefficients.GetPropertyName((n) => n.EffortsSollicitationsButee))
            };
        }

        /// <summary>
        /// Hands both coefficient objects and the current description lists to the grid. The
        /// matching Set* method must have run just before, or the grid is built from another
        /// table's rows.
        /// </summary>
        private void PrepareTabToDraw(string title, Point origin)
        {
            Grid.GetCoeffPartielTab(title, _currentFactors.PartialCoefs.Coefficients,
                _currentFactors.PartialCoefs.CoefficientsMEL, ListEntete, _listSubEntete,
                _listEnteteLigne, _propertiesToDisplayRows, origin);
        }

        /// <summary>
        /// Draws the four tables from left to right, starting at the top-left of Rectangle, then
        /// moves Rectangle below the tallest of them. Each table's position and bottom are read
        /// from Grid.Rows as the table just drawn left them.
        /// </summary>
        private void DrawTabs(IPrintPageEventArgs e)
        {
            var point = new Point(Rectangle.X, Rectangle.Y);


            //Action 1
            SetTableauAction1PropertiesToDisplay();
            PrepareTabToDraw("KreaPrintVerif.Titre.Actions", point);
            int maxY;
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out maxY);


            //Action 2
            point.X = Grid.Rows[0].Cells.Last().RightX + ConfigPrinting.MarginVerifWidth;
            // The first table's bottom seeds the tracking of the lowest bottom. Later tables only
            // replace it when they reach lower.
            var tablesBottomY = Grid.Rows.Last().Cells[0].BottomY;

            SetTableauAction2PropertiesToDisplay();
            PrepareTabToDraw("KreaPrintVerif.Titre.Actions", point);
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out maxY);
            point.X = Grid.Rows[0].Cells.Last().RightX + ConfigPrinting.MarginVerifWidth;
            // tablesBottomY keeps the lowest bottom among the tables, so the tallest table decides where
            // the notes start.
            if (tablesBottomY < Grid.Rows.Last().Cells[0].BottomY)
                tablesBottomY = Grid.Rows.Last().Cells[0].BottomY;


            //Param résistance
            SetParamResistancesPropertiesToDisplay();
            PrepareTabToDraw("KreaPrintVerif.Titre.ParamResistance", point);
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out maxY);

            point.X = Grid.Rows[0].Cells.Last().RightX + ConfigPrinting.MarginVerifWidth;
            if (tablesBottomY < Grid.Rows.Last().Cells[0].BottomY)
                tablesBottomY = Grid.Rows.Last().Cells[0].BottomY;

            //Resistances
            SetResistancesPropertiesToDisplay();
            PrepareTabToDraw("KreaPrintVerif.Titre.Resistances", point);
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out maxY);

            point.X = Grid.Rows[0].Cells.Last().RightX + ConfigPrinting.MarginVerifWidth;
            if (tablesBottomY < Grid.Rows.Last().Cells[0].BottomY)
                tablesBottomY = Grid.Rows.Last().Cells[0].BottomY;

            // The maxY returned by DrawDatas is discarded here. The tallest table's bottom is used
            // instead.
            maxY = tablesBottomY;

            // Moves the area below the tallest table and shrinks it by the height used. For
            // example, Y=100, H=500 and tablesBottomY=250 give Y=250, H=350.
            Rectangle = new Rectangle(Rectangle.X, maxY, Rectangle.Width,
                Rectangle.Height - (maxY - Rectangle.Y));
        }

        /// <summary>
        /// Builds and draws the annotation in the area DrawTabs left below the tables. maxY is set
        /// to the bottom of the last annotation row, which is also where Rectangle now starts.
        /// </summary>
        private void DrawAnnotations(IPrintPageEventArgs e, out int maxY)
        {
            SetAnnotationsToDisplay();
            Grid.GetCoeffPartielAnnotations(_listAnnotations, Rectangle, 1);
            int annotationMaxY;
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out annotationMaxY);
            // The next content starts at the bottom of the last annotation row. Rectangle.Y moves
            // there, and the height shrinks by the same amount.
            maxY = Grid.Rows.Last().Cells[0].BottomY;
            Rectangle = new Rectangle(Rectangle.X, maxY, Rectangle.Width,
                Rectangle.Height - (maxY - Rectangle.Y));
        }

        /// <summary>
        /// Set at construction when the caller asks for it. DrawVerifs clears it after drawing the
        /// note, so the note is printed only on the first call.
        /// </summary>
        private bool _needTitle;

        /// <summary>
        /// Draws a single note taken from the project options, in the footer font, and moves
        /// Rectangle below it the same way DrawAnnotations does.
        /// </summary>
        private void DrawKaKpAnnotations(IPrintPageEventArgs e, out int maxY)
        {
            SetAnnotations2ToDisplay();
            Grid.GetCoeffPartielAnnotations(_listAnnotations, Rectangle, 1);
            int annotationMaxY;
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out annotationMaxY, FontsConfigPrinting.FooterFont);
            maxY = Grid.Rows.Last().Cells[0].BottomY;
            Rectangle = new Rectangle(Rectangle.X, maxY, Rectangle.Width,
                Rectangle.Height - (maxY - Rectangle.Y));
        }

        private void SetAnnotations2ToDisplay()
        {
            // Reads Project.ActiveProject rather than the DonneesProjet passed to the constructor.
            var projOpts = Project.ActiveProject.ProjectOptions;
            _listAnnotations =
                new List<PrintAnnotation>
                {
                    new PrintAnnotation(projOpts,
                        new PropertiesToDisplay(projOpts.GetPropertyName(n => n.MethodePonderationResistance)))
                };
        }


        /// <summary>
        /// Prints as many factor sets as fit, starting at rowIndex. needTitle always comes back
        /// false. maxY is the bottom of the last thing drawn.
        /// </summary>
        internal void DrawVerifs(IPrintPageEventArgs e, Rectangle drawArea, int rowIndex, out bool needTitle,
            out int maxY)
        {
            // If nothing is drawn, maxY stays at the top of drawArea.
            maxY = drawArea.Top;
            Rectangle = drawArea;
            needTitle = false;


            if (_needTitle)
            {
                DrawKaKpAnnotations(e, out maxY);
                // needTitle is false at this point, so this line clears the flag and the note is
                // not repeated.
                _needTitle = needTitle;
            }

            // A new set is started only while more than 112 units of height remain. The check is
            // made before each set is drawn, not after.
            int bottomForSymbols = 112;
            while (rowIndex < _partialFactorsIndiceManager.PartialFactorsCount && Rectangle.Height > bottomForSymbols)
            {
                _current = _partialFactorsIndiceManager.GetFromIndex(rowIndex);


                // Leaves a 3-unit gap above each set's title line.
                Rectangle = new Rectangle(Rectangle.X, Rectangle.Y + 3, Rectangle.Width, Rectangle.Height - 3);

                DrawCurrentSelectedName(e);

                DrawTabs(e);
                DrawAnnotations(e, out maxY);

                rowIndex++;
            }

            // Stores the index of the last set drawn. If none was drawn, it stores one less than
            // the starting rowIndex.
            CurrentIndexTodraw = rowIndex - 1;

            // For example, with 5 sets and the loop stopping at rowIndex 3, sets 3 and 4 remain
            // and HasMorePages becomes true.
            e.HasMorePages = rowIndex < _partialFactorsIndiceManager.PartialFactorsCount;
        }

        /// <summary>
        /// Prints one line the height of the footer font: the localized title, the set's Indice and
        /// the localized name of the selected partial coefficient. Rectangle then moves down by
        /// that height; for example, Y=100 with a 15-unit font gives Y=115 and a height 15 units
        /// smaller.
        /// </summary>
        private void DrawCurrentSelectedName(IPrintPageEventArgs e)
        {
            var rect = Rectangle;
            rect.Height = FontsConfigPrinting.FooterFont.Height;
            var text = $"{Project.Localizer["KreaPrintVerif.LblTitleCoef", LocalizedGroup.Printings]} {_current.Indice} - {_current.Factors.SelectedPartialCoef.LocalizedString()}";

            ToolsPrinting.DrawString(e, text, rect, FontsConfigPrinting.FooterFont, SformatsConfigPrinting.LineUpFormat);

            Rectangle = new Rectangle(Rectangle.X, Rectangle.Y + FontsConfigPrinting.FooterFont.Height, Rectangle.Width,
                Rectangle.Height - FontsConfigPrinting.FooterFont.Height);
        }
    }
}
