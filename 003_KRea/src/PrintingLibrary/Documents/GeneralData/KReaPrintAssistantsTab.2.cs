/*
 * Prints the assistant tables of one screen as a paged report. The caller supplies three line
 * lists, one each for the Sol, Ecran and Ancrage categories. The constructor also selects the
 * project data set matching the screen. Each page draws the title block and then walks sixteen
 * sections in a fixed order. PrintAssistant keeps the lines of one type, and PrintDatas draws them
 * through AssistantsPrinting, using per-section flags and a shared row index so that an
 * overflowing table resumes on the next page.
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
/// Ecran de rapport pour l'affichage des données générales
/// </summary>
internal class KReaPrintAssistantsTab : KReaPrintTemplate
{
    #region Attributs

    #region Privés

    /// <summary>
    /// These are the caller's list instances, stored as given. Changes the caller makes to them
    /// before printing show up in the output.
    /// </summary>
    private readonly List<LineToPrintWizard> _resultsSol;
    private readonly List<LineToPrintWizard> _resultsEcran;
    private readonly List<LineToPrintWizard> _resultsAncrage;

    /// <summary>
    /// The resume row of the section currently in progress, where 0 means its first row. It is
    /// shared because only one section can be unfinished at a time.
    /// </summary>
    private int _rowIndex;

    /// <summary>
    /// Each section's flag stays true until that section has printed all its rows or proved empty.
    /// SetNeedDisplayValues(true) in the constructor and in DoEndPrint makes every section pending
    /// again.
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
    /// Crée un imprimeur pour l'affichage des données générales des assistants d'un écran
    /// </summary>
    internal KReaPrintAssistantsTab(Project.EnumEcran currentEcran,
        List<LineToPrintWizard> resultsSol,
        List<LineToPrintWizard> resultsEcran,
        List<LineToPrintWizard> resultsAncrage)
    {
        // The screen value also decides which project data set is handed to each
        // AssistantsPrinting below.
        _CurrentEcran = currentEcran;
        _resultsSol = resultsSol;
        _resultsEcran = resultsEcran;
        _resultsAncrage = resultsAncrage;
        // Ecran1 selects DonneesProjet1, and every other screen value selects DonneesProjet2.
        _DonneesProjet = _CurrentEcran == Project.EnumEcran.Ecran1 
            ? Project.ActiveProject.DonneesProjet1 : Project.ActiveProject.DonneesProjet2;
        // All sections start pending, and the empty ones drop out on the first page where they are
        // reached.
        SetNeedDisplayValues(true);
    }

    #endregion

    #region Methodes protégées

    /// <summary>
    /// Initialise les variables d'impression
    /// </summary>
    protected override void DoBeginPrint()
    {
        // A new print run begins at the first row of the first pending section.
        _rowIndex = 0;
    }

    /// <summary>
    /// Réinitialise les variables
    /// </summary>
    protected override void DoEndPrint()
    {
        _rowIndex = 0;
        // Clearing the row index and restoring every flag lets this instance be printed again from
        // the start.
        SetNeedDisplayValues(true);
    }

    /// <summary>
    /// Effectue l'impression des données des outils d'assistance.
    /// </summary>
    protected override void PrintContent(IPrintPageEventArgs e)
    {
        // The title block repeats on each page, and DrawArea then starts right below it.
        printCartouche(e, Project.Localizer["KReaPrintAssistantsTab.LblTitle", LocalizedGroup.RapportPrintingDocument], true, true);
        DrawArea = CartoucheDrawAera;
        // Sections print in a fixed order: eight Sol types, five Ecran types and three Ancrage
        // types. Once a section overflows the page, the remaining tests fail on !e.HasMorePages.
        // The next call then resumes that section at _rowIndex before the ones after it.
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

        // A full garbage collection is forced after each page.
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
    /// Chooses the category list and prints only the lines whose type is T. Any case with nothing
    /// to print clears needDisplay, so the section is skipped from then on.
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

        // This is hit for a category other than Sol, Ecran or Ancrage, or when the caller passed a
        // null list for that category.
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
    /// Keeps the lines that are T or derive from it, in their original order.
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
        // The table printer is rebuilt on every call, with the current free area and the data set
        // chosen in the constructor. Drawing starts at _rowIndex, which is non-zero only for a
        // section carried over from the previous page.
        var assistantsPrinting = new AssistantsPrinting<T>(DrawArea, results, _DonneesProjet);
        assistantsPrinting.DrawTab(e, _rowIndex);

        // A table that overflowed saves its next row and keeps its flag true, so PrintContent
        // continues it on the following page.
        if (e.HasMorePages)
        {
            _rowIndex = assistantsPrinting.CurrentIndexTodraw;
            DrawArea = CartoucheDrawAera;
            needDisplay = true;
        }
        else
        {
            // The finished section resets the shared row index, so the next section starts from
            // its first row.
            needDisplay = false;
            _rowIndex = 0;
        }

        // The area is moved down to the last row drawn while its bottom edge is kept. Example:
        // Y=100, Height=900 and LastRowY=400 give Y=400 and Height=600, still ending at 1000.
        DrawArea = new System.Drawing.Rectangle(DrawArea.X,
            assistantsPrinting.LastRowY,
            DrawArea.Width, DrawArea.Height - (assistantsPrinting.LastRowY - DrawArea.Y));
    }

    
    #endregion
}
