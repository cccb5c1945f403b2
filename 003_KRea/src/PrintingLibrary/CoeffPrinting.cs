/*
 * Prints the partial-coefficient section as four tables placed side by side, each comparing the
 * MISS and MEL coefficient sets, followed by two annotation lines underneath. For each table, a
 * Set…PropertiesToDisplay method resets and refills the column headers, the row headers and the
 * rows of property names. PrepareTabToDraw then builds the one shared Grid from them, and
 * DrawDatas draws it. Because each table is built on that same Grid, positions are read right
 * after drawing. DrawVerifs runs the tables first and then the annotations below them, and outputs
 * the bottom Y of the last annotation.
 */
using KRea.PrintingLibrary.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace KRea.PrintingLibrary
{
    internal class CoeffPrinting : AElementPrinting
    {
        #region Private Fields
        /// <summary>
        /// Reset to empty by ResetTabDescription and never filled here, so every table receives an
        /// empty sub-header list.
        /// </summary>
        private List<string> _listSubEntete;
        /// <summary>
        /// One localization key per row, built by AddPropertyLine from the row's first property
        /// name.
        /// </summary>
        private List<string> _listEnteteLigne;
        /// <summary>
        /// One list per table row, holding the MISS entry and then the MEL entry.
        /// </summary>
        private List<List<IPropertiesToDisplay>> _propertiesToDisplayRows;
        private List<PrintAnnotation> _listAnnotations;
        /// <summary>
        /// Coefficient sets read from the active project when the object is built: the MISS set and
        /// the MEL set.
        /// </summary>
        private CoefficientsV4 _coefV4;
        private CoefficientsV4 _coefV4Mel;

        #endregion Private Fields
        #region Private Properties
        /// <summary>
        /// Column header keys: the first column's label, then MISS, then MEL.
        /// </summary>
        private List<string> ListEntete { get; set; }

        #endregion Private Properties
        #region Public Constructors

        public CoeffPrinting(Rectangle rectangle, DonneesProjet donneesProjet) : base()
        {
            Rectangle = rectangle;
            Grid = new PrintGrid("CoeffPrinting");
            DonneesProjet = donneesProjet;
            _coefV4 = Project.ActiveProject.ProjectOptions.CoefficientsPartiels.Coefficients;
            _coefV4Mel = Project.ActiveProject.ProjectOptions.CoefficientsPartiels.CoefficientsMEL;
        }

        #endregion Public Constructors
        #region Private Methods
        private void SetTableauAction1PropertiesToDisplay()
        {
            // The reset must come first because it also clears ListEntete; assigning the headers
            // before it would lose them.
            ResetTabDescription();
            ListEntete = new List<string>() { "KreaPrintVerif.Cell.SolEauEcran", "KreaPrintVerif.MISS", "KreaPrintVerif.MEL" };
            // Each row names the same property once for each column set, matching the MISS and MEL
            // headers.
            List<string> propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.PressionActiveSol),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.PressionActiveSol)
            };

            AddPropertyLine(propertieName);
            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.PressionEau),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.PressionEau)
            };

            AddPropertyLine(propertieName);
            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.PoidsPropreEcran),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.PoidsPropreEcran)
            };

            AddPropertyLine(propertieName);
        }

        private void SetTableauAction2PropertiesToDisplay()
        {
            ResetTabDescription();
            ListEntete = new List<string>() { "KreaPrintVerif.Cell.SurchargeAppliqueesSur", "KreaPrintVerif.MISS", "KreaPrintVerif.MEL" };

            List<string> propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.ChargePermanenteFavSol),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.ChargePermanenteFavSol)
            };
            AddPropertyLine(propertieName);

            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.ChargeVariableDefSol),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.ChargeVariableDefSol)
            };
            AddPropertyLine(propertieName);

            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.ChargePermanenteFavEcran),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.ChargePermanenteFavEcran)
            };
            AddPropertyLine(propertieName);

            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.ChargePermanenteDefEcran),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.ChargePermanenteDefEcran)
            };
            AddPropertyLine(propertieName);

            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.ChargeVariableDefEcran),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.ChargeVariableDefEcran)
            };
            AddPropertyLine(propertieName);
        }
        private void SetParamResistancesPropertiesToDisplay()
        {
            ResetTabDescription();
            ListEntete = new List<string>() { "KreaPrintVerif.Cell.PonderationAppliqueeA", "KreaPrintVerif.MISS", "KreaPrintVerif.MEL" };
            List<string> propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.Cohesion),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.Cohesion)
            };

            AddPropertyLine(propertieName);
            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.AngleFrottement),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.AngleFrottement)
            };

            AddPropertyLine(propertieName);
            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.Gamma_Cu),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.Gamma_Cu)
            };

            AddPropertyLine(propertieName);

            // Only the Pro program adds the Gamma_Phiu row; every other program keeps three rows
            // and relabels two of them.
            if (Configuration.ProgramName == Configuration.EnumProgram.Pro)
            {
                propertieName = new List<string>()
                {
                     _coefV4.GetPropertyName<CoefficientsV4>(n => n.Gamma_Phiu),
                     _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.Gamma_Phiu)
                };

                AddPropertyLine(propertieName);
            }
            else
            {
                // Row keys come from AddPropertyLine. When GetPropertyName yields "Cohesion", the
                // key is "KreaPrintVerif.Cell.Cohesion" and is replaced by the Krea variant. If no
                // key matches, the index is -1 and nothing changes.
                int index = _listEnteteLigne.FindIndex(n => n == "KreaPrintVerif.Cell.Cohesion");

                if (index > -1)
                    _listEnteteLigne[index] = "KreaPrintVerif.Cell.CohesionKrea";

                index = _listEnteteLigne.FindIndex(n => n == "KreaPrintVerif.Cell.AngleFrottement");
                if (index > -1)
                    _listEnteteLigne[index] = "KreaPrintVerif.Cell.AngleFrottementKrea";
            }
        }

        /// <summary>
        /// Creates new lists instead of clearing the old ones, so lists already handed to a
        /// previous table stay unchanged.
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
        /// An empty name list adds no row. A new PropertiesToDisplay list is made for each row
        /// because the previous one is already stored in _propertiesToDisplayRows; reusing it would
        /// make rows share entries. For example, ["Cohesion","Cohesion"] adds a two-entry row and
        /// the key "KreaPrintVerif.Cell.Cohesion".
        /// </summary>
        private void AddPropertyLine(List<string> propertiesNames)
        {
            if (propertiesNames.Count > 0)
            {
                PropertiesToDisplay = new List<IPropertiesToDisplay>();

                foreach (string p in propertiesNames)
                {
                    PropertiesToDisplay.Add(new PropertiesToDisplay(p));
                }

                _propertiesToDisplayRows.Add(PropertiesToDisplay);
                _listEnteteLigne.Add($"KreaPrintVerif.Cell.{propertiesNames[0]}");
            }
        }

        private void SetResistancesPropertiesToDisplay()
        {
            ResetTabDescription();

            ListEntete = new List<string>()
            {
                " ",
                "KreaPrintVerif.MISS",
                "KreaPrintVerif.MEL"

            };

            List<string> propertieName = new()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.PressionPassiveSolPhaseDurable),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.PressionPassiveSolPhaseDurable)
            };

            AddPropertyLine(propertieName);

            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.PressionPassiveSolPhaseProvisoire),
                 _coefV4Mel.GetPropertyName<CoefficientsV4>(n => n.PressionPassiveSolPhaseProvisoire)
            };

            AddPropertyLine(propertieName);

            // The MEL entry is the literal "-" instead of a property name. The row header is still
            // taken from the MISS name.
            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.ResistanceAppuis),
                 "-",
            };

            AddPropertyLine(propertieName);

            propertieName = new List<string>()
            {
                 _coefV4.GetPropertyName<CoefficientsV4>(n => n.EffortAncrageDestabilisant),
                 "-"
            };

            AddPropertyLine(propertieName);
        }

        /// <summary>
        /// Pairs one property with the MISS coefficient set only.
        /// </summary>
        private PrintAnnotation GetNewCoeffAnnotation(string propertyToDisplay)
        {
            return new PrintAnnotation(_coefV4, new PropertiesToDisplay(propertyToDisplay));
        }

        private void SetAnnotationsToDisplay()
        {
            _listAnnotations = new List<PrintAnnotation>
            {
                GetNewCoeffAnnotation(_coefV4.GetPropertyName(n => n.EffortsSollicitationsButee))
            };
        }

        private void SetAnnotations2ToDisplay()
        {
            // Read from the active project at call time, unlike the coefficient sets captured in
            // the constructor.
            CoefficientsPartiels coefPartiels = Project.ActiveProject.ProjectOptions.CoefficientsPartiels;
            _listAnnotations = new List<PrintAnnotation>
            {
                new PrintAnnotation(coefPartiels, new PropertiesToDisplay(coefPartiels.GetPropertyName(n => n.MethodePonderationResistance)))
            };
        }

        private void PrepareTabToDraw(string title, Point origin)
        {
            ((PrintGrid)Grid).GetCoeffPartielTab(title,_coefV4,_coefV4Mel, ListEntete, _listSubEntete, _listEnteteLigne, _propertiesToDisplayRows, origin);
        }

        private void DrawTabs(PrintPageEventArgs e)
        {
            // Every table shares this Y, so only X advances and the tables sit side by side.
            Point origin = new(Rectangle.X, Rectangle.Y);
            SetTableauAction1PropertiesToDisplay();
            PrepareTabToDraw("KreaPrintVerif.Titre.Actions", origin);
            // Starts at row 0 and ignores the returned index, so the whole table is drawn with no
            // paging.
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out _);

            // The next table starts at the right edge of this table's first row plus a margin.
            // This must be read now, before the next table is prepared on the same Grid.
            origin.X = Grid.Rows[0].Cells.Last().RightX + ConfigPrinting.MarginVerifWidth;

            // maxY tracks the lowest bottom edge among the four tables. For example, bottoms of
            // 300, 420, 380 and 350 leave 420.
            int maxY = Grid.Rows.Last().Cells[0].BottomY;
            SetTableauAction2PropertiesToDisplay();

            PrepareTabToDraw("KreaPrintVerif.Titre.Actions", origin);
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out _);
            origin.X = Grid.Rows[0].Cells.Last().RightX + ConfigPrinting.MarginVerifWidth;
            if (maxY < Grid.Rows.Last().Cells[0].BottomY)
                maxY = Grid.Rows.Last().Cells[0].BottomY;

            SetParamResistancesPropertiesToDisplay();
            PrepareTabToDraw("KreaPrintVerif.Titre.ParamResistance", origin);
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out _);
            origin.X = Grid.Rows[0].Cells.Last().RightX + ConfigPrinting.MarginVerifWidth;
            if (maxY < Grid.Rows.Last().Cells[0].BottomY)
                maxY = Grid.Rows.Last().Cells[0].BottomY;
            SetResistancesPropertiesToDisplay();
            PrepareTabToDraw("KreaPrintVerif.Titre.Resistances", origin);
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out _);
            origin.X = Grid.Rows[0].Cells.Last().RightX + ConfigPrinting.MarginVerifWidth;
            if (maxY < Grid.Rows.Last().Cells[0].BottomY)
                maxY = Grid.Rows.Last().Cells[0].BottomY;
            // Moves the area below the tallest table and subtracts maxY from its height. For
            // example, Y 100, height 1000 and maxY 420 give Y 420 and height 580.
            Rectangle = new Rectangle(Rectangle.X, maxY, Rectangle.Width, Rectangle.Height - maxY);
        }

        /// <summary>
        /// Draws the two annotations one under the other. Each one starts at the bottom of the one
        /// before, and maxY ends at the bottom of the second.
        /// </summary>
        private void DrawAnnotations(PrintPageEventArgs e, out int maxY)
        {
            SetAnnotationsToDisplay();
            ((PrintGrid)Grid).GetCoeffPartielAnnotations(_listAnnotations, Rectangle);
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out _);

            maxY = Grid.Rows.Last().Cells[0].BottomY;
            // Only Y moves; the height is kept as it was.
            Rectangle = new Rectangle(Rectangle.X, maxY, Rectangle.Width, Rectangle.Height);

            SetAnnotations2ToDisplay();

            ((PrintGrid)Grid).GetCoeffPartielAnnotations(_listAnnotations, Rectangle);
            // The second annotation is drawn with the data header font, unlike the first.
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, 0, out _, FontsConfigPrinting.DataHeaderFont);

            maxY = Grid.Rows.Last().Cells[0].BottomY;
            Rectangle = new Rectangle(Rectangle.X, maxY, Rectangle.Width, Rectangle.Height);
        }
        #endregion Private Methods

        #region internal Methods
        /// <summary>
        /// Order matters: DrawTabs leaves Rectangle below the tables, and DrawAnnotations starts
        /// there. maxY gives the caller the Y where this section ends.
        /// </summary>
        internal void DrawVerifs(PrintPageEventArgs e, out int maxY)
        {
            DrawTabs(e);
            DrawAnnotations(e, out maxY);
        }
        #endregion internal Methods
    }
}
