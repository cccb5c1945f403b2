/*
 * Prints the results synthesis as a table whose columns can span several pages, with one row per
 * result line. It has fixed result columns and one column per anchorage-type action in the
 * phasing. Each DrawTab call chooses the columns for one page from a starting column index, builds
 * the grid, and draws its header and data rows. Columns are cut at 14 per page; the phase number
 * repeats on every page and the fixed result columns appear only on the first column page. When
 * the last column is reached, CurrentIndexTodraw and CurrentColumnIndexTodraw point at the next
 * rows and column 0; otherwise the rows stay and another page is flagged for the next column
 * slice.
 */
using System.Collections.Generic;
using System.Drawing;

using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.ResultatsELU;
using KReaBusinessLibrary.Results;

using Project = KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Components.Synthesis {
    class SynthesePrinting : AElementPrinting {

        readonly List<LigneResultatSynthese> _resultsSynthese;
        /// <summary>
        /// Most columns on one page, counting the phase number column.
        /// </summary>
        const int NbColsMax = 14;

        /// <summary>
        /// Index of the first anchorage column for the page, counted across all anchorage actions.
        /// 0 also brings the fixed result columns, and -1 means every anchorage column has fit.
        /// int.MaxValue (ELU only) asks for a page holding just the check columns.
        /// </summary>
        internal int CurrentColumnIndexTodraw { get; set; }

        internal SynthesePrinting(Rectangle rectangle, DonneesProjet donneesProjet, EnumTypeAffichage typeVerification) {
            Rectangle = rectangle;
            // Moves the rectangle down by the top margin, keeping its height.
            Rectangle = new Rectangle(Rectangle.X, Rectangle.Y + ConfigPrinting.MarginTop, Rectangle.Width, Rectangle.Height);
            Grid = new PrintGrid("KReaPrintSynthese");

            DonneesProjet = donneesProjet;
            TypeVerification = typeVerification;
            // Loaded once, holding ELU results unless the display type is ELS.
            _resultsSynthese = DonneesProjet.GetListResultatsSynthese(TypeVerification != EnumTypeAffichage.ELS, false, null);

            CurrentIndexTodraw = 0;
            CurrentColumnIndexTodraw = 0;
        }


        void SetPropertiesToDisplay() {
            if (TypeVerification == EnumTypeAffichage.ELS) {
                SetPropertiesElsToDisplay();
            } else {
                SetPropertiesEluToDisplay();
            }
        }

        /// <summary>
        /// ELU columns start with the phase number; on the first column page the result type,
        /// moment and shear follow, then as many anchorage columns as fit. The three check columns
        /// go only on the page where the anchorage columns end, and only if three more fit.
        /// </summary>
        void SetPropertiesEluToDisplay() {
            PropertiesToDisplay = [];

            PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("NumeroPhase", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));

            if (CurrentColumnIndexTodraw == 0) {
                PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("TypeResultatELU", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
                PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("ValeurCalculMomentMax", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
                PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("ValeurCalculEffortTranchantMax", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
            }

            SetPropertiesEffortAncrageToDisplay();

            if (CurrentColumnIndexTodraw == -1) {
                // When they do not fit, int.MaxValue makes the next build skip every anchorage
                // column, since no column index reaches it, so that page holds the phase number
                // plus the three checks. For example, 4 fixed columns and 10 anchorages fill 14 on
                // the first page and give -1 and then int.MaxValue; given that value back, the
                // next page has 4 columns.
                if (PropertiesToDisplay.Count + 3 <= NbColsMax) {
                    PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("VerifDefautButee", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
                    PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("VerifVerticale", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));

                    // This column replaces the plain VerifMiverix one only for the KRea program
                    // with the multi-spiral rupture method. It is blank on Min rows and otherwise
                    // shows the localized OK or KO label from VerifMiverix.
                    if (Configuration.ProgramName == Configuration.EnumProgram.KRea && Project.ActiveProject.ProjectOptions.MethodeCalculMiverix == ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRuptureMultiSpirale) {
                        PropertiesToDisplay.Add(new PropertiesToDisplay.CustomAutoPropertiesToDisplay<LigneResultatSynthese>(
                            Project.Localizer["KReaPrintSynthese.CellEntete.VerifJelinek", LocalizedGroup.Interface],
                            Project.Localizer["KReaPrintSynthese.Cell.VerifJelinek", LocalizedGroup.Interface],
                            "",
                            ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight,
                            ligne => ligne.TypeResultatELU == EnumTypeResultatELU.Min
                                        ? string.Empty
                                        : ligne.VerifMiverix
                                            ? Project.Localizer["KReaPrintSynthese.Control.lblResultatOk", LocalizedGroup.Interface]
                                            : Project.Localizer["KReaPrintSynthese.Control.lblResultatKo", LocalizedGroup.Interface],
                            TypCell.Int));
                    } else {
                        PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("VerifMiverix", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
                    }
                } else {
                    CurrentColumnIndexTodraw = int.MaxValue;
                }
            }

        }

        /// <summary>
        /// ELS columns start with the phase number; on the first column page the five displacement,
        /// moment, shear and RapportButee columns follow, then the anchorage columns. ELS has no
        /// check columns, so the run ends with the anchorage columns.
        /// </summary>
        void SetPropertiesElsToDisplay() {
            PropertiesToDisplay = [];

            PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("NumeroPhase", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));

            if (CurrentColumnIndexTodraw == 0) {
                PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("DeplacementEnTete", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
                PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("DeplacementMax", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
                PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("MomentMax", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
                PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("EffortTranchantMax", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
                PropertiesToDisplay.Add(new PropertiesToDisplay.PropertiesToDisplay("RapportButee", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, TypCell.Int));
            }

            SetPropertiesEffortAncrageToDisplay();
        }

        /// <summary>
        /// For each build, _tempNbCol counts the anchorage columns added to this page and
        /// _tempIndexCol the position across all anchorage actions seen so far.
        /// </summary>
        int _tempNbCol = 0;
        int _tempIndexCol = 0;
        /// <summary>
        /// Walks the anchorage action types in a fixed order, which sets the column numbering
        /// across pages. The &amp;&amp; chain stops calling further types as soon as one reports
        /// the page full. For example, an ELU first page with 12 anchorage actions takes 10 of them
        /// to reach 14 columns; the 11th returns false and the index becomes 0 + 10 = 10, and the
        /// next page adds indices 10 and 11 and ends with -1.
        /// </summary>
        void SetPropertiesEffortAncrageToDisplay() {
            _tempNbCol = 0;
            _tempIndexCol = 0;
            bool shouldReset = SetPropertiesEffortAncrageToDisplay<ActionAncrageLiaison>(EnumActions.AncrageLiaison);
            shouldReset = shouldReset && SetPropertiesEffortAncrageToDisplay<ActionButon>(EnumActions.Buton);
            shouldReset = shouldReset && SetPropertiesEffortAncrageToDisplay<ActionEncastrement>(EnumActions.Encastrement);
            shouldReset = shouldReset && SetPropertiesEffortAncrageToDisplay<ActionTirant>(EnumActions.Tirant);
            shouldReset = shouldReset && SetPropertiesEffortAncrageToDisplay<ActionLierne>(EnumActions.Lierne);
            shouldReset = shouldReset && SetPropertiesEffortAncrageToDisplay<ActionAppuiSurfacique>(EnumActions.AppuiSurfacique);
            shouldReset = shouldReset && SetPropertiesEffortAncrageToDisplay<ActionDalle>(EnumActions.Dalle);
            CurrentColumnIndexTodraw = shouldReset ? -1 : CurrentColumnIndexTodraw + _tempNbCol;
        }

        /// <summary>
        /// Adds columns for this type's actions whose overall index is at or past the page start,
        /// and counts every action so the overall index stays aligned. Returns false as soon as a
        /// column would go past NbColsMax. Columns that exactly fill the page still return true,
        /// giving -1 when no action follows.
        /// </summary>
        bool SetPropertiesEffortAncrageToDisplay<T>(EnumActions typeAction) where T : ActionDesactivable {
            List<KReaAction> actionDeLiaisons = ActionHelper.GetAllActionsOfType(DonneesProjet.Phasage, typeAction, true);
            foreach (var actionTemp in actionDeLiaisons) {
                // The cast expects every action listed for typeAction to be a T; any other type
                // throws InvalidCastException.
                T actionLiaison = (T)actionTemp;
                if (_tempIndexCol >= CurrentColumnIndexTodraw) {
                    if (PropertiesToDisplay.Count < NbColsMax) {
                        AddPropertyEffortAncrageToDisplay<T>(PropertiesToDisplay, actionLiaison, actionLiaison.NumeroAction);
                        _tempNbCol++;
                    } else {
                        return false; // =>ReStart loop
                    }
                }

                _tempIndexCol++;
            }
            return true; // continue loop
        }
        /// <summary>
        /// The header is looked up under a key ending with the action class name, the cell label is
        /// the action number, and the unit label is the displacement unit of the active unit
        /// system.
        /// </summary>
        static void AddPropertyEffortAncrageToDisplay<T>(List<IPropertiesToDisplay> propertiesToDisplay, KReaAction action, int numero) where T : ActionDesactivable {
            string cellName = Project.Localizer[$"KReaPrintSynthese.CellEntete.{typeof(T).Name}", LocalizedGroup.Interface];
            string cellResultatName = numero.ToString();
            var format = ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.Deplacement, UnitConverter.ActiveUnitSystem, true);

            propertiesToDisplay.Add(new PropertiesToDisplay.EffortAncragePropertiesToDisplay(action, cellName, cellResultatName, format, TypCell.Int));
        }

        /// <summary>
        /// rowIndex is the first result row and colIndex the first anchorage column for this page.
        /// Building the columns may change CurrentColumnIndexTodraw, while the grid still receives
        /// colIndex as passed.
        /// </summary>
        internal void DrawTab(IPrintPageEventArgs e, int rowIndex, int colIndex) {

            CurrentIndexTodraw = rowIndex;
            CurrentColumnIndexTodraw = colIndex;
            SetPropertiesToDisplay();

            Grid.GetSynthese(_resultsSynthese, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), rowIndex, colIndex);

            ToolsPrinting.DrawEnteteCellDouble(e, Grid.HeaderCells, FontsConfigPrinting.HeaderFontAssistants, FontsConfigPrinting.DataFontSynthese);

            int positionYToDrawNextLigne;
            // The out value is where rows resume; it is used only when this page ends the column
            // run.
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out positionYToDrawNextLigne, FontsConfigPrinting.DataFontSynthese);

            // When the columns are done, the next page starts at the returned row with column 0,
            // and HasMorePages is left as it was. Otherwise the same rows repeat with the next
            // column slice, and another page is flagged here.
            if (CurrentColumnIndexTodraw == -1) {
                CurrentIndexTodraw = positionYToDrawNextLigne;
                CurrentColumnIndexTodraw = 0;
            } else {
                CurrentIndexTodraw = rowIndex;
                e.HasMorePages = true;
            }
        }

    }
}
