namespace KRea.Gui.Forms.MainFormControls
{
	partial class ScriptEditorControl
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScriptEditorControl));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnHelpScript = new KRea.Gui.Common.Controls.KReaButton();
			this.iconCollection = new DevExpress.Utils.SvgImageCollection(this.components);
			this.buttonsLayout = new System.Windows.Forms.FlowLayoutPanel();
			this.btnLoadScript = new KRea.Gui.Common.Controls.KReaButton();
			this.btnSaveScript = new KRea.Gui.Common.Controls.KReaButton();
			this.loadFromProjectButton = new KRea.Gui.Common.Controls.KReaButton();
			this.loadProjectFromScriptButton = new KRea.Gui.Common.Controls.KReaButton();
			this.codeRichTextBox = new KReaRichTextBox();
			this.lblError = new KRea.Gui.Common.Controls.KReaLabel();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.iconCollection)).BeginInit();
			this.buttonsLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.btnHelpScript, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.buttonsLayout, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.codeRichTextBox, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblError, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(553, 570);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// btnHelpScript
			// 
			this.btnHelpScript.AutoSize = true;
			this.btnHelpScript.ImageOptions.ImageIndex = 3;
			this.btnHelpScript.ImageOptions.ImageList = this.iconCollection;
			this.btnHelpScript.IsLocalized = true;
			this.btnHelpScript.Location = new System.Drawing.Point(448, 3);
			this.btnHelpScript.MinimumSize = new System.Drawing.Size(23, 23);
			this.btnHelpScript.Name = "btnHelpScript";
			this.btnHelpScript.Size = new System.Drawing.Size(102, 28);
			this.btnHelpScript.TabIndex = 3;
			this.btnHelpScript.Text = "Aide script _";
			this.btnHelpScript.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// iconCollection
			// 
			this.iconCollection.Add("MenuEnregistrerKRea", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iconCollection.MenuEnregistrerKRea"))));
			this.iconCollection.Add("MenuFichier_Ouvrir", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iconCollection.MenuFichier_Ouvrir"))));
			this.iconCollection.Add("ScriptHelp", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iconCollection.ScriptHelp"))));
			this.iconCollection.Add("MenuAideKRea", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("iconCollection.MenuAideKRea"))));
			// 
			// buttonsLayout
			// 
			this.buttonsLayout.AutoSize = true;
			this.buttonsLayout.Controls.Add(this.btnLoadScript);
			this.buttonsLayout.Controls.Add(this.btnSaveScript);
			this.buttonsLayout.Controls.Add(this.loadFromProjectButton);
			this.buttonsLayout.Controls.Add(this.loadProjectFromScriptButton);
			this.buttonsLayout.Location = new System.Drawing.Point(0, 0);
			this.buttonsLayout.Margin = new System.Windows.Forms.Padding(0);
			this.buttonsLayout.Name = "buttonsLayout";
			this.buttonsLayout.Size = new System.Drawing.Size(252, 34);
			this.buttonsLayout.TabIndex = 0;
			// 
			// btnLoadScript
			// 
			this.btnLoadScript.AutoSize = true;
			this.btnLoadScript.ImageOptions.ImageIndex = 1;
			this.btnLoadScript.ImageOptions.ImageList = this.iconCollection;
			this.btnLoadScript.IsLocalized = true;
			this.btnLoadScript.Location = new System.Drawing.Point(3, 3);
			this.btnLoadScript.MinimumSize = new System.Drawing.Size(23, 23);
			this.btnLoadScript.Name = "btnLoadScript";
			this.btnLoadScript.Size = new System.Drawing.Size(24, 28);
			this.btnLoadScript.TabIndex = 2;
			this.btnLoadScript.Click += new System.EventHandler(this.btnLoadScript_Click);
			// 
			// btnSaveScript
			// 
			this.btnSaveScript.AutoSize = true;
			this.btnSaveScript.ImageOptions.ImageIndex = 0;
			this.btnSaveScript.ImageOptions.ImageList = this.iconCollection;
			this.btnSaveScript.IsLocalized = true;
			this.btnSaveScript.Location = new System.Drawing.Point(33, 3);
			this.btnSaveScript.MinimumSize = new System.Drawing.Size(23, 23);
			this.btnSaveScript.Name = "btnSaveScript";
			this.btnSaveScript.Size = new System.Drawing.Size(24, 28);
			this.btnSaveScript.TabIndex = 3;
			this.btnSaveScript.Click += new System.EventHandler(this.btnSaveScript_Click);
			// 
			// loadFromProjectButton
			// 
			this.loadFromProjectButton.AutoSize = true;
			this.loadFromProjectButton.IsLocalized = true;
			this.loadFromProjectButton.Location = new System.Drawing.Point(63, 3);
			this.loadFromProjectButton.MinimumSize = new System.Drawing.Size(75, 23);
			this.loadFromProjectButton.Name = "loadFromProjectButton";
			this.loadFromProjectButton.Size = new System.Drawing.Size(105, 28);
			this.loadFromProjectButton.TabIndex = 0;
			this.loadFromProjectButton.Text = "_Generate script";
			this.loadFromProjectButton.Click += new System.EventHandler(this.LoadFromProjectButton_Click);
			// 
			// loadProjectFromScriptButton
			// 
			this.loadProjectFromScriptButton.AutoSize = true;
			this.loadProjectFromScriptButton.IsLocalized = true;
			this.loadProjectFromScriptButton.Location = new System.Drawing.Point(174, 3);
			this.loadProjectFromScriptButton.MinimumSize = new System.Drawing.Size(75, 23);
			this.loadProjectFromScriptButton.Name = "loadProjectFromScriptButton";
			this.loadProjectFromScriptButton.Size = new System.Drawing.Size(75, 28);
			this.loadProjectFromScriptButton.TabIndex = 1;
			this.loadProjectFromScriptButton.Text = "_Run script";
			this.loadProjectFromScriptButton.Click += new System.EventHandler(this.LoadProjectFromScriptButton_Click);
			// 
			// codeRichTextBox
			// 
			this.codeRichTextBox.AcceptsTab = true;
			this.tableLayoutPanel1.SetColumnSpan(this.codeRichTextBox, 2);
			this.codeRichTextBox.DetectUrls = false;
			this.codeRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.codeRichTextBox.Location = new System.Drawing.Point(3, 37);
			this.codeRichTextBox.Name = "codeRichTextBox";
			this.codeRichTextBox.Size = new System.Drawing.Size(547, 508);
			this.codeRichTextBox.SuspendDrawing = false;
			this.codeRichTextBox.TabIndex = 1;
			this.codeRichTextBox.Text = "";
			this.codeRichTextBox.WordWrap = false;
			this.codeRichTextBox.TextChanged += new System.EventHandler(this.CodeRichTextBox_TextChanged);
			this.codeRichTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.codeRichTextBox_KeyDown);
			this.codeRichTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.codeRichTextBox_KeyUp);
			// 
			// lblError
			// 
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.tableLayoutPanel1.SetColumnSpan(this.lblError, 2);
			this.lblError.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
			this.lblError.IsLocalized = false;
			this.lblError.IsPerSystemUnitData = false;
			this.lblError.Location = new System.Drawing.Point(3, 551);
			this.lblError.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(547, 16);
			this.lblError.TabIndex = 2;
			this.lblError.Text = "lblError";
			this.lblError.Visible = false;
			// 
			// ScriptEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ScriptEditorControl";
			this.Size = new System.Drawing.Size(553, 570);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.iconCollection)).EndInit();
			this.buttonsLayout.ResumeLayout(false);
			this.buttonsLayout.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel buttonsLayout;
		private KRea.Gui.Common.Controls.KReaButton loadFromProjectButton;
		private KReaRichTextBox codeRichTextBox;
		private KRea.Gui.Common.Controls.KReaLabel lblError;
		private KRea.Gui.Common.Controls.KReaButton loadProjectFromScriptButton;
		private KRea.Gui.Common.Controls.KReaButton btnLoadScript;
		private KRea.Gui.Common.Controls.KReaButton btnSaveScript;
		private KRea.Gui.Common.Controls.KReaButton btnHelpScript;
		private DevExpress.Utils.SvgImageCollection iconCollection;
	}
}
