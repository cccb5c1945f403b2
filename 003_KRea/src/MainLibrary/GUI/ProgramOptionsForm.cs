/*
 * Dialog for viewing and editing program options: the project files folder and the default unit
 * system. The constructor fills the unit radio group and copies a ProgramOptions into the
 * controls. After the dialog closes, the caller reads the values back with GetResults. The OK
 * button carries DialogResult.OK, and its click handler keeps the dialog open when the folder is
 * blank or missing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.GUI.BindingObjects;
using KRea.MainLibrary.Classes;
using System.IO;

namespace KRea.MainLibrary.GUI
{
	/// <summary>
	/// Summary description for ProgramOptionsForm.
	/// </summary>
	public class ProgramOptionsForm : DialogForm
	{
		private KReaButton btnAnnuler;
		private KReaButton btnValiderQuitter;
		private KReaGroupBox gbxOptions;
		private KReaRadioButton ctlUnitesRadio;
		private KReaLabel lblChoixUnite;
		private KReaLabel lblProjectFilesFolder;
		private KReaTextBox txtProjectFilesFolder;
		private FolderBrowserDialog ctlFolderBrowserDialog;
		private KReaButton btnSelectFolder;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		public ProgramOptionsForm(ProgramOptions source)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Builds the radio group from EnumUnitSystem before OnDataUpdated selects the stored
			// value in it.
			Tools.CreateRadioGroupFromEnum(typeof(EnumUnitSystem), ctlUnitesRadio);

			// Affichage des valeurs issues du model
			OnDataUpdated(source);
		}

		/// <summary>
		/// Writes the edited values into the caller's object, trimming the folder path; it is meant
		/// to be read after an OK close that CheckIntegrity has accepted.
		/// </summary>
		public void GetResults(ProgramOptions source)
		{
			source.ProjectFilesFolder = this.txtProjectFilesFolder.Text.Trim();
			source.DefaultUnitSystem = (EnumUnitSystem) ctlUnitesRadio.SelectedItem;
		}

		private void OnDataUpdated(ProgramOptions source)
		{
			txtProjectFilesFolder.Text = source.ProjectFilesFolder;
			ctlUnitesRadio.SelectedItem = source.DefaultUnitSystem;
		}

		private void btnAnnuler_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnValiderQuitter_Click(object sender, System.EventArgs e)
		{
			CheckIntegrity();
		}		

		#region CHECK
		private void CheckIntegrity()
		{
			this.txtProjectFilesFolder.Text = this.txtProjectFilesFolder.Text.Trim();
			// Trimming first makes a folder of only spaces count as empty; existence is checked on
			// disk at click time.
			if (string.IsNullOrEmpty(this.txtProjectFilesFolder.Text) || !Directory.Exists(this.txtProjectFilesFolder.Text))
			{
				txtProjectFilesFolder.SetError("ProgramOptionsForm.IncorrectProjectFilesFolder");
				// Resetting to None cancels the close the button's DialogResult would trigger, so
				// the error stays visible.
				this.DialogResult = DialogResult.None;
			}
		}
		#endregion

		private void btnSelectFolder_Click(object sender, System.EventArgs e)
		{
			// Starts browsing at the current folder only when it exists; otherwise the browser's
			// own default path is kept.
			if (Directory.Exists(this.txtProjectFilesFolder.Text))
				ctlFolderBrowserDialog.SelectedPath = this.txtProjectFilesFolder.Text;
			
			if (ctlFolderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
					// The text box is read-only, so this is the only way the path changes.
					this.txtProjectFilesFolder.Text = ctlFolderBrowserDialog.SelectedPath;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnAnnuler = new KRea.CommonLibrary.GUI.KReaButton();
			this.btnValiderQuitter = new KRea.CommonLibrary.GUI.KReaButton();
			this.gbxOptions = new KRea.CommonLibrary.GUI.KReaGroupBox();
			this.btnSelectFolder = new KRea.CommonLibrary.GUI.KReaButton();
			this.txtProjectFilesFolder = new KRea.CommonLibrary.GUI.KReaTextBox();
			this.lblProjectFilesFolder = new KRea.CommonLibrary.GUI.KReaLabel();
			this.ctlUnitesRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
			this.lblChoixUnite = new KRea.CommonLibrary.GUI.KReaLabel();
			this.ctlFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			((System.ComponentModel.ISupportInitialize)(this.gbxOptions)).BeginInit();
			this.gbxOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtProjectFilesFolder.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlUnitesRadio.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// kReaToolTip
			// 
			this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
			this.kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnuler.IsLocalized = true;
			this.btnAnnuler.Location = new System.Drawing.Point(281, 176);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(110, 23);
			this.btnAnnuler.TabIndex = 11;
			this.btnAnnuler.Text = "Annuler_";
			this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
			// 
			// btnValiderQuitter
			// 
			this.btnValiderQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnValiderQuitter.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnValiderQuitter.IsLocalized = true;
			this.btnValiderQuitter.Location = new System.Drawing.Point(398, 176);
			this.btnValiderQuitter.Name = "btnValiderQuitter";
			this.btnValiderQuitter.Size = new System.Drawing.Size(110, 23);
			this.btnValiderQuitter.TabIndex = 12;
			this.btnValiderQuitter.Text = "Valider et Quitter_";
			this.btnValiderQuitter.Click += new System.EventHandler(this.btnValiderQuitter_Click);
			// 
			// gbxOptions
			// 
			this.gbxOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxOptions.Controls.Add(this.btnSelectFolder);
			this.gbxOptions.Controls.Add(this.txtProjectFilesFolder);
			this.gbxOptions.Controls.Add(this.lblProjectFilesFolder);
			this.gbxOptions.Controls.Add(this.ctlUnitesRadio);
			this.gbxOptions.Controls.Add(this.lblChoixUnite);
			this.gbxOptions.IsLocalized = true;
			this.gbxOptions.Location = new System.Drawing.Point(12, 12);
			this.gbxOptions.Name = "gbxOptions";
			this.gbxOptions.Size = new System.Drawing.Size(496, 158);
			this.gbxOptions.TabIndex = 13;
			this.gbxOptions.Text = "Paramétrage par défaut_";
			// 
			// btnSelectFolder
			// 
			this.btnSelectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSelectFolder.Appearance.Options.UseTextOptions = true;
			this.btnSelectFolder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.btnSelectFolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.btnSelectFolder.IsLocalized = false;
			this.btnSelectFolder.Location = new System.Drawing.Point(463, 52);
			this.btnSelectFolder.Name = "btnSelectFolder";
			this.btnSelectFolder.Size = new System.Drawing.Size(28, 20);
			this.btnSelectFolder.TabIndex = 6;
			this.btnSelectFolder.Text = "...";
			this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
			// 
			// txtProjectFilesFolder
			// 
			this.txtProjectFilesFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtProjectFilesFolder.IsBeingModified = false;
			this.txtProjectFilesFolder.IsKeyUpManaged = false;
			this.txtProjectFilesFolder.IsLocalized = true;
			this.txtProjectFilesFolder.Location = new System.Drawing.Point(6, 54);
			this.txtProjectFilesFolder.Name = "txtProjectFilesFolder";
			this.txtProjectFilesFolder.Properties.ReadOnly = true;
			this.txtProjectFilesFolder.Size = new System.Drawing.Size(451, 20);
			this.txtProjectFilesFolder.TabIndex = 5;
			// 
			// lblProjectFilesFolder
			// 
			this.lblProjectFilesFolder.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblProjectFilesFolder.DataTypeName = EnumDataType.SansUnite;
			this.lblProjectFilesFolder.IsLocalized = true;
			this.lblProjectFilesFolder.Location = new System.Drawing.Point(6, 35);
			this.lblProjectFilesFolder.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblProjectFilesFolder.Name = "lblProjectFilesFolder";
			this.lblProjectFilesFolder.Size = new System.Drawing.Size(215, 13);
			this.lblProjectFilesFolder.TabIndex = 4;
			this.lblProjectFilesFolder.Text = "Répertoire de stockage des fichiers projet :_";
			// 
			// ctlUnitesRadio
			// 
			this.ctlUnitesRadio.IsControlLoading = false;
			this.ctlUnitesRadio.IsNotifyValueChangedControl = true;
			this.ctlUnitesRadio.Location = new System.Drawing.Point(5, 115);
			this.ctlUnitesRadio.Name = "ctlUnitesRadio";
			this.ctlUnitesRadio.Properties.AllowMouseWheel = false;
			this.ctlUnitesRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ctlUnitesRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlUnitesRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ctlUnitesRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, kN, kN/m²_"),
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, MN, MN/m²_"),
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, t, t/m²_"),
																													 new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Impérial_")});
			this.ctlUnitesRadio.SelectedItem = null;
			this.ctlUnitesRadio.Size = new System.Drawing.Size(500, 22);
			this.ctlUnitesRadio.TabIndex = 3;
			// 
			// lblChoixUnite
			// 
			this.lblChoixUnite.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblChoixUnite.DataTypeName = EnumDataType.SansUnite;
			this.lblChoixUnite.IsLocalized = true;
			this.lblChoixUnite.Location = new System.Drawing.Point(6, 96);
			this.lblChoixUnite.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblChoixUnite.Name = "lblChoixUnite";
			this.lblChoixUnite.Size = new System.Drawing.Size(90, 13);
			this.lblChoixUnite.TabIndex = 2;
			this.lblChoixUnite.Text = "Systeme d\'unité :_";
			// 
			// ProgramOptionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(520, 211);
			this.Controls.Add(this.gbxOptions);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.btnValiderQuitter);
			this.Name = "ProgramOptionsForm";
			this.Text = "Options du programme_";
			((System.ComponentModel.ISupportInitialize)(this.gbxOptions)).EndInit();
			this.gbxOptions.ResumeLayout(false);
			this.gbxOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtProjectFilesFolder.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlUnitesRadio.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
