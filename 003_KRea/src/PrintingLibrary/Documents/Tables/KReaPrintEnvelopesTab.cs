/*
 * Prints one envelope results table, ELS or ELU, from one screen's phasing data, over as many
 * pages as its rows need. The constructor fixes the data set and the start and end phase indices
 * used in the page title. Each PrintContent call draws the cartouche, then the table from
 * _rowIndex, and keeps the next row index for the following page. DoBeginPrint rewinds to row 0 so
 * that each new print starts at the first row.
 */
using System.Drawing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components;
using KRea.PrintingLibrary.Components.Tables;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Documents.Tables;

class KReaPrintEnvelopesTab : KReaPrintTemplate
{
    EnvelopePrinting _envelopePrinting;

    int _envelopeIndex;

    readonly int _phaseDebutIndex;
    readonly int _phaseFinIndex;

    int _rowIndex;

    readonly EnumTypeAffichage _typeVerification;

    internal KReaPrintEnvelopesTab(int enveloppeIndex, EnumEcran currentEcran, EnumTypeAffichage typeVerification)
    {
        _envelopeIndex = enveloppeIndex;

        _rowIndex         = 0;
        _typeVerification = typeVerification;
        _CurrentEcran     = currentEcran;
        DonneesProjet     = _CurrentEcran == EnumEcran.Ecran1 ? ActiveProject.DonneesProjet1 : ActiveProject.DonneesProjet2;
        // Any type other than ELS reads the ELU results. When the chosen list is empty, both phase
        // indices stay 0 and enveloppeIndex is never read.
        if (_typeVerification.Equals(EnumTypeAffichage.ELS))
        {
            if (DonneesProjet.Phasage.ResultatsEnveloppesELS.Count > 0)
            {
                _phaseDebutIndex = DonneesProjet.Phasage.ResultatsEnveloppesELS[enveloppeIndex].PhaseDebut
                                                 .IndexInOrderedPhaseList;
                _phaseFinIndex = DonneesProjet.Phasage.ResultatsEnveloppesELS[enveloppeIndex].PhaseFin.IndexInOrderedPhaseList;
            }
        }
        else
        {
            if (DonneesProjet.Phasage.ResultatsEnveloppesELU.Count > 0)
            {
                _phaseDebutIndex = DonneesProjet.Phasage.ResultatsEnveloppesELU[enveloppeIndex].PhaseDebut
                                                 .IndexInOrderedPhaseList;
                _phaseFinIndex = DonneesProjet.Phasage.ResultatsEnveloppesELU[enveloppeIndex].PhaseFin.IndexInOrderedPhaseList;
            }
        }
    }


    protected override void DoBeginPrint()
    {
        _rowIndex = 0;
    }

    protected override void DoEndPrint()
    {
    }

    //Impression de l'onglet avec son header.
    protected override void PrintContent(IPrintPageEventArgs e)
    {
        PrintCartouche(e, PageTitleHelper.GetEnvelopTitle(nameof(KReaPrintEnvelopesTab), _phaseDebutIndex, _phaseFinIndex, _typeVerification), true, true);

        DrawArea = CartoucheDrawAera;

        // A new table painter is built on every page from the fresh cartouche area, so only
        // _rowIndex carries over between pages.
        _envelopePrinting = new EnvelopePrinting(DrawArea, DonneesProjet, _typeVerification, _envelopeIndex);
        PrintTab(e, _rowIndex);

        if (e.HasMorePages)
        {
            _rowIndex  = _envelopePrinting.CurrentIndexTodraw;
            DrawArea = CartoucheDrawAera;
        }

        // Moves the area's top to the last drawn row and keeps its bottom: with Y 100, height 900
        // and LastRowY 400, it becomes Y 400, height 600.
        DrawArea = new Rectangle(DrawArea.X,
                                   _envelopePrinting.LastRowY,
                                   DrawArea.Width,
                                   DrawArea.Height - (_envelopePrinting.LastRowY - DrawArea.Y));

        GC.Collect();
    }

    void PrintTab(IPrintPageEventArgs e, int sectionIndex)
    {
        _envelopePrinting.DrawTab(e, sectionIndex);
    }
}
