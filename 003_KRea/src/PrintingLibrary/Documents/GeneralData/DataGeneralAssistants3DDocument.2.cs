/*
 * Prints the general data of the 3D assistants as a report of up to sixteen tables, one per line
 * type, grouped under the Sol, Ecran and Ancrage categories. The constructor reads the lines of
 * all three categories once from DonneesProjet1. On every page, PrintContent draws the title block
 * and then visits the sections in a fixed order. PrintAssistant filters a category list down to
 * one line type, and PrintDatas draws it as a table through AssistantsPrinting. A per-section flag
 * and a shared row index let a table that overflows a page resume on the next page exactly where
 * it stopped.
 */
using System.Collections.Generic;
using KRea.Files;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.GeneralData;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KRea.PrintingLibrary.Documents.GeneralData;

/// <summary>
/// Ecran de rapport pour l'affichage des données générales pour assistant 3D
/// </summary>
internal class DataGeneralAssistants3DDocument : KReaPrintTemplate
{
    #region Attributs

    #region Privés

    /// <summary>
    /// Filled once in the constructor, one list per category; PrintAssistant chooses among them by
    /// LineToPrintType.
    /// </summary>
    private readonly List<LineToPrintWizard> _resultsSol;
    private readonly List<LineToPrintWizard> _resultsEcran;
    private readonly List<LineToPrintWizard> _resultsAncrage;

    /// <summary>
    /// The row of the current section's table to resume from on the next page, where 0 means its
    /// first row. It is shared by all sections, which works only because a single section can be in
    /// progress at a time.
    /// </summary>
    private int _rowIndex;

    /// <summary>
    /// There is one flag per section, and it stays true while that section may still have rows to
    /// print. A flag is cleared once its section has finished or turned out empty, so later pages
    /// skip that section. All flags are set back to true by SetNeedDisplayValues.
    /// </summary>
    private bool _needDisplayK0;
    private bool _needDisplayKa;
    private bool _needDisplayCoulomb;
    private bool _needDisplayRankine;
    private bool _needDisplayKacKpc;
    private bool _needDisplayKhBalay;
    private bool _needDisplayKhSchmitt;
    private bool _needDisplayKhChadeisson;

    private bool _needDisplayParoiContinue;
    private bool _needDisplayParoiCompositePieuxCirculaire;
    private bool _needDisplayParoiCompositeProfileMetallique;
    private bool _needDisplayParoiCompositePieuxMixte;
    private bool _needDisplayParoiPile;

    private bool _needDisplayTirant;
    private bool _needDisplayButon;
    private bool _needDisplayAncrageLiaison;

    #endregion

    #endregion

    #region Constructeurs

    /// <summary>
    /// Crée un imprimeur pour l'affichage des données générales des assistants du projet
    /// </summary>
    internal DataGeneralAssistants3DDocument(EnumTypeAffichage typeVerification)
    {
        // The data is read only here, so this instance prints the lines present at construction
        // time.
        GetAllLinesToPrintWizard3D(out _resultsSol, out _resultsEcran, out _resultsAncrage);
        // Every flag starts true, so the first page tries each section; any section with no lines
        // clears its own flag when it is reached.
        SetNeedDisplayValues(true);
    }

    #endregion
    
    #region Methodes internes

    /// <summary>
    /// This tests only that some category list is non-empty. A non-empty list counts even if none
    /// of its lines matches the sixteen section types printed below.
    /// </summary>
    internal bool IsNeeded()
    {
        return _resultsSol.Count > 0 || _resultsEcran.Count > 0 || _resultsAncrage.Count > 0;
    }

    #endregion

    #region Methodes protégées

    /// <summary>
    /// Initialise les variables d'impression
    /// </summary>
    protected override void DoBeginPrint()
    {
        // Each print run starts at the first row of the first pending section.
        _rowIndex = 0;
    }

    /// <summary>
    /// Réinitialise les variables
    /// </summary>
    protected override void DoEndPrint()
    {
        _rowIndex = 0;
        // Resetting both the row index and the flags lets the same instance be printed again from
        // the first section.
        SetNeedDisplayValues(true);
    }

    /// <summary>
    /// Effectue l'impression des données des outils d'assistance.
    /// </summary>
    protected override void PrintContent(IPrintPageEventArgs e)
    {
        // The title block is drawn on every page, and the tables are then laid out in the area
        // just below it.
        printCartouche(e, Project.Localizer["DataGeneralAssistants3DDocument.LblTitle", LocalizedGroup.RapportPrintingDocument], true, true);
        DrawArea = CartoucheDrawAera;
        // Once any section sets HasMorePages, the sections after it are skipped on this page. The
        // overflowing section keeps its flag and resumes first on the next call, at _rowIndex.
        // Example: if the Coulomb table overflows, Rankine and everything after it wait, and the
        // next page continues Coulomb before moving on.
        if (_needDisplayK0 && !e.HasMorePages) PrintAssistant<LineToPrintWizardK0>(e, LineToPrintType.Sol, out _needDisplayK0);
        if (_needDisplayKa && !e.HasMorePages) PrintAssistant<LineToPrintWizardKA>(e, LineToPrintType.Sol, out _needDisplayKa);
        if (_needDisplayCoulomb && !e.HasMorePages) PrintAssistant<LineToPrintWizardCoulomb>(e, LineToPrintType.Sol, out _needDisplayCoulomb);
        if (_needDisplayRankine && !e.HasMorePages) PrintAssistant<LineToPrintWizardRankine>(e, LineToPrintType.Sol, out _needDisplayRankine);
        if (_needDisplayKacKpc && !e.HasMorePages) PrintAssistant<LineToPrintWizardKacKpc>(e, LineToPrintType.Sol, out _needDisplayKacKpc);
        if (_needDisplayKhBalay && !e.HasMorePages) PrintAssistant<LineToPrintWizardKhBalay>(e, LineToPrintType.Sol, out _needDisplayKhBalay);
        if (_needDisplayKhSchmitt && !e.HasMorePages) PrintAssistant<LineToPrintWizardKhSchmitt>(e, LineToPrintType.Sol, out _needDisplayKhSchmitt);
        if (_needDisplayKhChadeisson && !e.HasMorePages) PrintAssistant<LineToPrintWizardKhChadeisson>(e, LineToPrintType.Sol, out _needDisplayKhChadeisson);
        if (_needDisplayParoiContinue && !e.HasMorePages) PrintAssistant<LineToPrintWizardParoiContinue>(e, LineToPrintType.Ecran, out _needDisplayParoiContinue);
        if (_needDisplayParoiCompositePieuxCirculaire && !e.HasMorePages) PrintAssistant<LineToPrintWizardParoiCompositePieuxCirculaire>(e, LineToPrintType.Ecran, out _needDisplayParoiCompositePieuxCirculaire);
        if (_needDisplayParoiCompositeProfileMetallique && !e.HasMorePages) PrintAssistant<LineToPrintWizardParoiCompositeProfileMetallique>(e, LineToPrintType.Ecran, out _needDisplayParoiCompositeProfileMetallique);
        if (_needDisplayParoiCompositePieuxMixte && !e.HasMorePages) PrintAssistant<LineToPrintWizardParoiCompositePieuxMixte>(e, LineToPrintType.Ecran, out _needDisplayParoiCompositePieuxMixte);
        if (_needDisplayParoiPile && !e.HasMorePages) PrintAssistant<LineToPrintWizardParoiPile>(e, LineToPrintType.Ecran, out _needDisplayParoiPile);
        if (_needDisplayTirant && !e.HasMorePages) PrintAssistant<LineToPrintWizardTirant>(e, LineToPrintType.Ancrage, out _needDisplayTirant);
        if (_needDisplayButon && !e.HasMorePages) PrintAssistant<LineToPrintWizardButon>(e, LineToPrintType.Ancrage, out _needDisplayButon);
        if (_needDisplayAncrageLiaison && !e.HasMorePages) PrintAssistant<LineToPrintWizardAncrageLiaison>(e, LineToPrintType.Ancrage, out _needDisplayAncrageLiaison);

        // A full garbage collection is forced after every page.
        System.GC.Collect();
    }

    #endregion

    #region Methodes privées

    /// <summary>
    /// Every section flag, including the support flags, is set to the value passed in.
    /// </summary>
    private void SetNeedDisplayValues(bool newValue)
    {
        _needDisplayK0 = newValue;
        _needDisplayKa = newValue;
        _needDisplayCoulomb = newValue;
        _needDisplayRankine = newValue;
        _needDisplayKacKpc = newValue;
        _needDisplayKhBalay = newValue;
        _needDisplayKhSchmitt = newValue;
        _needDisplayKhChadeisson = newValue;

        _needDisplayParoiContinue = newValue;
        _needDisplayParoiCompositePieuxCirculaire = newValue;
        _needDisplayParoiCompositeProfileMetallique = newValue;
        _needDisplayParoiCompositePieuxMixte = newValue;
        _needDisplayParoiPile = newValue;

        _needDisplayTirant = newValue;
        _needDisplayButon = newValue;
        _needDisplayAncrageLiaison = newValue;
    }

    /// <summary>
    /// Picks the category list for subLinetype, keeps only the lines of type T and prints them.
    /// needDisplay is false when there is nothing to print; otherwise it is the value PrintDatas
    /// reports.
    /// </summary>
    private void PrintAssistant<T>(IPrintPageEventArgs e, LineToPrintType subLinetype, out bool needDisplay)
        where T : LineToPrintWizard
    {
        List<LineToPrintWizard>? list = null;
        switch (subLinetype)
        {
            case LineToPrintType.Sol: list = _resultsSol; break;
            case LineToPrintType.Ecran: list = _resultsEcran; break;
            case LineToPrintType.Ancrage: list = _resultsAncrage; break;
        }

        // This branch is reached for a LineToPrintType other than the three handled above, or when
        // the chosen list is null. The section is then dropped for the rest of the run.
        if (list == null)
        {
            needDisplay = false;
            return;
        }

        var listToPrint = GetAllLinesOfTypeInList<T>(list);
        if (listToPrint.Count > 0)
        {
            PrintDatas(e, listToPrint, out needDisplay);
        }
        else needDisplay = false;
    }

    /// <summary>
    /// The filter uses a type test, so a line matches T or any type derived from T. The source
    /// order is kept and the input list is left unchanged.
    /// </summary>
    private static List<T> GetAllLinesOfTypeInList<T>(List<LineToPrintWizard> list) where T : LineToPrintWizard
    {
        var result = new List<T>();
        foreach (var item in list)
        {
            if (item is T type) result.Add(type);
        }

        return result;
    }

    private void PrintDatas<T>(IPrintPageEventArgs e, List<T> results, out bool needDisplay)
        where T : LineToPrintWizard
    {
        // A new table printer is built on each call, using the area still free on this page. It
        // starts from _rowIndex, which is non-zero only when this section is continuing from the
        // previous page.
        var assistantsPrinting = new AssistantsPrinting<T>(DrawArea, results, Project.ActiveProject.DonneesProjet1);
        assistantsPrinting.DrawTab(e, _rowIndex);

        // DrawTab left HasMorePages set, meaning the table did not fit on this page. The resume
        // index is saved and needDisplay stays true, so the same section is revisited on the next
        // page.
        if (e.HasMorePages)
        {
            _rowIndex = assistantsPrinting.CurrentIndexTodraw;
            DrawArea = CartoucheDrawAera;
            needDisplay = true;
        }
        else
        {
            // The section is finished, so the row index returns to 0 and the next section starts
            // at its first row.
            needDisplay = false;
            _rowIndex = 0;
        }

        // The area now starts at the last row drawn and keeps its bottom edge, so the next section
        // is placed below this table. Example: Y=100, Height=900 and LastRowY=400 give Y=400 and
        // Height=600, with the bottom still at 1000.
        DrawArea = new System.Drawing.Rectangle(DrawArea.X,
            assistantsPrinting.LastRowY,
            DrawArea.Width, DrawArea.Height - (assistantsPrinting.LastRowY - DrawArea.Y));
    }
    

    #endregion

    #region Methodes statiques

    /// <summary>
    /// All three categories are read from DonneesProjet1 through a single KeriselAbsiReader shared
    /// by the three calls.
    /// </summary>
    private static void GetAllLinesToPrintWizard3D(out List<LineToPrintWizard> resultsSol,
        out List<LineToPrintWizard> resultsEcran,
        out List<LineToPrintWizard> resultsAncrage)
    {
        var absiReader = new KeriselAbsiReader();
        var donneesProjet = Project.ActiveProject.DonneesProjet1;
        resultsSol = donneesProjet.GetAllLinesToPrintWizard(LineToPrintType.Sol, absiReader);
        resultsEcran = donneesProjet.GetAllLinesToPrintWizard(LineToPrintType.Ecran, absiReader);
        resultsAncrage = donneesProjet.GetAllLinesToPrintWizard(LineToPrintType.Ancrage, absiReader);
    }

    #endregion
}
