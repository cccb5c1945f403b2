using System.Drawing.Printing;
using CoolPrintPreview;
using KReaBusinessLibrary;
using KReaBusinessLibrary.HelperClasses;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing.Configuration;
using KRea.Customization;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Documents;
using KRea.PrintingLibrary.Factories;

namespace KRea.PrintingLibrary.Core
{
    /// <summary>
    /// Provides methods for managing the printing or output of 3D project documents based on specified print settings
    /// and destinations.
    /// </summary>
    internal class PrintingManager3D
    {
        /// <summary>
        /// Only Paper produces output; any other destination builds the documents and then discards
        /// them.
        /// </summary>
        private PrintDestination Destination { get; }

        /// <summary>
        /// Set only when the user cancels at the clipboard prompt, and never reset within this
        /// instance.
        /// </summary>
        internal bool Cancel { get; private set; }

        private Bitmap? CurrentImage { get; set; }

        private PrinterSettings Settings { get; }

        /// <summary>
        /// Initializes a new instance of the PrintingManager3D class with the specified print destination and printer
        /// settings.
        /// </summary>
        /// <param name="destination">The target destination for print output.</param>
        /// <param name="printerSettings">The settings used to configure the printer for print operations. Cannot be null.</param>
        internal PrintingManager3D(PrintDestination destination, PrinterSettings printerSettings)
        {
            Settings = printerSettings;
            Destination = destination;
            Cancel = false;
            CurrentImage = null;
        }

        /// <summary>
        /// Prints the specified 3D project using the provided print options.
        /// </summary>
        /// <param name="project">The 3D project to be printed. Cannot be null.</param>
        /// <param name="userPrintOptions">The print options that specify how the project should be printed, such as layout and output settings. Cannot be null.</param>
        internal void Print(Project project, PrintOptions3D userPrintOptions)
        {
            PrintDocumentBuilder3D construction = new PrintDocumentBuilder3D(project, userPrintOptions);
            List<PrintDocument> lDocs = construction.BuildAllDocuments();
            // An empty build opens no preview.
            if (lDocs.Count > 0)
            {
                ExecutePrint(lDocs);
            }
        }

        /// <summary>
        /// Executes the printing or output operation for the specified list of print documents based on the configured
        /// destination.
        /// </summary>
        /// <remarks>The method combines all documents in the provided list into a single print job. Output
        /// is only produced when the destination is paper.</remarks>
        /// <param name="documents">The list of print documents to be output. Cannot be null or empty.</param>
        private void ExecutePrint(List<PrintDocument> documents)
        {
            MultiPrintDocument lPrintDoc = new MultiPrintDocument(documents);
            // No clipboard or PDF branch exists for 3D, so those destinations end silently.
            if (Destination == PrintDestination.Printer)
            {
                ExecutePrinterOutput(lPrintDoc);
            }
        }

        /// <summary>
        /// Displays a print preview dialog and prints the specified document using the configured printer settings.
        /// </summary>
        /// <param name="docs">The print document to be previewed and printed. Cannot be null.</param>
        private void ExecutePrinterOutput(MultiPrintDocument docs)
        {
            // Settings must be applied before the document is given to the preview dialog.
            docs.SetPrinterSettings(Settings);
            using (CoolPrintPreviewDialog dialog = new CoolPrintPreviewDialog())
            {
                dialog.Icon = Customizer.GetIconFromProgramName();
                dialog.Text = Project.Localizer["ImpressionForm.PrintPreviewDialogText", LocalizedGroup.Dialogs];
                dialog.Document = docs;
                dialog.WindowState = FormWindowState.Maximized;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Creates a new blank image and returns a PrintPageEventArgs instance configured for printing that image.
        /// </summary>
        /// <returns>A PrintPageEventArgs value that contains a graphics object bound to a new 1169x827 pixel blank image and
        /// defines the bounds for printing. The returned object is configured for standard page size and orientation.</returns>
        internal PrintPageEventArgs GetPrintArgsFromNewImage()
        {
            // Disposes the previous page bitmap so it is not leaked when pages are requested in a
            // row.
            CurrentImage?.Dispose();
            CurrentImage = new Bitmap(1169, 827);
            Graphics lGraph = Graphics.FromImage(CurrentImage);
            lGraph.Clear(Color.White);
            // The full image is used as both page and margin bounds. The Graphics object stays
            // alive for the caller.
            return new PrintPageEventArgs(lGraph, new Rectangle(0, 0, 1169, 827), new Rectangle(0, 0, 1169, 827), null);
        }

        /// <summary>
        /// Copies the current image to the clipboard and prompts the user for confirmation to continue or cancel the
        /// operation.
        /// </summary>
        /// <remarks>Use this method to allow users to copy an image to the clipboard and optionally
        /// cancel further processing. If the image cannot be copied due to an error, the exception is rethrown after
        /// performing cleanup. The method does not proceed if cancellation has already been requested or if no image
        /// is loaded.</remarks>
        internal void SendImageToClipBoard()
        {
            // After cancellation, or when no image has been made, this returns silently.
            if (Cancel || CurrentImage == null) return;
            try
            {
                // A clone goes to the clipboard so the source page can be disposed immediately. The
                // clipboard keeps the image it is handed (Mono's until another program asks for it), so
                // the clone stays undisposed.
                Clipboard.SetImage((Bitmap)CurrentImage.Clone());
                CurrentImage?.Dispose();
                CurrentImage = null;
                if (Customizer.ShowMessageBox(
                        Project.Localizer["ImpressionForm.CopierPageSuivante", LocalizedGroup.Characters],
                        MessageBoxButtons.OKCancel, MessageBoxIcon.None) == DialogResult.Cancel)
                    Cancel = true;
            }
            catch (Exception)
            {
                // Clears the page before rethrowing so a later call does not reuse a half-sent
                // image.
                CurrentImage?.Dispose();
                CurrentImage = null;
                throw;
            }
        }

        /// <summary>
        /// Releases all resources used by the current image object.
        /// </summary>
        /// <remarks>This method should be called when the image is no longer needed to free unmanaged
        /// resources. After calling Dispose, do not use the image object further.</remarks>
        public void Dispose()
        {
            // There is no PDF document to release on the 3D path. This is not IDisposable, so it
            // must be called explicitly.
            CurrentImage?.Dispose();
            CurrentImage = null;
        }
    }
}
