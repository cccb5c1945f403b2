using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;

namespace KRea.MainLibrary.GUI
{
	partial class AssistantKayKpyForm
	{
		private System.ComponentModel.IContainer components = null;

		private KReaPanel boutonsPanel;
		private KReaButton btnAnnuler;
		private KReaButton btnOK;
		private KReaGroupBox gbxChoixAssistant;
		private KReaLabel lblChoixAssistant;
		private KReaRadioButton ctlChoixAssistantRadio;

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
			this.boutonsPanel = new KReaPanel();
			this.btnAnnuler = new KReaButton();
			this.btnOK = new KReaButton();
			this.gbxChoixAssistant = new KReaGroupBox();
			this.lblChoixAssistant = new KReaLabel();
			this.ctlChoixAssistantRadio = new KReaRadioButton();
			((System.ComponentModel.ISupportInitialize)(this.boutonsPanel)).BeginInit();
			this.boutonsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxChoixAssistant)).BeginInit();
			this.gbxChoixAssistant.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlChoixAssistantRadio.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// kReaToolTip
			// 
			this.kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
			this.kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// boutonsPanel
			// 
			this.boutonsPanel.BorderStyle = BorderStyles.NoBorder;
			this.boutonsPanel.Controls.Add(this.btnAnnuler);
			this.boutonsPanel.Controls.Add(this.btnOK);
			this.boutonsPanel.Location = new Point(12, 194);
			this.boutonsPanel.Name = "boutonsPanel";
			this.boutonsPanel.Size = new Size(396, 24);
			this.boutonsPanel.TabIndex = 3;
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.IsLocalized = true;
			this.btnAnnuler.Location = new Point(197, 0);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new Size(105, 23);
			this.btnAnnuler.TabIndex = 1;
			this.btnAnnuler.Text = "Annuler et Quitter_";
			this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
			// 
			// btnOK
			// 
			this.btnOK.IsLocalized = true;
			this.btnOK.Location = new Point(94, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK_";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// gbxChoixAssistant
			// 
			this.gbxChoixAssistant.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.gbxChoixAssistant.Controls.Add(this.lblChoixAssistant);
			this.gbxChoixAssistant.Controls.Add(this.ctlChoixAssistantRadio);
			this.gbxChoixAssistant.IsLocalized = true;
			this.gbxChoixAssistant.Location = new Point(12, 12);
			this.gbxChoixAssistant.Name = "gbxChoixAssistant";
			this.gbxChoixAssistant.Size = new Size(396, 176);
			this.gbxChoixAssistant.TabIndex = 2;
			this.gbxChoixAssistant.Text = "Choix de l'assistant kaΥ/kpΥ_";
			// 
			// lblChoixAssistant
			// 
			this.lblChoixAssistant.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lblChoixAssistant.Appearance.ForeColor = Color.Black;
			this.lblChoixAssistant.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.lblChoixAssistant.DataTypeName = EnumDataType.SansUnite;
			this.lblChoixAssistant.IsLocalized = true;
			this.lblChoixAssistant.Location = new Point(170, 95);
			this.lblChoixAssistant.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
			this.lblChoixAssistant.Name = "lblChoixAssistant";
			this.lblChoixAssistant.Size = new Size(221, 39);
			this.lblChoixAssistant.TabIndex = 3;
			this.lblChoixAssistant.Text = "F. SCHLOSSER 'Ouvrages de soutenement, poussee et butee ; Techniques de l'ingenieur ; Construction ; C242_";
			// 
			// ctlChoixAssistantRadio
			// 
			this.ctlChoixAssistantRadio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ctlChoixAssistantRadio.IsControlLoading = false;
			this.ctlChoixAssistantRadio.Location = new Point(6, 30);
			this.ctlChoixAssistantRadio.Name = "ctlChoixAssistantRadio";
			this.ctlChoixAssistantRadio.Properties.Appearance.BackColor = Color.Transparent;
			this.ctlChoixAssistantRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlChoixAssistantRadio.Properties.BorderStyle = BorderStyles.NoBorder;
			this.ctlChoixAssistantRadio.Properties.Items.AddRange(new RadioGroupItem[] {
				new RadioGroupItem(null, "Table de Poussée et de Butée des terres de J. KERISEL et E. ABSI_"),
				new RadioGroupItem(null, "Coin de Coulomb_"),
				new RadioGroupItem(null, "RANKINE_")});
			this.ctlChoixAssistantRadio.SelectedItem = null;
			this.ctlChoixAssistantRadio.Size = new Size(385, 141);
			this.ctlChoixAssistantRadio.TabIndex = 5;
			// 
			// AssistantKayKpyForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(420, 225);
			this.Controls.Add(this.boutonsPanel);
			this.Controls.Add(this.gbxChoixAssistant);
			this.Name = "AssistantKayKpyForm";
			this.Text = "AssistantKayKpyForm";
			((System.ComponentModel.ISupportInitialize)(this.boutonsPanel)).EndInit();
			this.boutonsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxChoixAssistant)).EndInit();
			this.gbxChoixAssistant.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlChoixAssistantRadio.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
