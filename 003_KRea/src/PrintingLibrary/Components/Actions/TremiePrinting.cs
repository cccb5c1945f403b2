/*
 * Prints the tremies as a titled table inside a given page area. The constructor stores the area
 * and the list, fixes the six columns and creates the grid; DrawTab then draws the title, header
 * cells and as many rows as fit, starting at the given index. The index where drawing stopped is
 * kept in CurrentIndexTodraw so the caller can resume on the next page. When the area is too
 * short, no drawing is done and another page is requested instead.
 */
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Documents.GeneralData;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Components.Actions;

/// <summary>
/// This class contains all methods and properties to print tremies
/// </summary>
internal class TremiePrinting : AElementPrinting
{
  #region Private Fields
  private readonly List<TremieForPrinting> _tremies;
  #endregion

  #region Cstr
  internal TremiePrinting(Rectangle rectangle, List<TremieForPrinting> tremies)
  {
    Rectangle = rectangle;
    this._tremies = tremies;
    // Columns are set before any drawing because DrawTab passes them to the grid.
    SetPropertiesToDisplay();
    Grid = new PrintGrid("TremiePrinting");
  }

  #endregion

  #region Internal Methods
  internal void DrawTab(IPrintPageEventArgs e, int index)
  {
    // Strict comparison: an area exactly MinLenToPrint high is treated as too short.
    if (Rectangle.Height > MinLenToPrint)
    {
      CurrentIndexTodraw = index;
      var title = Project.Localizer["DataGeneralAncrages3DDocument.LblTitleTremies", LocalizedGroup.Resistance];
      // The rectangle is replaced by the space left below the title, with 5 units of bottom
      // padding.
      Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeightAssistant, title, FontsConfigPrinting.HeaderFontAssistants, new Padding(0, 0, 0, 5));
      // Grid cells are laid out from the top-left corner of that remaining space, starting at the
      // requested row.
      Grid.GetTremies(this._tremies, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
      ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
      ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int newlastIndexTodraw);
      // Stores where row drawing stopped, so a following page resumes from there.
      CurrentIndexTodraw = newlastIndexTodraw;

    }
    else
    {
      // Nothing is drawn here and the index is left as it was, so the same rows are retried on the
      // next page.
      e.HasMorePages = true;
    }

  }
  #endregion

  #region Private Methods

  private void SetPropertiesToDisplay()
  {
    // Column order here is the order printed; the first column uses its own width, the other five
    // share one.
    PropertiesToDisplay =
    [
      new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(nameof(TremieForPrinting.ActionName), ConfigPrinting.FirstEnteteDataSurAncWidth),
      new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Tremie.Index", ConfigPrinting.EnteteDataSurAncWidth),
      new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Tremie.X", ConfigPrinting.EnteteDataSurAncWidth),
      new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Tremie.Y", ConfigPrinting.EnteteDataSurAncWidth),
      new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Tremie.LengthX", ConfigPrinting.EnteteDataSurAncWidth),
      new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay("Tremie.LengthY", ConfigPrinting.EnteteDataSurAncWidth),
    ];
  }
  #endregion
}
