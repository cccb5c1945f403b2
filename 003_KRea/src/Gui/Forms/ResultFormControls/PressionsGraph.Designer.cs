namespace KRea.Gui.Forms.ResultFormControls
{
	partial class PressionsGraph
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PressionsGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "PressionsGraph";
			this.Load += new System.EventHandler(this.PressionsGraph_Load);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
