// Stand-in for the CoolPrintPreview library (not served here): the preview dialog the printing opens before
// sending its documents to the printer. The preview itself (pages, zoom, print button) is the WinForms
// PrintPreviewDialog's.

using System.Windows.Forms;

namespace CoolPrintPreview
{
    /// <summary>
    /// Print preview window of a document: shows its pages and prints them on demand. The printing sets Document,
    /// Text, Icon and WindowState, then calls ShowDialog.
    /// </summary>
    public class CoolPrintPreviewDialog : PrintPreviewDialog
    {
    }
}
