/*
 * Builds the print documents for a project and sends them, merged into one MultiPrintDocument, to
 * a printer preview, the clipboard or a PDF file, as chosen by the destination given at
 * construction. Print builds the documents and does nothing when the builder returns none. The
 * clipboard and PDF paths hand this manager to the MultiPrintDocument. The manager offers
 * GetPrintArgsFromNewImage, which gives a fresh white bitmap to draw a page on, and
 * SendImageToClipBoard, which copies that bitmap and asks whether to go on. CurrentImage is the
 * state those two calls share, and Cancel records the user stopping the copy.
 */
using KRea.Customization;
using KRea.Gui;
using KRea.Gui.Common.Forms;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing.Configuration;
using PdfSharpCore.Pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using static KReaBusinessLibrary.Project;
using KRea.PrintingLibrary.Documents;
using KRea.PrintingLibrary.Factories;
using KRea.PrintingLibrary.Utils;

namespace KRea.PrintingLibrary.Core;

internal class PrintingManager
{
    #region Constructor
    /// <summary>
    /// A null baseForm only means PDF export runs without a wait form; Cancel starts false and
    /// CurrentImage empty.
    /// </summary>
    internal PrintingManager(PrintDestination destination, PrinterSettings printerSettings, BaseForm baseForm = null)
    {
        Settings = printerSettings;
        Destination = destination;
        Cancel = false;
        CurrentImage = null;
        _baseForm = baseForm;
    }
    #endregion

    #region Fields
    private readonly BaseForm _baseForm;
    #endregion

    #region Properties
    private PrintDestination Destination { get; }

    /// <summary>
    /// Only SendImageToClipBoard sets this, when the user answers No, and nothing in this class
    /// resets it; afterwards every SendImageToClipBoard call returns at once.
    /// </summary>
    internal bool Cancel { get; private set; }

    private Bitmap CurrentImage { get; set; }
    private PrinterSettings Settings { get; }
    /// <summary>
    /// Each ExecutePdfOutput replaces this with a new document and closes and disposes it in its
    /// finally block without clearing the reference.
    /// </summary>
    internal PdfDocument CurrentPdfDocument { get; set; }
    #endregion

    #region Methods
    internal void Print(Project project, PrintOptions userPrintOptions)
    {
        PrintDocumentBuilder docBuilder = new(project, userPrintOptions);
        List<PrintDocument> documents = docBuilder.BuildAllDocuments();
        // With no documents no preview, clipboard prompt or save dialog appears.
        if(documents.Count>0)
            ExecutePrint(documents);
    }

    private void ExecutePrint(List<PrintDocument> documents)
    {
        MultiPrintDocument docs = new(documents);
        // Any destination other than Printer or Clipboard falls through to PDF export.
        switch (Destination)
        {
            case PrintDestination.Printer:
                ExecutePrinterOutput(docs);
                break;
            case PrintDestination.Clipboard:
                ExecuteClipboardOutput(docs);
                break;
            default:
                ExecutePdfOutput(docs);
                break;
        }
    }

    private void ExecutePdfOutput(MultiPrintDocument docs)
    {
        KreaSplashScreenManager splashScreenManager = null;
        try
        {
            CurrentPdfDocument = new PdfDocument();

            // Without a form no wait form is shown and PrintToPdf receives a null splash manager.
            if (_baseForm != null)
            {
                splashScreenManager = new KreaSplashScreenManager(_baseForm, typeof(CalculationWaitForm), true, true);
                splashScreenManager.ShowWaitForm();
                splashScreenManager.SendCommand(WaitFormCommand.ShowStageProgressBar, true);
            }
            docs.PrintToPdf(CurrentPdfDocument, this, splashScreenManager);
            // Closed here so the wait form is gone before the save dialog opens; the finally block
            // calls CloseWaitForm again.
            splashScreenManager?.CloseWaitForm();

            using SaveFileDialog saveFileDialog = new();
            saveFileDialog.Filter = Project.Localizer["ImpressionForm.FormatPDF", LocalizedGroup.Control];
            saveFileDialog.Title = Project.Localizer["ImpressionForm.TitrePDF", LocalizedGroup.Control];
            // The suggested name comes from MainForm.ActiveProject's title, not from the project
            // passed to Print.
            saveFileDialog.FileName = MainForm.ActiveProject.ProjectOptions.TitreProjet + ".pdf";
            saveFileDialog.DefaultExt = "pdf";
            saveFileDialog.AddExtension = true;
            // If the user cancels the dialog nothing is written, but the document is still closed
            // and disposed below.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Save the document...
                CurrentPdfDocument.Save(saveFileDialog.FileName);
            }
        }
        finally
        {
            // A failed page leaves no wait form behind (the dialog shows the failure).
            splashScreenManager?.CloseWaitForm();
            // Runs whether the file was saved, the dialog was cancelled or page rendering threw.
            CurrentPdfDocument?.Close();
            CurrentPdfDocument?.Dispose();
        }
    }

    private void ExecutePrinterOutput(MultiPrintDocument docs)
    {
        // Settings go onto the documents before the preview dialog receives them.
        docs.SetPrinterSettings(Settings);
        using CoolPrintPreview.CoolPrintPreviewDialog printPreviewDialog = new();
        printPreviewDialog.Icon = Customizer.GetIconFromProgramName();
        printPreviewDialog.Text = Project.Localizer["ImpressionForm.PrintPreviewDialogText", LocalizedGroup.Control];
        printPreviewDialog.Document = docs;
        printPreviewDialog.WindowState = FormWindowState.Maximized;
        printPreviewDialog.ShowDialog();
    }

    private void ExecuteClipboardOutput(MultiPrintDocument docs)
    {
        docs.PrintToClipboard(this);
    }

    /// <summary>
    /// Disposes the previous page bitmap, then creates an IMAGE_WIDTH_PIXELS by IMAGE_HEIGHT_PIXELS
    /// bitmap cleared to white; both rectangles of the event args cover the whole image and the
    /// page settings are null.
    /// </summary>
    internal PrintPageEventArgs GetPrintArgsFromNewImage()
    {
        if (CurrentImage != null)
        {
            CurrentImage.Dispose();
        }
        CurrentImage = new Bitmap(PrintingConstants.IMAGE_WIDTH_PIXELS, PrintingConstants.IMAGE_HEIGHT_PIXELS);
        Graphics g = Graphics.FromImage(CurrentImage);
        g.Clear(Color.White);
        PrintPageEventArgs e = new(g, new Rectangle(0, 0, PrintingConstants.IMAGE_WIDTH_PIXELS, PrintingConstants.IMAGE_HEIGHT_PIXELS), new Rectangle(0, 0, PrintingConstants.IMAGE_WIDTH_PIXELS, PrintingConstants.IMAGE_HEIGHT_PIXELS), null);
        return e;
    }

    internal void SendImageToClipBoard()
    {
        // Nothing happens after the user has stopped copying or when no page image exists.
        if (Cancel || CurrentImage == null)
            return;
        try
        {
            // The clipboard keeps the image it is handed (Mono's until another program asks for it): a copy that
            // stays undisposed.
            Clipboard.SetImage((Bitmap)CurrentImage.Clone());
            // The original is released once copied, so each drawn page goes to the clipboard at
            // most once.
            CurrentImage?.Dispose();
            CurrentImage = null;
            // Answering No sets Cancel, so the remaining pages are not sent.
            if (Customizer.ShowMessageBox(Project.Localizer["ImpressionForm.CopierPageSuivante", LocalizedGroup.Dialog], MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                Cancel = true;
            }
        }
        catch (Exception)
        {
            // On failure the image is dropped so the next page starts from a new bitmap, and the
            // exception is passed on.
            CurrentImage?.Dispose();
            CurrentImage = null;
            throw;
        }
    }
    #endregion

    /// <summary>
    /// Releases the page bitmap and any PDF document and clears both references, so repeated calls
    /// do nothing further.
    /// </summary>
    public void Dispose()
    {
        CurrentImage?.Dispose();
        CurrentImage = null;
        CurrentPdfDocument?.Dispose();
        CurrentPdfDocument = null;
    }
}
