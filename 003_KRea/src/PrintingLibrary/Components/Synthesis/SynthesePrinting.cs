/*
 * Builds and prints a synthesis results table whose columns can overflow one page, so it prints
 * them in horizontal slices. DrawTab receives a row index and a column index, rebuilds
 * PropertiesToDisplay for that slice, then fills and draws the grid. Column selection and paging
 * share CurrentColumnIndexTodraw: the column builders read it to find where to start, then
 * overwrite it with the next start or a sentinel. DrawTab then uses that value to decide whether
 * to print the same rows again with further columns or to move on to the next rows.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.Resultats;
using static KReaBusinessLibrary.Resultats.ResultatsELU;

namespace KRea.PrintingLibrary.Components.Synthesis
{
    internal class SynthesePrinting : AElementPrinting
    {
        /// <summary>
        /// Result rows, loaded once in the constructor and reused for every page and column slice.
        /// </summary>
        private readonly List<LigneResultatSynthese> _resultsSynthese;

        /// <summary>
        /// Nombre maximal de colonnes que l'on peut afficher sur une page d'impression
        /// </summary>
        private const int NbColsMax = 14;

        /// <summary>
        /// Effort columns added while building the current page, used to move the column start
        /// forward when not all of them fit.
        /// </summary>
        private int _nbEffortColsAdded;
        /// <summary>
        /// Running position over every effort action of every type, in the fixed type order,
        /// compared with CurrentColumnIndexTodraw to skip columns printed on earlier pages.
        /// </summary>
        private int _effortColIndex;

        /// <summary>
        /// Column state: 0 means the first slice with the fixed columns, a positive value is the
        /// first effort column still to print, -1 means every effort column fitted, and
        /// int.MaxValue (ELU only) means only the verification columns remain.
        /// </summary>
        internal int CurrentColumnIndexTodraw { get; set; }

        internal SynthesePrinting(Rectangle rectangle, DonneesProjet donneesProjet, EnumTypeAffichage typeVerification)
        {
            Rectangle = rectangle;
            // Only the top moves down by the margin; the height is kept, so the bottom edge moves
            // down by the same amount.
            Rectangle = new(Rectangle.X, Rectangle.Y + ConfigPrinting.MarginTop, Rectangle.Width, Rectangle.Height);
            Grid = new PrintGrid("KReaPrintSynthese");
            DonneesProjet = donneesProjet;
            TypeVerification = typeVerification;
            // Passes true for every verification type other than ELS.
            _resultsSynthese = DonneesProjet.GetListResultatsSynthese(TypeVerification != EnumTypeAffichage.ELS);
            CurrentIndexTodraw = 0;
            CurrentColumnIndexTodraw = 0;
        }

        private void SetPropertiesToDisplay()
        {
            if (TypeVerification == EnumTypeAffichage.ELS)
            {
                SetPropertiesElsToDisplay();
            }
            else
            {
                SetPropertiesEluToDisplay();
            }
        }

        private void SetPropertiesEluToDisplay()
        {
            PropertiesToDisplay = [];
            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("NumeroPhase", ConfigPrinting.SyntheseResColWidth,
                ConfigPrinting.SyntheseResRowHeight));

            // The fixed result columns appear only on the first column slice; later slices repeat
            // only the phase number.
            if (CurrentColumnIndexTodraw == 0)
            {
                PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("TypeResultatELU", ConfigPrinting.SyntheseResColWidth,
                    ConfigPrinting.SyntheseResRowHeight));
                PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCalculMomentMax", ConfigPrinting.SyntheseResColWidth,
                    ConfigPrinting.SyntheseResRowHeight));
                PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("ValeurCalculEffortTranchantMax", ConfigPrinting.SyntheseResColWidth,
                    ConfigPrinting.SyntheseResRowHeight));
            }

            // This call overwrites CurrentColumnIndexTodraw, so the check below sees its new
            // value.
            SetPropertiesEffortAncrageToDisplay();

            if (CurrentColumnIndexTodraw == -1)
            {
                // The three verification columns are added only if all of them still fit. With 12
                // columns already used, 12 + 3 > 14, so they are pushed to the next slice.
                if (PropertiesToDisplay.Count + 3 <= NbColsMax)
                {
                    PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("VerifDefautButee",
                        ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight));
                    PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("VerifVerticale",
                        ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight));
                    if (KReaBusinessLibrary.Configuration.ProgramName == KReaBusinessLibrary.Configuration.EnumProgram.KREA_CONCEPT &&
                        MainForm.ActiveProject.ProjectOptions.MethodeCalculMiverix == ActionOptionMiverix.EnumMethodeCalculMiverix.CalculRuptureMultiSpirale)
                    {
                        // The cell stays empty for rows not yet calculated; otherwise it shows the
                        // OK or KO label according to VerifMiverix.
                        PropertiesToDisplay.Add(new CustomAutoPropertiesToDisplay<LigneResultatSynthese>(Project.Localizer["KReaPrintSynthese.CellEntete.VerifJelinek", KReaBusinessLibrary.Localization.LocalizedGroup.SUCCES_AND_VOCABULARY],
                            Project.Localizer["KReaPrintSynthese.Cell.VerifJelinek", KReaBusinessLibrary.Localization.LocalizedGroup.SUCCES_AND_VOCABULARY], "", ConfigPrinting.SyntheseResColWidth, ConfigPrinting.SyntheseResRowHeight, (LigneResultatSynthese n) => (n.TypeResultatELU == EnumTypeResultatELU.NON_CALCULE) ? string.Empty : n.VerifMiverix ? Project.Localizer["KReaPrintSynthese.Control.lblResultatOk", KReaBusinessLibrary.Localization.LocalizedGroup.SUCCES_AND_VOCABULARY] : Project.Localizer["KReaPrintSynthese.Control.lblResultatKo", KReaBusinessLibrary.Localization.LocalizedGroup.SUCCES_AND_VOCABULARY]));
                    }
                    else
                    {
                        PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("VerifMiverix", ConfigPrinting.SyntheseResColWidth,
                            ConfigPrinting.SyntheseResRowHeight));
                    }
                }
                else
                {
                    // On a later call with this value, no effort column satisfies the start test,
                    // so the effort step sets -1 and this slice holds the phase number plus the
                    // three verification columns.
                    CurrentColumnIndexTodraw = int.MaxValue; //permet de ne pas recommencer la boucle dans la méthode DrawTab
                }
            }
        }

        private void SetPropertiesElsToDisplay()
        {
            PropertiesToDisplay = [];

            PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("NumeroPhase", ConfigPrinting.SyntheseResColWidth,
                ConfigPrinting.SyntheseResRowHeight));
            // ELS has no verification columns, so a slice ends once the effort columns are placed.
            if (CurrentColumnIndexTodraw == 0)
            {
                PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("DeplacementEnTete", ConfigPrinting.SyntheseResColWidth,
                    ConfigPrinting.SyntheseResRowHeight));
                PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("DeplacementMax", ConfigPrinting.SyntheseResColWidth,
                    ConfigPrinting.SyntheseResRowHeight));
                PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("MomentMax", ConfigPrinting.SyntheseResColWidth,
                    ConfigPrinting.SyntheseResRowHeight));
                PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("EffortTranchantMax", ConfigPrinting.SyntheseResColWidth,
                    ConfigPrinting.SyntheseResRowHeight));
                PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("RapportButee", ConfigPrinting.SyntheseResColWidth,
                    ConfigPrinting.SyntheseResRowHeight));
            }

            SetPropertiesEffortAncrageToDisplay();
        }

        private void SetPropertiesEffortAncrageToDisplay()
        {
            // Both counters restart on every build, because the column list is rebuilt from
            // scratch for each page.
            _nbEffortColsAdded = 0;
            _effortColIndex = 0;

            // The && chain stops at the first type that runs out of room, so later types are not
            // visited and the start index stays on the first column that did not fit.
            var terminatedEnough = SetPropertiesEffortAncrageToDisplay<ActionAncrageLiaison>(EnumActions.ANCRAGE);
            terminatedEnough = terminatedEnough && SetPropertiesEffortAncrageToDisplay<ActionButon>(EnumActions.Buton);
            terminatedEnough = terminatedEnough && SetPropertiesEffortAncrageToDisplay<ActionEncastrement>(EnumActions.Encastrement);
            terminatedEnough = terminatedEnough && SetPropertiesEffortAncrageToDisplay<ActionTirant>(EnumActions.Tirant);
            terminatedEnough = terminatedEnough && SetPropertiesEffortAncrageToDisplay<ActionLierne>(EnumActions.Lierne);
            terminatedEnough = terminatedEnough && SetPropertiesEffortAncrageToDisplay<ActionAppuiSurfacique>(EnumActions.AppuiSurfacique);
            terminatedEnough = terminatedEnough && SetPropertiesEffortAncrageToDisplay<ActionDalle>(EnumActions.Dalle);

            // Example for ELU with 15 effort actions: the first slice has 4 fixed columns and
            // takes effort columns 0 to 9. The eleventh column fails, so the index becomes 0 + 10
            // = 10. The next slice takes columns 10 to 14, fits them all and gets -1.
            if (terminatedEnough)
            {
                CurrentColumnIndexTodraw = -1; // -1 signifie que toutes les colonnes d'efforts ont pu être affichées
            }
            else
            {
                CurrentColumnIndexTodraw += _nbEffortColsAdded;
            }
        }

        /// <summary>
        /// Returns false as soon as a column due on this slice finds the page full, and true when
        /// every action of this type was handled.
        /// </summary>
        private bool SetPropertiesEffortAncrageToDisplay<T>(EnumActions typeAction) where T : ActionDesactivable
        {
            var lignesActions = ActionHelper.GetAllActionsOfType(DonneesProjet.Phasage, typeAction);

            foreach (var action in lignesActions)
            {
                T actionT = (T)action;
                // Actions before the start index were printed on an earlier slice; they are only
                // counted.
                if (_effortColIndex >= CurrentColumnIndexTodraw)
                {
                    if (PropertiesToDisplay.Count < NbColsMax)
                    {
                        AddPropertyEffortAncrageToDisplay<T>(PropertiesToDisplay, actionT, action.NumeroAction);
                        _nbEffortColsAdded++;
                    }
                    else
                    {
                        return false;
                    }
                }
                // Skipped and added actions both advance the running position, so the positions
                // match from one page to the next.
                _effortColIndex++;
            }
            return true;
        }

        private static void AddPropertyEffortAncrageToDisplay<T>(List<IPropertiesToDisplay> propertiesToDisplay, KReaAction action, int numero) where T : ActionDesactivable
        {
            // The header key is built from the action's class name, so each action type has its
            // own header text.
            var title = Project.Localizer[$"KReaPrintSynthese.CellEntete.{typeof(T).Name}", KReaBusinessLibrary.Localization.LocalizedGroup.SUCCES_AND_VOCABULARY];
            var text = numero.ToString();
            // Effort values are labelled as force per metre in the active unit system.
            var unitLabel = KReaBusinessLibrary.ConvertibleData.ProgramDataTypes.Instance.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.FORCE_PAR_METRE, KReaBusinessLibrary.ConvertibleData.UnitConverter.ActiveUnitSystem, true);
            propertiesToDisplay.Add(new EffortAncragePropertiesToDisplay(action, title, text, unitLabel));
        }

        internal void DrawTab(IPrintPageEventArgs e, int rowIndex, int colIndex)
        {
            CurrentIndexTodraw = rowIndex;
            CurrentColumnIndexTodraw = colIndex;

            SetPropertiesToDisplay();
            // The grid receives the column index passed in, not the updated
            // CurrentColumnIndexTodraw.
            Grid.GetSynthese(_resultsSynthese, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), rowIndex, colIndex);

            ToolsPrinting.DrawEnteteCellDouble(e, Grid.HeaderCells, FontsConfigPrinting.HeaderFontAssistants, FontsConfigPrinting.DataFontSynthese);
            
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out var lastPrintedLine, FontsConfigPrinting.DataFontSynthese);

            // Any value other than -1, including int.MaxValue, means columns remain: the same rows
            // are kept and another page is requested to print the next column slice.
            if (CurrentColumnIndexTodraw != -1)
            {
                CurrentIndexTodraw = rowIndex;
                e.HasMorePages = true;
            }
            else
            {
                // All columns of these rows are printed, so the next call resumes at the line
                // where drawing stopped and starts again from the first column slice.
                CurrentIndexTodraw = lastPrintedLine;
                CurrentColumnIndexTodraw = 0;
            }
        }

    }
}
