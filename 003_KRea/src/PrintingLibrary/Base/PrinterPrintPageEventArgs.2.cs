/*
 * Adapts a print job's PrintPageEventArgs to IPrintPageEventArgs, wrapping its Graphics in
 * PrinterGraphics. Cancel and HasMorePages go through to the wrapped arguments, so setting
 * HasMorePages here is what the print job reads, while the bounds and page settings are copied
 * once.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace KRea.PrintingLibrary.Base
{
    public class PrinterPrintPageEventArgs: IPrintPageEventArgs
    {
        private readonly PrintPageEventArgs _e;
        private readonly PrinterGraphics _currentGraphics;
        
        public PrinterPrintPageEventArgs(PrintPageEventArgs e)
        {
            _e = e;
            _currentGraphics = new PrinterGraphics(e.Graphics);
            // Cancel reads and writes the wrapped PrintPageEventArgs directly.
            Cancel = e.Cancel;
            // This and the Cancel line write e's own values back into e; only the three read-only
            // properties are captured here.
            HasMorePages = e.HasMorePages;
            MarginBounds = e.MarginBounds;
            PageBounds = e.PageBounds;
            PageSettings = e.PageSettings;
        }
        public bool Cancel { get => _e.Cancel; set => _e.Cancel = value; }

        public bool HasMorePages { get => _e.HasMorePages; set => _e.HasMorePages = value; }

        public Rectangle MarginBounds { get; }

        public Rectangle PageBounds { get; }

        public PageSettings PageSettings { get; }

        public IGraphics Graphics => _currentGraphics;
    }
}
