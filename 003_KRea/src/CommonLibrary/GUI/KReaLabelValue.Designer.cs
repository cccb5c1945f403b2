namespace KRea.Gui.Common.Controls
{
	partial class KReaLabelValue
	{
		/// <summary> 
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur de composants

		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblLabel = new KRea.Gui.Common.Controls.KReaLabel();
			this.txtTextbox = new KRea.Gui.Common.Controls.KReaTextBox();
			this.lblUnit = new KRea.Gui.Common.Controls.KReaLabel();
			this.lblReadOnlyLabel = new KRea.Gui.Common.Controls.KReaLabel();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTextbox.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.lblLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtTextbox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblUnit, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblReadOnlyLabel, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(224, 25);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lblLabel
			// 
			this.lblLabel.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblLabel.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite;
			this.lblLabel.IsLocalized = true;
			this.lblLabel.Location = new System.Drawing.Point(4, 0);
			this.lblLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLabel.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblLabel.Name = "lblLabel";
			this.lblLabel.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.lblLabel.Size = new System.Drawing.Size(33, 20);
			this.lblLabel.TabIndex = 0;
			this.lblLabel.Text = "Label";
			// 
			// txtTextbox
			// 
			this.txtTextbox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTextbox.IsBeingModified = false;
			this.txtTextbox.IsKeyUpManaged = false;
			this.txtTextbox.IsLocalized = true;
			this.txtTextbox.Location = new System.Drawing.Point(45, 0);
			this.txtTextbox.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.txtTextbox.MinimumSize = new System.Drawing.Size(70, 0);
			this.txtTextbox.Name = "txtTextbox";
			this.txtTextbox.Size = new System.Drawing.Size(94, 22);
			this.txtTextbox.TabIndex = 1;
			// 
			// lblUnit
			// 
			this.lblUnit.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblUnit.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite;
			this.lblUnit.IsLocalized = false;
			this.lblUnit.Location = new System.Drawing.Point(147, 0);
			this.lblUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnit.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblUnit.Name = "lblUnit";
			this.lblUnit.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.lblUnit.Size = new System.Drawing.Size(73, 20);
			this.lblUnit.TabIndex = 2;
			this.lblUnit.Text = "Unit";
			// 
			// lblReadOnlyLabel
			// 
			this.lblReadOnlyLabel.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblReadOnlyLabel.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite;
			this.lblReadOnlyLabel.IsLocalized = true;
			this.lblReadOnlyLabel.Location = new System.Drawing.Point(4, 0);
			this.lblReadOnlyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblReadOnlyLabel.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblReadOnlyLabel.Name = "lblReadOnlyLabel";
			this.lblReadOnlyLabel.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.lblReadOnlyLabel.Size = new System.Drawing.Size(0, 20);
			this.lblReadOnlyLabel.TabIndex = 3;
			this.lblReadOnlyLabel.Visible = false;
			// 
			// KReaLabelValue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.MinimumSize = new System.Drawing.Size(187, 25);
			this.Name = "KReaLabelValue";
			this.Size = new System.Drawing.Size(224, 25);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTextbox.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private KRea.Gui.Common.Controls.KReaLabel lblReadOnlyLabel;
		private KRea.Gui.Common.Controls.KReaLabel lblLabel;
		private KRea.Gui.Common.Controls.KReaTextBox txtTextbox;
		private KRea.Gui.Common.Controls.KReaLabel lblUnit;

	}
}
