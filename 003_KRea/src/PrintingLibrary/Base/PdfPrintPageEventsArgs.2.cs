using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using System.Drawing;
using System.Drawing.Printing;

namespace KRea.PrintingLibrary.Base
{
    internal class PdfPrintPageEventsArgs : IPrintPageEventArgs
    {
        private readonly PdfGraphics _pdfGraphics;
        private readonly Rectangle _pageBounds;
        private readonly Rectangle _marginBounds;
        private readonly PageSettings _pageSettings;
        private const double ScaleFactor = 0.75;

        /// <summary>
        /// Each instance adds a new page to the document, so one instance is created per PDF page.
        /// </summary>
        public PdfPrintPageEventsArgs(PdfDocument document)
        {
            PdfPage page = document.AddPage();
            page.Size = PageSize.A4;
            page.Orientation = PageOrientation.Landscape;

            // Créer un PdfSharpCore.Drawing.XGraphics
            XGraphics xGraphics = XGraphics.FromPdfPage(page);

            // Notre wrapper
            _pdfGraphics = new PdfGraphics(xGraphics);

            // B. Le PrintDocument exige un rectangle pour la zone d'impression
            // On prend l'équivalent de la page entière, par exemple
            _pageBounds = new Rectangle(0, 0, 1123, 794);

            // Marges (exemple: 40 px)
            int marginX = 40, marginY = 40;
            // With 40 on each side this gives (40, 40, 1043, 714).
            _marginBounds = new Rectangle(
                _pageBounds.X + marginX,
                _pageBounds.Y + marginY,
                _pageBounds.Width - (marginX * 2),
                _pageBounds.Height - (marginY * 2)
            );

            _pageSettings = new PageSettings();
            // These margins are independent of MarginBounds above, which stays at 40.
            _pageSettings.Margins = new Margins(100,100,100,100);
            // C. Pas d’annulation ni de pages supplémentaires par défaut

            Cancel = false;
            // Page drawing sets HasMorePages to true when content overflows; the caller reads it
            // to decide whether to add another page.
            HasMorePages = false;
        }

        public bool Cancel { get; set; }

        public IGraphics Graphics => _pdfGraphics;

        public bool HasMorePages { get; set; }

        public Rectangle MarginBounds => _marginBounds;

        public Rectangle PageBounds => _pageBounds;

        public PageSettings PageSettings => _pageSettings;
    }
}
