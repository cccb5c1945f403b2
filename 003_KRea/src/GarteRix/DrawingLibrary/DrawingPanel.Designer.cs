namespace GarteRix.DrawingLibrary
{
    public class DrawingPanel : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;


        private System.Windows.Forms.TableLayoutPanel ctlTableLayoutPanel;

        public System.EventHandler? OnDoubleClickEvent;

        public DrawingArea? drawingArea1;   // Master
        public DrawingArea? drawingArea2;   // Slave


        public DrawingPanel()
        {
            InitializeComponent();
        }

        public void InitPanel()
        {
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            drawingArea1!.Ecran = GarteRixBusinessLibrary.Project.EnumEcran.Ecran1;
            drawingArea2!.Ecran = GarteRixBusinessLibrary.Project.EnumEcran.Ecran2;

            drawingArea1.DoubleClickEvent += RaiseDoubleclick;
            drawingArea2.DoubleClickEvent += RaiseDoubleclick;
        }

        public void SetMinimizedFunction(System.Func<bool> isMinimized) // Setting of minimized function
        {
            drawingArea1!.SetMinimizedFunction(isMinimized);
            drawingArea2!.SetMinimizedFunction(isMinimized);
        }

        private void RaiseDoubleclick(object? sender, System.EventArgs e)
        {
            OnDoubleClickEvent?.Invoke(this, e);
        }

        public void ShowHideDrawingArea2(bool show)
        {
            ((System.Windows.Forms.ColumnStyle)this.ctlTableLayoutPanel!.ColumnStyles[1]).SizeType = System.Windows.Forms.SizeType.Percent;
            this.ctlTableLayoutPanel.ColumnStyles[1].Width = show ? 50 : 0;
        }

        public void UpdateLeftRightMargin(int newMarginPixels)
        {
            this.drawingArea1!.UpdateLeftRightMargin(newMarginPixels);
            this.drawingArea2!.UpdateLeftRightMargin(newMarginPixels);
            this.Invalidate();
        }

        public void UpdateFont(System.Drawing.Font newFont)
        {
            this.drawingArea1!.UpdateFont(newFont);
            this.drawingArea2!.UpdateFont(newFont);
            this.Invalidate();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                drawingArea1!.DoubleClickEvent -= RaiseDoubleclick;
                drawingArea2!.DoubleClickEvent -= RaiseDoubleclick;

                this.drawingArea1.Dispose();
                this.drawingArea2.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.ctlTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.drawingArea1 = new GarteRix.DrawingLibrary.DrawingArea();
            this.drawingArea2 = new GarteRix.DrawingLibrary.DrawingArea();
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
            this.drawingArea1.Ecran = GarteRixBusinessLibrary.Project.EnumEcran.Ecran1;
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
            this.drawingArea2.Ecran = GarteRixBusinessLibrary.Project.EnumEcran.Ecran1;
            this.drawingArea2.Location = new System.Drawing.Point(200, 0);
            this.drawingArea2.Margin = new System.Windows.Forms.Padding(0);
            this.drawingArea2.Name = "drawingArea2";
            this.drawingArea2.Size = new System.Drawing.Size(200, 282);
            this.drawingArea2.TabIndex = 1;
            // 
            // DrawingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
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
