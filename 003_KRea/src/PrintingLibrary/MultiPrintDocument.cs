/*
 * Chains several print documents into one print job. The overridden print events are passed by
 * reflection to the protected handlers of the current child. When a child reports no more pages,
 * it is ended, the next child is begun, and HasMorePages is forced true so the job goes on.
 * _pageIndex carries page numbering from one child to the next through
 * KReaPrintTemplate.PageIndex, so every child is cast to that type. PrintToClipboard walks the
 * same sequence without a printer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Drawing.Printing;

namespace KRea.PrintingLibrary
{
    internal class MultiPrintDocument : PrintDocument
    {
        /// <summary>
        /// List order is print order; _docIndex points at the child being printed.
        /// </summary>
        private readonly List<PrintDocument> _documents;
        private int _docIndex;
        /// <summary>
        /// Saved in OnBeginPrint because the end and begin handlers of later children are called
        /// from OnPrintPage, which only has PrintPageEventArgs.
        /// </summary>
        private PrintEventArgs _args;

        private int _pageIndex;

        internal MultiPrintDocument(List<PrintDocument> documents)
        {
            _documents = documents;
        }

        internal void PrintToClipboard(PrintingManager printingManager)
        {
            if (_documents.Count == 0)
                return;

            _pageIndex = 0;
            _docIndex = 0;

            bool next = true;
            bool isBeginPrintToClipboardCalled = false;
            KReaPrintTemplate kReaPrintTemplate = null;
            // Stops once the last child has finished or the printing manager's Cancel is set.
            while (next && !printingManager.Cancel)
            {
                if (!isBeginPrintToClipboardCalled)
                {
                    kReaPrintTemplate = (KReaPrintTemplate)_documents[_docIndex];
                    kReaPrintTemplate.PageIndex = _pageIndex;
                    kReaPrintTemplate.BeginPrintToClipboard();
                    isBeginPrintToClipboardCalled = true;
                }

                // A true result keeps the same template for another pass; false means it has
                // finished.
                next = kReaPrintTemplate.PrintToClipboard(printingManager);

                if (!next)
                {
                    // The next template starts numbering where this one stopped.
                    _pageIndex = kReaPrintTemplate.PageIndex;
                    kReaPrintTemplate.EndPrintToClipboard();
                    _docIndex++;

                    if (_docIndex < _documents.Count)
                    {
                        next = true;
                        isBeginPrintToClipboardCalled = false;
                    }
                }
            }
        }

        internal void SetPrinterSettings(PrinterSettings settings)
        {
            PrinterSettings = settings;
            foreach (PrintDocument document in _documents)
            {
                document.PrinterSettings = settings;
            }

            //set default page A4
            var paperA4 = GetA4PaperSize(settings);
            // The same paper size goes to this document and to every child, so all pages share one
            // format.
            DefaultPageSettings.PaperSize = paperA4;
            foreach (PrintDocument document in _documents)
            {
                document.DefaultPageSettings.PaperSize = paperA4;
            }
        }

        /// <summary>
        /// Returns the first A4 entry among the printer's paper sizes, or null when the list has
        /// none.
        /// </summary>
        private static PaperSize GetA4PaperSize(PrinterSettings printerSettings)
        {
            PrinterSettings.PaperSizeCollection paperSizes = printerSettings.PaperSizes;
            int count = paperSizes.Count;
            PaperSize paperSizeA4 = null;
            for (int i = 0; i < count; i++)
            {
                if (paperSizes[i].Kind == PaperKind.A4)
                {
                    paperSizeA4 = paperSizes[i];
                    break;
                }
            }
            return paperSizeA4;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            _pageIndex = 0;
            base.OnBeginPrint(e);
            // An empty list cancels the job before any child is touched.
            if (_documents.Count == 0) e.Cancel = true;
            if (e.Cancel) return;
            _args = e;
            _docIndex = 0;
            ((KReaPrintTemplate)_documents[_docIndex]).PageIndex = _pageIndex;
            CallMethod(_documents[_docIndex], "OnBeginPrint", e);
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            // Each page takes the default settings of the child currently printing.
            e.PageSettings = _documents[_docIndex].DefaultPageSettings;
            CallMethod(_documents[_docIndex], "OnQueryPageSettings", e);
            base.OnQueryPageSettings(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            CallMethod(_documents[_docIndex], "OnPrintPage", e);
            base.OnPrintPage(e);
            if (e.Cancel) return;
            // The current child is done, so the job either moves to the next child or ends.
            if (!e.HasMorePages)
            {
                _pageIndex = ((KReaPrintTemplate)_documents[_docIndex]).PageIndex;
                CallMethod(_documents[_docIndex], "OnEndPrint", _args);
                // If the child's end handler cancels, the job stops without moving to the next
                // child.
                if (_args.Cancel) return;
                _docIndex++;
                if (_docIndex < _documents.Count)
                {
                    // Forced true because the child that just finished reported no more pages
                    // while another child still has to print.
                    e.HasMorePages = true;
                    ((KReaPrintTemplate)_documents[_docIndex]).PageIndex = _pageIndex;
                    CallMethod(_documents[_docIndex], "OnBeginPrint", _args);
                }
            }
        }

        private static void CallMethod(PrintDocument document, string methodName, object args)
        {
            // Binding to the protected instance methods declared on PrintDocument lets virtual
            // dispatch run each child's own override.
            typeof(PrintDocument).InvokeMember(methodName, BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance, null, document, new[] { args });
        }
    }
}
