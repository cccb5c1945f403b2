/*
 * Image list box whose items can carry their own font, colour and tooltip through the nested
 * KReaListBoxItem, applied while drawing and while the mouse hovers. The constructor creates one
 * ToolTipController that both mouse handlers share: MouseMove shows the hovered item's tooltip or
 * hides the hint, and MouseLeave hides it. Selection changes are logged with the form name unless
 * IsControlLoading is set.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;

namespace KRea.Gui.Common.Controls
{
    public class KReaListBox : ImageListBoxControl
    {
        /// <summary>
        /// While true, SelectedIndexChanged skips logging, so selections made as the list is filled
        /// are not recorded.
        /// </summary>
        public bool IsControlLoading { get; set; }

        private DevExpress.Utils.ToolTipController _toolTipController;

		/// <summary>
		/// Contrôle de liste affichant des valeurs constituées de libellé, image et valeur
		/// </summary>
        public KReaListBox()
        {
            IsControlLoading = false;
            _toolTipController = new DevExpress.Utils.ToolTipController(); 

            this.DrawItem += new ListBoxDrawItemEventHandler(KReaListBox_DrawItem);
            this.SelectedIndexChanged += new EventHandler(KReaListBox_SelectedIndexChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KReaListBox_MouseMove);
            this.MouseLeave += new System.EventHandler(this.KReaListBox_MouseLeave);
        }

        private void KReaListBox_MouseLeave(object sender, EventArgs e)
        {
            //if currently tooltip is shown on the control, hide it
            _toolTipController.HideHint();
        }

        private void KReaListBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var index = this.IndexFromPoint(new System.Drawing.Point(e.X, e.Y));
            // IndexFromPoint returns NoMatches when the pointer is over no item, and the Count
            // check keeps the index inside Items.
            if ((index != ListBoxControl.NoMatches) && (index < this.Items.Count))
            {
                // Each item's Value is expected to be a KReaListBoxItem or null, since any other
                // type fails this cast.
                var item = (KReaListBoxItem)this.Items[index].Value;

                //If tooltip is not empty, show it
                if (item != null && item.Tooltip != null && item.Tooltip != string.Empty)
                {
                    string toolTip = item.Tooltip;
                    // The point is converted from control to screen coordinates because ShowHint
                    // positions the hint on the screen.
                    _toolTipController.ShowHint(toolTip, this.PointToScreen(new Point(e.X, e.Y)));
                }
                else
                {
                    // Hovering an item without a tooltip hides any hint left over from the
                    // previous item.
                    _toolTipController.HideHint();
                }
            }
            else
            {
                _toolTipController.HideHint();
            }
        }

        /// <summary>
        /// Classe permettant de stocker un élément de la liste
        /// </summary>
        public class KReaListBoxItem
        {
            public string Libelle { get; set; }
            public object Valeur { get; set; }
            public Font Font { get; set; }
            public Color ForeColor { get; set; }
            public string Tooltip { get; set; }

            /// <summary>
            /// Initialise un nouvel élément de liste de ce contrôle
            /// </summary>
            public KReaListBoxItem(string libelle, object valeur)
            {
                this.Libelle = libelle;
                this.Valeur = valeur;
                // A null font makes DrawItem keep the list's default font for this item.
                this.Font = null;
            }

            /// <summary>
            /// Initialise un nouvel élément de liste de ce contrôle
            /// </summary>
            public KReaListBoxItem(string libelle, object valeur, Font newFont)
            {
                this.Libelle = libelle;
                this.Valeur = valeur;
                this.Font = newFont;
            }

            public override string ToString()
            {
                return this.Libelle;
            }
        }

        public override string ToString()
        {
            return string.Format("{0}", Name);
        }
        
        private void KReaListBox_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            KReaListBoxItem curItem;
            if ((e.Item is KReaListBoxItem))
            {
                curItem = (KReaListBoxItem)e.Item;
                if (curItem.Font != null) e.Appearance.Font = curItem.Font;
                // ForeColor is copied even when the item never set it, in which case it is
                // Color.Empty.
                e.Appearance.ForeColor = curItem.ForeColor;
            }

            // Leaving Handled false lets the control draw the item itself with the adjusted
            // appearance.
            e.Handled = false;
        }

        /// <summary>
        /// Logue les sélections dans la liste (hors chargement du contrôle)
        /// </summary>
        private void KReaListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsControlLoading && this.SelectedItem != null)
            {
                // Logging is skipped when Logger.Instance is null, and the form name is null when
                // the list is not placed on a form.
                KReaBusinessLibrary.Logger.Instance?.LogAction(FindForm()?.Name, string.Format("Liste {0} | Sélection : \"{1}\"", this.Name, this.SelectedItem.ToString()));
            }
        }
    }
}
