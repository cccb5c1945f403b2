using CoolPrintPreview;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing.Configuration;
using KRea.PrintingLibrary.Documents;
using KRea.PrintingLibrary.Factories;
using KReaBusinessLibrary.Localization;
using PdfSharpCore.Pdf;
using System.Drawing.Printing;
using KRea.Gui.Common.Forms;
using KRea.Gui;
using KReaBusinessLibrary.HelperClasses;
using KRea.Gui.Forms;
using KRea.Customization;

namespace KRea.PrintingLibrary.Core
{
    /// <summary>
    /// Provides functionality to manage and execute printing operations for project documents.
    /// </summary>
    internal class PrintingManager
    {
        /// <summary>
        /// Chooses the output path in ExecutePrint: Paper and Clipboard are tested explicitly, and
        /// any other value produces a PDF.
        /// </summary>
        private PrintDestination Destination { get; }

        /// <summary>
        /// Set only by SendImageToClipBoard when the user answers Cancel; once true, later pages
        /// are never copied, and it is never reset within this instance.
        /// </summary>
        internal bool Cancel { get; private set; }

        /// <summary>
        /// Holds the page image for the clipboard path; each new page disposes the previous one, so
        /// at most one page bitmap is alive at a time.
        /// </summary>
        private Bitmap? CurrentImage { get; set; }

        private PrinterSettings Settings { get; }

        /// <summary>
        /// Exposed internally so the PDF path can reach the document being filled; it is closed and
        /// disposed in ExecutePdfOutput's finally block, but the reference is kept until Dispose
        /// sets it to null.
        /// </summary>
        internal PdfDocument? CurrentPdfDocument { get; set; }

        /// <summary>
        /// When null, the PDF path runs without a wait form.
        /// </summary>
        private BaseForm? _baseForm;
        
        /// <summary>
        /// Initializes a new instance of the PrintingManager class with the specified print destination, printer
        /// settings, and optional base form.
        /// </summary>
        /// <param name="destination">The target destination for print operations, such as printer or file output.</param>
        /// <param name="printerSettings">The settings used to configure the printer for print jobs. Cannot be null.</param>
        /// <param name="baseForm">The optional base form associated with the printing operation. Can be null.</param>
        internal PrintingManager(PrintDestination destination, PrinterSettings printerSettings, BaseForm? baseForm = null)
        {
            Settings = printerSettings;
            Destination = destination;
            Cancel = false;
            CurrentImage = null;
            _baseForm = baseForm;
        }

        /// <summary>
        /// Prints the specified project using the provided print options.
        /// </summary>
        /// <param name="project">The project containing the data and structure to be printed. Cannot be null.</param>
        /// <param name="userPrintOptions">The options that control how the project is printed, such as margins and print range. Cannot be null.</param>
        internal void Print(Project project, PrintOptions userPrintOptions)
        {
            PrintDocumentBuilder construction = new PrintDocumentBuilder(project, userPrintOptions);
            List<PrintDocument> lDocs = construction.BuildAllDocuments();
            if (lDocs.Count > 0)
            {
                // An empty build produces no output and opens no dialog.
                ExecutePrint(lDocs);
            }
        }

        /// <summary>
        /// Executes the printing or output operation for the specified list of print documents based on the configured
        /// destination.
        /// </summary>
        /// <remarks>The output method is determined by the value of the Destination property: paper
        /// printing, clipboard, or PDF file.</remarks>
        /// <param name="documents">The list of print documents to be output. Cannot be null or empty.</param>
        private void ExecutePrint(List<PrintDocument> documents)
        {
            MultiPrintDocument lPrintDoc = new MultiPrintDocument(documents);
            if (Destination == PrintDestination.Printer)
            {
                ExecutePrinterOutput(lPrintDoc);
            }
            else if (Destination == PrintDestination.Clipboard)
            {
                ExecuteClipboardOutput(lPrintDoc);
            }
            else
            {
                ExecutePdfOutput(lPrintDoc);
            }
        }
        
        /// <summary>
        /// Generates a PDF document from the specified print document collection and saves it to a user-selected file
        /// location.
        /// </summary>
        /// <remarks>A save dialog is presented to allow the user to choose the PDF file name and location.
        /// Any generated PDF document is disposed after the operation completes.</remarks>
        /// <param name="docs">The collection of print documents to be exported as a PDF file. Cannot be null.</param>
        private void ExecutePdfOutput(MultiPrintDocument docs)
        {
            try
            {
                CurrentPdfDocument = new PdfDocument();
                // Stays null when there is no base form, so the null-conditional close below does
                // nothing.
                KreaSplashScreenManager? lSplashScreenManager = null; 
                if (_baseForm is not null)
                {
                    lSplashScreenManager = new KreaSplashScreenManager(_baseForm, typeof(CalculationWaitForm), true, true);
                    lSplashScreenManager.ShowWaitForm();
                    lSplashScreenManager.SendCommand(WaitFormCommand.ActivateAutomaticProgressBar, true);
                }
                // The wait form is closed before the save dialog opens, so the two are never on
                // screen together. If PrintToPdf throws, the close below is skipped and only the
                // PDF document is released in the finally block.
                docs.PrintToPdf(CurrentPdfDocument, this, lSplashScreenManager);
                lSplashScreenManager?.CloseWaitForm();
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter =
                       Project.Localizer["ImpressionForm.FormatPDF",
                           LocalizedGroup.Dialogs];
                    dialog.Title =
                         Project.Localizer["ImpressionForm.TitrePDF",
                             LocalizedGroup.Dialogs];
                    // Suggests the active project's title as the file name. The project passed to
                    // Print is not used here.
                    dialog.FileName = Project.ActiveProject.ProjectOptions.TitreProjet + ".pdf";
                    dialog.DefaultExt = "pdf";
                    dialog.AddExtension = true;
                    // If the user cancels, the rendered PDF is discarded without being saved.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        CurrentPdfDocument.Save(dialog.FileName);
                    }
                }
            }
            finally
            {
                CurrentPdfDocument?.Close();
                CurrentPdfDocument?.Dispose();
            }
        }

        /// <summary>
        /// Displays a print preview dialog and prints the specified document using the configured printer settings.
        /// </summary>
        /// <param name="docs">The document to print. Cannot be null.</param>
        private void ExecutePrinterOutput(MultiPrintDocument docs)
        {
            // Settings must be applied before the document is handed to the preview, so the
            // preview uses the configured printer.
            docs.SetPrinterSettings(Settings);
            using(CoolPrintPreviewDialog dialog = new CoolPrintPreviewDialog())
            {
                dialog.Icon = Customizer.GetIconFromProgramName();
                dialog.Text = Project.Localizer["ImpressionForm.PrintPreviewDialogText", LocalizedGroup.Dialogs];
                dialog.Document = docs;
                dialog.WindowState = FormWindowState.Maximized;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the specified document to the system clipboard for printing.
        /// </summary>
        /// <param name="docs">The document to be copied to the clipboard for printing. Cannot be null.</param>
        private void ExecuteClipboardOutput(MultiPrintDocument docs)
        {
            docs.PrintToClipboard(this);
        }

        /// <summary>
        /// Creates a new blank image and returns a PrintPageEventArgs instance configured for printing that image.
        /// </summary>
        /// <returns>A PrintPageEventArgs value that contains a graphics object bound to a new 1169x827 pixel blank image and
        /// defines the bounds for printing. The returned object is configured for standard page size and orientation.</returns>
        internal PrintPageEventArgs GetPrintArgsFromNewImage()
        {
            // Disposes the previous page so its GDI+ bitmap is not leaked if it was never sent to
            // the clipboard.
            CurrentImage?.Dispose();
            CurrentImage = new Bitmap(1169, 827);
            // The Graphics object is not disposed here; it goes to the caller through the returned
            // event args.
            Graphics lGraph = Graphics.FromImage(CurrentImage);
            lGraph.Clear(Color.White);
            // Page bounds and margin bounds are both the full image, so the page is drawn with no
            // margin. The 1169 x 827 size is wider than tall, giving a landscape page.
            return new PrintPageEventArgs(lGraph,new Rectangle(0, 0, 1169, 827),new Rectangle(0, 0, 1169, 827),null);
        }

        /// <summary>
        /// Copies the current image to the clipboard and prompts the user for confirmation to continue printing.
        /// </summary>
        /// <remarks>Use this method to allow users to copy an image to the clipboard and optionally
        /// cancel further operations. Nothing is done if cancellation has already been requested or if there is no
        /// image. If copying fails, the image is released and the exception is rethrown.</remarks>
        internal void SendImageToClipBoard()
        {
            // Once the user has cancelled, the remaining pages still render but are no longer
            // copied or prompted for.
            if (Cancel || CurrentImage == null) return;
            try
            {
                // The clipboard receives a clone, so disposing CurrentImage right after does not
                // affect the copied data. The clipboard keeps the image it is handed (Mono's until
                // another program asks for it), so the clone stays undisposed.
                Clipboard.SetImage((Bitmap)CurrentImage.Clone());
                CurrentImage?.Dispose();
                CurrentImage = null;
                // The user is prompted after every page, including the last one.
                if (Customizer.ShowMessageBox(
                        Project.Localizer["ImpressionForm.CopierPageSuivante", LocalizedGroup.Characters],
                        MessageBoxButtons.OKCancel, MessageBoxIcon.None) == DialogResult.Cancel)
                    Cancel = true;
            }
            catch (Exception)
            {
                // Releases the page on failure so a retry starts from a fresh image; the original
                // exception is then rethrown unchanged.
                CurrentImage?.Dispose();
                CurrentImage = null;
                throw;
            }
        }

        /// <summary>
        /// Releases all resources used by the current instance of the class.
        /// </summary>
        /// <remarks>Call this method when you are finished using the object to free unmanaged resources
        /// and reduce memory consumption. After calling Dispose, do not use the object further.</remarks>
        public void Dispose()
        {
            // This class does not implement IDisposable, so this method runs only when it is
            // called explicitly.
            CurrentImage?.Dispose();
            CurrentImage = null;
            CurrentPdfDocument?.Dispose();
            CurrentPdfDocument = null;
        }
    }
}
