/*
 * Hosts two DrawingArea controls side by side in a two-column table, each column starting at 50
 * percent. InitPanel assigns the areas to screens 1 and 2 and turns a double-click on either into
 * the panel's own double-click. Margin and font changes go to both areas before the panel is
 * invalidated. DrawToBitmap composites both areas into one image.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using static KReaBusinessLibrary.Project;

namespace KRea.DrawingLibrary
{
    public class DrawingPanel : UserControl
    {
        #region Variables Locales
        private TableLayoutPanel ctlTableLayoutPanel;
        public DrawingArea drawingArea1;
        public DrawingArea drawingArea2;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructeurs

        public DrawingPanel()
        {
            InitializeComponent();
        }
        #endregion

        #region Methodes
        /// <summary>
        /// The designer sets both areas to Ecran1; this call moves the second one to Ecran2, so it
        /// is needed before the second screen can be drawn.
        /// </summary>
        public void InitPanel()
        {
            BorderStyle = BorderStyle.None;
            drawingArea1.Ecran = EnumEcran.Ecran1;
            drawingArea2.Ecran = EnumEcran.Ecran2;

            // A double-click on either area is the panel's double-click for its host.
            drawingArea1.DoubleClick += DrawingArea_DoubleClick;
            drawingArea2.DoubleClick += DrawingArea_DoubleClick;
        }

        private void DrawingArea_DoubleClick(object sender, System.EventArgs e)
        {
            // Raises the panel's DoubleClick with the area's event arguments.
            OnDoubleClick(e);
        }

        public void ShowHideDrawingArea2(bool show)
        {
            // Percent columns share the width in proportion, so at 0 the first column takes it
            // all: at 400 pixels, show gives 200 and 200, hide gives 400 and 0.
            ctlTableLayoutPanel.ColumnStyles[1].SizeType = SizeType.Percent;
            ctlTableLayoutPanel.ColumnStyles[1].Width = show ? 50 : 0;
        }

        /// <summary>
        /// The panel's picture with its drawing areas: Mono's DrawToBitmap paints the control alone, not its children.
        /// </summary>
        public new void DrawToBitmap(Bitmap bitmap, Rectangle targetBounds)
        {
            base.DrawToBitmap(bitmap, targetBounds);
            // A collapsed area, with zero width, is skipped; the others are placed at target
            // origin plus table offset plus area offset, so the second area at Left 200 lands at
            // targetBounds.X + 200.
            foreach (DrawingArea area in new[] { drawingArea1, drawingArea2 })
                if (area.Width > 0 && area.Height > 0)
                    area.DrawToBitmap(bitmap, new Rectangle(targetBounds.X + ctlTableLayoutPanel.Left + area.Left,
                                                            targetBounds.Y + ctlTableLayoutPanel.Top + area.Top, area.Width, area.Height));
        }

        public void UpdateLeftRightMargin(int newMarginPixels)
        {
            drawingArea1.UpdateLeftRightMargin(newMarginPixels);
            drawingArea2.UpdateLeftRightMargin(newMarginPixels);
            // The new margin shows on the next repaint.
            Invalidate();
        }

        public void UpdateFont(Font newFont)
        {
            drawingArea1.UpdateFont(newFont);
            drawingArea2.UpdateFont(newFont);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ctlTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.drawingArea1 = new DrawingArea();
            this.drawingArea2 = new DrawingArea();
            this.ctlTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctlTableLayoutPanel
            // 
            this.ctlTableLayoutPanel.ColumnCount = 2;
            this.ctlTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ctlTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ctlTableLayoutPanel.Controls.Add(this.drawingArea1, 0, 0);
            this.ctlTableLayoutPanel.Controls.Add(this.drawingArea2, 1, 0);
            this.ctlTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.ctlTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ctlTableLayoutPanel.Name = "ctlTableLayoutPanel";
            this.ctlTableLayoutPanel.RowCount = 1;
            this.ctlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ctlTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ctlTableLayoutPanel.Size = new System.Drawing.Size(400, 282);
            this.ctlTableLayoutPanel.TabIndex = 2;
            // 
            // drawingArea1
            // 
            this.drawingArea1.BackColor = System.Drawing.Color.White;
            this.drawingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawingArea1.Ecran = EnumEcran.Ecran1;
            this.drawingArea1.Location = new System.Drawing.Point(0, 0);
            this.drawingArea1.Margin = new System.Windows.Forms.Padding(0);
            this.drawingArea1.Name = "drawingArea1";
            this.drawingArea1.Size = new System.Drawing.Size(200, 282);
            this.drawingArea1.TabIndex = 0;
            // 
            // drawingArea2
            // 
            this.drawingArea2.BackColor = System.Drawing.Color.White;
            this.drawingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drawingArea2.Ecran = EnumEcran.Ecran1;
            this.drawingArea2.Location = new System.Drawing.Point(200, 0);
            this.drawingArea2.Margin = new System.Windows.Forms.Padding(0);
            this.drawingArea2.Name = "drawingArea2";
            this.drawingArea2.Size = new System.Drawing.Size(200, 282);
            this.drawingArea2.TabIndex = 1;
            // 
            // DrawingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ctlTableLayoutPanel);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.Name = "DrawingPanel";
            this.Size = new System.Drawing.Size(400, 282);
            this.ctlTableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
