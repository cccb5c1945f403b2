/*
 * Draws a page into an off-screen bitmap that can then be sent to the clipboard. A caller first
 * gets PrintPageEventArgs wrapping a white 1169×827 bitmap from GetPrintArgsFromNewImage, draws
 * into its Graphics, then calls SendImageToClipBoard. That copies the bitmap and asks whether to
 * continue, and answering Cancel sets Cancel so that later copies do nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.MainLibrary.GUI {
    //On utilise cette classe pour pouvoir changer de destination simplement, et pour pouvoir réutiliser la même fonction
    //pour imprimer sur clipboard ou sur papier
    public class PrintingManager {

        /// <summary>
        /// At 100 dpi this bitmap is 11.69 by 8.27 inches.
        /// </summary>
        private const Int32 _ImageWidthPixels = 1169; //projection à 100 dpi
        private const Int32 _ImageHeightPixels = 827; //projection à 100 dpi

        public enum PrintDestination {
            Printer,
            Clipboard
        }

        public PrintDestination Destination { get; set; }
        public Boolean Cancel { get; set; }
        private Bitmap _CurrentImage { get; set; }

        public PrintingManager( PrintDestination destination ) {
            Destination = destination;
            Cancel = false;
            _CurrentImage = null;
        }

        /// <summary>
        /// Each call replaces _CurrentImage, so only the latest page can be copied. Both margin and
        /// page bounds cover the full bitmap, and page settings are null.
        /// </summary>
        public PrintPageEventArgs GetPrintArgsFromNewImage() {
            _CurrentImage = new Bitmap( _ImageWidthPixels, _ImageHeightPixels );
            Graphics graphics = Graphics.FromImage( _CurrentImage );
            graphics.Clear( Color.White );
            return new PrintPageEventArgs( graphics, new Rectangle( 0, 0, _ImageWidthPixels, _ImageHeightPixels ), new Rectangle( 0, 0, _ImageWidthPixels, _ImageHeightPixels ), null );
        }

        public void SendImageToClipBoard() {
            // Does nothing after a cancel, or before any page has been drawn.
            if( Cancel || _CurrentImage == null ) { return; }

            Clipboard.SetImage( _CurrentImage );

            // OK leaves Cancel false, so the next page can also be copied.
            if( Tools.ShowMessageBox( TSLocalizer.Instance["ImpressionForm.CopierPageSuivante", LocalizedGroup.Messages], MessageBoxButtons.OKCancel ) == DialogResult.Cancel ) { Cancel = true; }
        }

    }
}
