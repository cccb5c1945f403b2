using System;
using System.Collections.Generic;
using System.Drawing;
using KRea.DrawingLibrary;
using KRea.CommonLibrary.SingletonClasses;
using System.ComponentModel;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.DrawingLibrary.DrawingComputationData;
using KRea.AnalysisLibrary.Multfor;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.Project;


namespace KRea.CommonLibrary.GUI
{
    /// <summary>
    /// One drawing zone. It paints the project data chosen by Ecran and shows the cursor's
    /// elevation or depth, with the unit, in its status strip.
    /// </summary>
    public class DrawingArea : UserControl
    {
        #region Variables

        public static bool ForPrinting = false;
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
                if (painter != null)
                    painter.Ecran = value;
            }
        }

        #endregion

        #region Constructeurs

        public DrawingArea()
        {
            InitializeComponent();
            // ResizeRedraw repaints the whole area on every resize, so the drawing is rescaled
            // instead of only the newly exposed strip being painted.
            SetStyle(ControlStyles.ResizeRedraw, true);

            Dock = DockStyle.Fill;
            Name = "drawingArea";
            painter = new Painter();
            // Defaults to the first screen; DrawingPanel.InitPanel moves the second area to
            // Ecran2.
            Ecran = EnumEcran.Ecran1;
        }

        #endregion

        #region Methodes

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Program.ActiveProject == null)
                return;

            // In single-screen projects the second area stays blank; returning here also skips the
            // unit label and strip colour updates.
            if (Ecran == EnumEcran.Ecran2 && Program.ActiveProject.ProjectOptions.TypeProjet == ProjectOptions.EnumTypeProjet.SimpleEcran)
                return;

            base.OnPaint(e);

            // Refreshed on every paint, so a change of unit system shows once the area repaints.
            UnitSystemStatusLabel.Text = ProgramDataTypes.Instance.GetUnitLabel(EnumDataType.DistanceCote, UnitConverter.Instance.ActiveUnitSystem, false);

            if (painter != null)
            {
                var form = FindForm();
                bool isMinimizedTable = false;
                // Before the control has a parent form, FindForm is null and the default font is
                // used. Any hosting form must be a MainForm, since the cast is direct.
                if (form != null)
                    isMinimizedTable = ((MainLibrary.GUI.MainForm)form).DrawingAreaDisplayState != MainLibrary.GUI.MainForm.DrawingAreaDisplayStateEnum.Normal;
                //Si la table ctldataTable est petite, on prend une police réduite pour écrire la légende
                if (isMinimizedTable)
                    UpdateFont(Painter.MinimizedFont);
                // The painter keeps its font between calls, so the reduced font is restored right
                // after. The strip height is taken off the target rectangle, e.g. 341 px minus 22
                // px gives 319 px of drawing.
                painter.DrawArea(isMinimizedTable, Ecran == EnumEcran.Ecran1 ? Program.ActiveProject.DonneesProjet1 : Program.ActiveProject.DonneesProjet2, e.Graphics, new Rectangle(ClientRectangle.Location, new Size(ClientRectangle.Width, ClientRectangle.Height - statusStrip1.Height)));
                if (isMinimizedTable)
                    UpdateFont(Painter.DefaultFont);
            }

            statusStrip1.BackColor = GetBackColorForArea(Ecran);
            
        }

        private void DrawingAreaMouseMove(object sender, MouseEventArgs e)
        {
            if (painter == null || (Program.ActiveProject == null))
                return;
            var p = painter.ScreenToAreaPoint(new Point(e.X, e.Y));

            // An empty point leaves the previous coordinate text in place.
            if (p.IsEmpty)
                return;

            // Depth projects show the opposite sign, e.g. an area Y of -3.5 displays as 3.5.
            double valueY = p.Y;
            if (Program.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs == ProjectOptions.EnumTypeProjetCotesProfondeurs.Profondeurs)
                valueY = -valueY;
            Data d = new Data("y", valueY, EnumDataType.DistanceCote, false);            
            
            CursorCoordinatesStatusLabel.Text = string.Format("{0:F}", d.DisplayValue);
        }

        private void DrawingAreaMouseLeave(object sender, EventArgs e)
        {
            // Cleared so no stale value remains once the cursor is outside.
            CursorCoordinatesStatusLabel.Text = string.Empty;

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CursorCoordinatesStatusLabel.Text = string.Empty;
        }

        /// <summary>
        /// Both screens get the same colour whatever the argument.
        /// </summary>
        public static Color GetBackColorForArea(EnumEcran ecran)
        {
            return Color.White;
        }



        /// <summary>
        /// The double-click is only forwarded when the host is a MainForm.
        /// </summary>
        private void DrawingArea_DoubleClick(object sender, EventArgs e)
        {
            var form = FindForm();
            MainLibrary.GUI.MainForm main = form as MainLibrary.GUI.MainForm;
            if (main != null)
                main.ctlDrawingPanel_DoubleClick(sender, e);
        }

        public void UpdateLeftRightMargin(int newMarginPixels)
        {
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
            this.DoubleClick += new System.EventHandler(this.DrawingArea_DoubleClick);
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
