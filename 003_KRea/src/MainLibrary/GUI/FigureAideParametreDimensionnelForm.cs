using KRea.CommonLibrary.GUI;

namespace KRea.MainLibrary.GUI
{
	/// <summary>
	/// Fenêtre affichant une figure d'aide sur un paramètre dimensionnel.
	/// </summary>
	public class FigureAideParametreDimensionnelForm : DialogForm
	{
		#region Attributs graphiques
		/// <summary>
		/// The figure is stretched to 444x288 at (5,5) in a 454x298 client area, leaving a 5-pixel
		/// margin: 5+444+5 = 454 and 5+288+5 = 298.
		/// </summary>
		private KReaPictureEdit pbxAide;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur de la fenêtre de figure d'aide sur un paramètre dimensionnel.
		/// </summary>
		public FigureAideParametreDimensionnelForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true. The base call always runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Permet l'initialisation des composants de l'interface graphique, ne pas modifier le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.pbxAide = new KReaPictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.pbxAide.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// kReaToolTip
			// 
			this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
			this.kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// pbxAide
			// 
			this.pbxAide.EditValue = global::KRea.Properties.Resources.FigureAideParametreDimensionnel_ParamA;
			this.pbxAide.Location = new System.Drawing.Point(5, 5);
			this.pbxAide.Name = "pbxAide";
			this.pbxAide.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pbxAide.Properties.Appearance.Options.UseBackColor = true;
			this.pbxAide.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pbxAide.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.pbxAide.Size = new System.Drawing.Size(444, 288);
			this.pbxAide.TabIndex = 0;
			// 
			// FigureAideParametreDimensionnelForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(454, 298);
			this.Controls.Add(this.pbxAide);
			this.MaximizeBox = false;
			this.Name = "FigureAideParametreDimensionnelForm";
			this.Text = "Figure d\'aide_";
			((System.ComponentModel.ISupportInitialize)(this.pbxAide.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
