/*
 * Builds the 3D print documents from PrintOptions3D with PrintDocumentBuilder3D, merges them into
 * one MultiPrintDocument and shows them in a maximized print preview. Only the Printer destination
 * produces output; for any other value ExecutePrint ends without doing anything.
 * GetPrintArgsFromNewImage and SendImageToClipBoard share CurrentImage: the first gives a fresh
 * white bitmap to draw on, and the second copies it to the clipboard, asks whether to copy the
 * next page and sets Cancel when the user declines.
 */
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing.Configuration;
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

internal class PrintingManager3D
{
    #region Constructor
    /// <summary>
    /// Cancel starts false and no page image exists until GetPrintArgsFromNewImage is called.
    /// </summary>
    internal PrintingManager3D(PrintDestination destination, PrinterSettings printerSettings)
    {
        Settings = printerSettings;
        Destination = destination;
        Cancel = false;
        CurrentImage = null;
    }
    #endregion

    #region Properties
    private PrintDestination Destination { get; }

    /// <summary>
    /// Set only by SendImageToClipBoard on a No answer and never reset within this instance.
    /// </summary>
    internal bool Cancel { get; private set; }

    private Bitmap CurrentImage { get; set; }
    private PrinterSettings Settings { get; }
    #endregion

    #region Methods
    internal void Print(Project project, PrintOptions3D userPrintOptions)
    {
        PrintDocumentBuilder3D docBuilder = new( project, userPrintOptions);
        List<PrintDocument> documents = docBuilder.BuildAllDocuments();
        // An empty document list leads to no preview at all.
        if(documents.Count>0)
            ExecutePrint(documents);
    }

    private void ExecutePrint(List<PrintDocument> documents)
    {
        MultiPrintDocument docs = new(documents);
        // Printer is the only case handled; other destinations leave the documents unused.
        switch (Destination)
        {
            case PrintDestination.Printer:
                ExecutePrinterOutput(docs);
                break;
        }
    }

    private void ExecutePrinterOutput(MultiPrintDocument docs)
    {
        // The printer settings are applied before the preview dialog takes the documents.
        docs.SetPrinterSettings(Settings);
        using CoolPrintPreview.CoolPrintPreviewDialog printPreviewDialog = new();
        printPreviewDialog.Icon = Customizer.GetIconFromProgramName();
        printPreviewDialog.Text = Project.Localizer["ImpressionForm.PrintPreviewDialogText", LocalizedGroup.Control];
        printPreviewDialog.Document = docs;
        printPreviewDialog.WindowState = FormWindowState.Maximized;
        printPreviewDialog.ShowDialog();
    }

    /// <summary>
    /// Any earlier page bitmap is disposed first; the new one is cleared to white, and both
    /// rectangles span the full image with null page settings.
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
        // Returns at once after a cancel or when no page has been drawn.
        if (Cancel || CurrentImage == null)
            return;
        try
        {
            // The clipboard keeps the image it is handed (Mono's until another program asks for it): a copy that
            // stays undisposed.
            Clipboard.SetImage((Bitmap)CurrentImage.Clone());
            // The original is released after cloning, so a page is copied at most once.
            CurrentImage?.Dispose();
            CurrentImage = null;
            // A No answer sets Cancel, which makes later calls return immediately.
            if (Customizer.ShowMessageBox(Project.Localizer["ImpressionForm.CopierPageSuivante", LocalizedGroup.Dialog], MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
            {
                Cancel = true;
            }
        }
        catch (Exception)
        {
            // Drops the page image before rethrowing, so the next page begins with a new bitmap.
            CurrentImage?.Dispose();
            CurrentImage = null;
            throw;
        }
    }

    #endregion

    /// <summary>
    /// Only the page bitmap is held here; repeated calls are harmless because the reference is
    /// cleared.
    /// </summary>
    public void Dispose()
    {
        CurrentImage?.Dispose();
        CurrentImage = null;
    }
}
