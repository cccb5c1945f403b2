/*
 * Paints one screen (Ecran1 or Ecran2) of the active project through a Painter, above a status
 * strip that shows the cursor's Y value and the distance unit label. Painting stops early when no
 * project is active, or for screen 2 in a single-screen project. Mouse moves map the pixel to
 * drawing coordinates through the same painter, flip the sign for depth-based projects and format
 * the value through Data. The static ShowULSElements and ForPrinting flags are shared by every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using static KReaBusinessLibrary.Project;


namespace KRea.DrawingLibrary
{
    public class DrawingArea : UserControl
    {
        #region Variables

        public static bool ForPrinting = false;
        // Whether the ULS elements (the over-excavations) are drawn; the printed pages of some checks turn them off.
        public static bool ShowULSElements = true;
        /// <summary>
        /// Holds the screen choice, the fonts and margins, and does both drawing and pixel-to-area
        /// mapping.
        /// </summary>
        protected Painter painter;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel CursorCoordinatesStatusLabel;
        private ToolStripStatusLabel UnitSystemStatusLabel;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Proprietes

        //la zone 1 ou 2
        public EnumEcran Ecran
        {
            get { return painter.Ecran; }
            set
            {
                // Values set while painter is null are dropped.
                if (painter != null)
                    painter.Ecran = value;
            }
        }

        #endregion

        #region Constructeurs

        public DrawingArea()
        {
            InitializeComponent();
            // Redraws fully on resize, since the drawing is scaled to the client rectangle.
            SetStyle(ControlStyles.ResizeRedraw, true);

            Dock = DockStyle.Fill;
            Name = "drawingArea";
            // The painter must exist before Ecran is set, or the setter ignores the value.
            painter = new Painter();
            Ecran = EnumEcran.Ecran1;
        }

        #endregion

        #region Methodes

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Project.ActiveProject == null)
                return;

            // The second area of a single-screen project stays blank and its status strip is not
            // recoloured.
            if (Ecran == EnumEcran.Ecran2 && Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.SimpleEcran)
                return;

            base.OnPaint(e);

            // Refreshed on every paint so the label follows changes to the active unit system.
            UnitSystemStatusLabel.Text = ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.DistanceCote, UnitConverter.ActiveUnitSystem, false);

            if (painter != null)
            {
                bool isMinimizedTable = false;
                //Si la table ctldataTable est petite, on prend une police réduite pour écrire la légende
                if (isMinimizedTable)
                    UpdateFont(ConfigPrinting.MinimizedFont);
                // The drawing rectangle excludes the status strip: a 579x341 client with a
                // 22-pixel strip gives a 579x319 area.
                painter.DrawArea(isMinimizedTable, Ecran == EnumEcran.Ecran1 ? Project.ActiveProject.DonneesProjet1 : Project.ActiveProject.DonneesProjet2, e.Graphics, new Rectangle(ClientRectangle.Location, new Size(ClientRectangle.Width, ClientRectangle.Height - statusStrip1.Height)), ShowULSElements);
                if (isMinimizedTable)
                    UpdateFont(ConfigPrinting.DefaultFont);
            }

            // GetBackColorForArea returns white for every screen.
            statusStrip1.BackColor = GetBackColorForArea(Ecran);
            
        }

        private void DrawingAreaMouseMove(object sender, MouseEventArgs e)
        {
            if (painter == null || (Project.ActiveProject == null))
                return;
            var p = painter.ScreenToAreaPoint(new Point(e.X, e.Y));

            // An empty point from the painter leaves the previous label text unchanged.
            if (p.IsEmpty)
                return;

            double valueY = p.Y;
            // In depth projects the sign is reversed, so an area Y of -3.5 is shown as 3.5.
            if (Project.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs)
                valueY = -valueY;
            // Data handles conversion to the display unit; "{0:F}" prints it in fixed-point form
            // with the culture's default decimals.
            Data d = new Data("y", valueY, EnumDataType.DistanceCote, false);            
            
            CursorCoordinatesStatusLabel.Text = string.Format("{0:F}", d.DisplayValue);
        }

        private void DrawingAreaMouseLeave(object sender, EventArgs e)
        {
            CursorCoordinatesStatusLabel.Text = string.Empty;

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Clears the "YY,YY" designer placeholder before the first mouse move.
            CursorCoordinatesStatusLabel.Text = string.Empty;
        }

        public static Color GetBackColorForArea(EnumEcran ecran)
        {
            return Color.White;
        }



        public void UpdateLeftRightMargin(int newMarginPixels)
        {
            // Only stores the margin on the painter; the caller has to invalidate, as DrawingPanel
            // does.
            painter.MarginXGlobalModified = newMarginPixels;
        }
        public void UpdateFont(Font newFont)
        {
            painter.UpdateFont(newFont);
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.CursorCoordinatesStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.UnitSystemStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CursorCoordinatesStatusLabel,
            this.UnitSystemStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 319);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(579, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // CursorCoordinatesStatusLabel
            // 
            this.CursorCoordinatesStatusLabel.AutoSize = false;
            this.CursorCoordinatesStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.CursorCoordinatesStatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CursorCoordinatesStatusLabel.Name = "CursorCoordinatesStatusLabel";
            this.CursorCoordinatesStatusLabel.Size = new System.Drawing.Size(50, 17);
            this.CursorCoordinatesStatusLabel.Text = "YY,YY";
            this.CursorCoordinatesStatusLabel.ToolTipText = "_Current Cursor Coordinates";
            // 
            // UnitSystemStatusLabel
            // 
            this.UnitSystemStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.UnitSystemStatusLabel.Name = "UnitSystemStatusLabel";
            this.UnitSystemStatusLabel.Size = new System.Drawing.Size(19, 17);
            this.UnitSystemStatusLabel.Text = "m";
            this.UnitSystemStatusLabel.ToolTipText = "_Unit Measure";
            // 
            // DrawingArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Name = "DrawingArea";
            this.Size = new System.Drawing.Size(579, 341);
            this.MouseLeave += new System.EventHandler(this.DrawingAreaMouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawingAreaMouseMove);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

}
