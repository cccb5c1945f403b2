/*
 * Prints a table of ELU result rows inside a given rectangle of a page. The constructor stores the
 * rows and two flags, then chooses which LigneResultatsELU properties become columns: three
 * SortKey columns followed by gauche/droite pairs, plus one more pair when _enceinteCylindrique is
 * set. DrawTab is then called with a start row index. It fills the grid from that index, draws the
 * header and the rows, and leaves in CurrentIndexTodraw the index that DrawDatas reports.
 * Exceptions raised while drawing are caught and handed to ExceptionManager.
 */
using System.Drawing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.Resultats;

namespace KRea.PrintingLibrary.Components.Tables;

/// <summary>
/// The inherited Rectangle, Grid, PropertiesToDisplay and CurrentIndexTodraw members hold the
/// drawing state. The three fields below are set once in the constructor and only read afterwards.
/// </summary>
internal sealed class ResultTabPrinting : AElementPrinting
{
  /// <summary>
  /// Rows to print. This may be null; DrawTab then skips filling the grid but still makes the
  /// header and data drawing calls.
  /// </summary>
  private readonly List<LigneResultatsELU>? _resultsElu;
  /// <summary>
  /// When true, SetPropertiesToDisplay appends the ValeurCaracteristiqueEffortDeVoute /
  /// ValeurCalculEffortDeVoute pair as the last two columns.
  /// </summary>
  private readonly bool _enceinteCylindrique;
  /// <summary>
  /// Selects the column set that shows M_Miss and V_Miss instead of the characteristic moment and
  /// shear values; see SetPropertiesToDisplay.
  /// </summary>
  private readonly bool isPhaseMelWithMiss;

  #region Constructor

  /// <summary>
  /// Creates its own named PrintGrid. Drawing starts from row 0 until DrawTab is given another
  /// index.
  /// </summary>
  internal ResultTabPrinting(Rectangle rectangle, List<LigneResultatsELU>? resultsElu, EnumTypeAffichage typeVerification, bool enceinteCylindrique, bool isPhaseMelWithMiss)
  {
    Rectangle = rectangle;
    Grid = new PrintGrid("KreaPrintResultsTab");
    TypeVerification = typeVerification;
    _resultsElu = resultsElu;
    _enceinteCylindrique = enceinteCylindrique;
    this.isPhaseMelWithMiss = isPhaseMelWithMiss;
    // This call must come after both flags are stored, because SetPropertiesToDisplay reads them
    // to build the column list.
    SetPropertiesToDisplay();
    CurrentIndexTodraw = 0;
  }

  private void SetPropertiesToDisplay()
  {
    // This empty row is built only so GetPropertyName can resolve each property name from a
    // lambda. Its values are not read in this method.
    LigneResultatsELU ligneresultaELU = new();
    // Both lists have 21 entries. They share the first three SortKey columns and the last 14 soil
    // and pressure columns, and differ only in the moment and shear pairs. Here each pair is the
    // calculated value (gauche) followed by M_Miss or V_Miss (droite). In the other list, the
    // characteristic value (gauche) is followed by the calculated value (droite).
    if (isPhaseMelWithMiss)
      PropertiesToDisplay = new List<IPropertiesToDisplay>()
      {
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.Niveau), TypCell.SortKey),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.Rotation), TypCell.SortKey),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.Deplacement), TypCell.SortKey),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCalculMomentFlechissant), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.M_Miss), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCalculEffortTranchant), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.V_Miss), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.LocalizedEtatSolGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.LocalizedEtatSolDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionHorizontaleGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionHorizontaleDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionEauGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionEauDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionVerticaleGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionVerticaleDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePousseeMobilisableGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePousseeMobilisableDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiqueButeeMobilisableGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiqueButeeMobilisableDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionDifferentielle), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCalculPressionDifferentielle), TypCell.droite),
      };
    else
      PropertiesToDisplay = new List<IPropertiesToDisplay>()
      {
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.Niveau), TypCell.SortKey),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.Rotation), TypCell.SortKey),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.Deplacement), TypCell.SortKey),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiqueMomentFlechissant), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCalculMomentFlechissant), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiqueEffortTranchant), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCalculEffortTranchant), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.LocalizedEtatSolGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.LocalizedEtatSolDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionHorizontaleGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionHorizontaleDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionEauGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionEauDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionVerticaleGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionVerticaleDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePousseeMobilisableGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePousseeMobilisableDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiqueButeeMobilisableGauche), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiqueButeeMobilisableDroite), TypCell.droite),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiquePressionDifferentielle), TypCell.gauche),
        new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCalculPressionDifferentielle), TypCell.droite),
      };

    // When _enceinteCylindrique is false, the table keeps its 21 columns. Otherwise two are
    // appended, giving 23.
    if (!_enceinteCylindrique)
      return;

    // The vault-effort pair follows the same gauche/droite pattern as the other pairs:
    // characteristic value first, then calculated value.
    PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCaracteristiqueEffortDeVoute), TypCell.gauche));
    PropertiesToDisplay.Add(new KReaBusinessLibrary.Printing.PropertiesToDisplay.PropertiesToDisplay(ligneresultaELU.GetPropertyName(n => n.ValeurCalculEffortDeVoute), TypCell.droite));
  }
  #endregion Constructor

  #region Methods

  /// <summary>
  /// The draw tab.
  /// </summary>
  /// <param name="e">
  /// The e.
  /// </param>
  /// <param name="index">
  /// The index.
  /// </param>
  internal void DrawTab(IPrintPageEventArgs e, int index)
  {
    // Failures while filling or drawing are caught here and passed to ExceptionManager instead of
    // propagating directly from this method.
    try
    {
      // A rectangle no taller than MinLenToPrint draws nothing. It returns before
      // CurrentIndexTodraw is assigned, so the previous value is kept. For example, with a stored
      // index of 12, the index stays 12 after such a call.
      if (Rectangle.Height <= MinLenToPrint)
        return;

      // Assigned before the grid is filled, so DrawDatas below starts at the same row the grid was
      // filled from.
      CurrentIndexTodraw = index;
      // With a null list the grid is not refilled. The header and rows drawn then come from
      // whatever Grid already holds.
      if (_resultsElu != null)
        Grid.GetResults(_resultsElu, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);

      // Every call that passes the height check draws the header cells before any data rows.
      ToolsPrinting.DrawEnteteCellDouble(e, Grid.HeaderCells, null);
      // DrawDatas draws rows from CurrentIndexTodraw inside Rectangle and reports an index through
      // newIndex. That index is stored in CurrentIndexTodraw for the caller to read, for example
      // to pass back as index on a later call.
      ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int newIndex);
      CurrentIndexTodraw = newIndex;
    }
    catch (Exception ex)
    {
      // The exception is not rethrown by this method. Whatever ExceptionManager does with it
      // decides what the caller sees.
      ExceptionManager.ManageException(ex);
    }
  }
  #endregion Methods
}
