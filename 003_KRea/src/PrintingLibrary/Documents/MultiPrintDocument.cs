using System.Drawing.Printing;
using System.Reflection;
using KRea.Gui;
using KRea.PrintingLibrary.Core;
using KReaBusinessLibrary;
using PdfSharpCore.Pdf;

namespace KRea.PrintingLibrary.Documents;

/// <summary>
/// Chains several page documents into one print job. Each child runs its own begin, page and end
/// steps in turn, and the page number carries from one child to the next.
/// </summary>
class MultiPrintDocument : PrintDocument
{
    readonly List<PrintDocument> _documents;
    int                          _docIndex;

    PrintEventArgs _args;

    int _pageIndex;

    internal MultiPrintDocument(List<PrintDocument> documents)
    {
        _documents = documents;
    }

    /// <summary>
    ///     Méthode de réception pour l'impression vers le presse-papier, ou preview.
    /// </summary>
    /// <param name="printingManager"></param>
    internal void PrintToClipboard(PrintingManager printingManager)
    {
        // An empty list leaves the loop with nothing to print, so it returns before indexing.
        if (_documents.Count == 0) return;

        _pageIndex = 0;
        _docIndex  = 0;
        bool   hasMorePages       = true;
        bool   beginPrintExecuted = false;
        KReaPrintTemplate doc = null;
        while (hasMorePages)
        {
            if (printingManager.Cancel) break;
            if (!beginPrintExecuted)
            {
                doc           = (KReaPrintTemplate)_documents[_docIndex];
                // The next document starts from the page number where the previous one stopped, so
                // numbering continues across documents.
                doc.PageIndex = _pageIndex;
                doc.LaunchBeginPrint();
                beginPrintExecuted = true;
            }

            // A false result means this document has no more pages. Its end step runs, and the
            // loop continues only if another document follows.
            hasMorePages = doc.PrintToClipboard(printingManager);

            if (!hasMorePages)
            {
                // The page number must be read before the end step, so the next document gets the
                // count this one reached.
                _pageIndex = doc.PageIndex;
                doc.LaunchEndPrint();

                _docIndex++;
                if (_docIndex < _documents.Count)
                {
                    hasMorePages       = true;
                    beginPrintExecuted = false;
                }
            }
        }
    }


    internal void SetPrinterSettings(PrinterSettings settings)
    {
        PrinterSettings = settings;
        foreach (PrintDocument document in _documents) document.PrinterSettings = settings;
        // The result can be null when the printer lists no A4 size, and that null is then assigned
        // as the paper size.
        PaperSize paperSize = GetA4PaperSize(settings);
        DefaultPageSettings.PaperSize = paperSize;
        foreach (PrintDocument document in _documents) document.DefaultPageSettings.PaperSize = paperSize;
    }

    static PaperSize GetA4PaperSize(PrinterSettings printerSettings)
    {
        PrinterSettings.PaperSizeCollection paperSizeCollection = printerSettings.PaperSizes;

        int count = paperSizeCollection.Count;
        PaperSize result = null;

        for (int i = 0; i < count; i++)
        {
            if (paperSizeCollection[i].Kind != PaperKind.A4) continue;

            result = paperSizeCollection[i];
            break;
        }

        return result;
    }


    /// <summary>
    ///     Première méthode lors de l'impression, initiale les index de documents et de pages.
    /// </summary>
    /// <param name="e">Parametres d'impression</param>
    protected override void OnBeginPrint(PrintEventArgs e)
    {
        // The page count is reset for each print run, because the same instance can be printed
        // again, for example after a preview.
        _pageIndex = 0;
        base.OnBeginPrint(e);
        // With no documents the job is cancelled here, because the page and settings handlers
        // index the list without checking.
        if (_documents.Count == 0) e.Cancel = true;
        if (e.Cancel) return;
        // The begin arguments are kept so the child end and begin steps can be raised later from
        // inside OnPrintPage.
        _args                                 = e;
        _docIndex                             = 0;
        ((KReaPrintTemplate)_documents[_docIndex]).PageIndex = _pageIndex;
        CallMethod(_documents[_docIndex], "OnBeginPrint", e);
    }

    protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
    {
        // On refixe le PageSettings pour les documents enfants à chaque page.
        e.PageSettings = _documents[_docIndex].DefaultPageSettings;
        CallMethod(_documents[_docIndex], "OnQueryPageSettings", e);
        base.OnQueryPageSettings(e);
    }

    /// <summary>
    ///     Méthode lors d'une impression dans ou en dehors du presse-papier, ou en preview. Differenciation entre
    ///     l'impression, effectué dans PrintXXX
    /// </summary>
    /// <param name="e">Parametres d'impression</param>
    protected override void OnPrintPage(PrintPageEventArgs e)
    {
        CallMethod(_documents[_docIndex], "OnPrintPage", e);
        base.OnPrintPage(e);
        if (e.Cancel) return;

        // When the current child finishes, the next child is started in the same page pass, and
        // HasMorePages is forced true so the job continues across the document boundary.
        if (!e.HasMorePages)
        {
            _pageIndex = ((KReaPrintTemplate)_documents[_docIndex]).PageIndex;
            CallMethod(_documents[_docIndex], "OnEndPrint", _args);
            // A child can cancel the whole job from its end step.
            if (_args.Cancel) return;

            _docIndex++;
            if (_docIndex < _documents.Count)
            {
                e.HasMorePages                       = true;
                ((KReaPrintTemplate)_documents[_docIndex]).PageIndex = _pageIndex;
                CallMethod(_documents[_docIndex], "OnBeginPrint", _args);
            }
        }
    }


    /// <summary>
    ///     Méthode permettant d'invoquer les event OnPrintPage, OnEndPrint etc de printDocument.
    /// </summary>
    /// <param name="document">Element printdocument</param>
    /// <param name="methodName">Fonction associé à l'event Print de printDocument</param>
    /// <param name="args">Parametre de l'évènement</param>
    static void CallMethod(PrintDocument document, string methodName, object args)
    {
        // The protected On* methods of PrintDocument are invoked on the child through reflection,
        // so the child's overrides and event handlers run as if it were printing alone.
        try
        {
            typeof(PrintDocument).InvokeMember(methodName,
                                               BindingFlags.InvokeMethod |
                                               BindingFlags.NonPublic    |
                                               BindingFlags.Instance,
                                               null,
                                               document,
                                               new[] { args });
        }
        catch (TargetInvocationException exception)
        {
            // The preview catches a failed page and shows its message alone: it is logged here before it ends the job.
            Logger.Instance.Log(Logger.Level.ERROR, "Exception : ", exception.InnerException);
            throw;
        }
    }

   /// <summary>
    /// Méthode d'impression pour le pdf.
    /// </summary>
    /// <param name="pdfDocument">Document pdf.</param>
    /// <param name="printingManager"></param>
    /// <param name="kreaSplashScreenManager"></param>
    internal void PrintToPdf(PdfDocument    pdfDocument,
                             PrintingManager printingManager,
                             KreaSplashScreenManager kreaSplashScreenManager = null)
    {
        if (_documents.Count == 0) return;

        _pageIndex = 0;
        _docIndex  = 0;
        if (_documents.Count == 0) return;

        bool   hasMorePages       = true;
        bool   beginPrintExecuted = false;
        KReaPrintTemplate doc = null;
        while (hasMorePages)
        {
            if (printingManager.Cancel) break;
            if (!beginPrintExecuted)
            {
                doc           = (KReaPrintTemplate)_documents[_docIndex];
                doc.PageIndex = _pageIndex;
                doc.LaunchBeginPrint();
                beginPrintExecuted = true;
            }

            // Reports progress as the page number that continues across documents, not a
            // per-document count.
            kreaSplashScreenManager?.SendCommand(WaitFormCommand.Update, "Page : " + doc.PageIndex);

            //Si le retour est faux, c'est que le document est fini..
            hasMorePages = doc.PrintToPdf(printingManager);

            if (!hasMorePages)
            {
                _pageIndex = doc.PageIndex;
                doc.LaunchEndPrint();

                _docIndex++;
                if (_docIndex < _documents.Count)
                {
                    hasMorePages       = true;
                    beginPrintExecuted = false;
                }
            }
        }
    }
}
