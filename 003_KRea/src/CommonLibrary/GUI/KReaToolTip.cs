/*
 * Sets up a DevExpress tooltip controller with one fixed look and timing: a rounded box with a
 * beak, shown shortly after hovering, placed at the bottom right.
 */
namespace KRea.CommonLibrary.GUI
{
    using System.ComponentModel;
    using DevExpress.Utils;

    /// <summary>
    /// KReaToolTip Class
    /// </summary>
    [DefaultProperty("Name")]
    public class KReaToolTip : ToolTipController
    {
        /// <summary>
        /// Initializes a new instance of the KReaToolTip class.
        /// </summary>
        public KReaToolTip()
        {
            this.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#FEFFBD");
            // Delays are in milliseconds, so the tip closes on its own after ten seconds unless a
            // click closes it first.
            this.AutoPopDelay = 10000;
            this.CloseOnClick = DefaultBoolean.True;
            this.Rounded = true;
            this.RoundRadius = 5;
            this.ShowBeak = true;
            this.InitialDelay = 100;
            this.ToolTipLocation = ToolTipLocation.BottomRight;
        }
    }
}
