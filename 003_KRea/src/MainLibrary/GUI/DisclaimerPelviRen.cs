/*
 * Shows a legal disclaimer dialog with a logo, a read-only rich-text box and two buttons. The
 * caller reads the dialog's result: the accept button returns OK, the refuse button returns
 * Cancel, and Enter triggers accept. On Load, the text is fetched as RTF from resources under a
 * key that depends on the active language, replacing the designer placeholder.
 */
using System;
using System.Windows.Forms;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
namespace KRea.MainLibrary.GUI
{
	/// <summary>
	/// Fenêtre d'acceptation des clauses juridiques (décharge de garantie et de responsabilité).
	/// </summary>
	public class DisclaimerPelviRen : BaseForm
	{
		#region Attributs graphiques
		private KReaPictureEdit                 pbxLogoPelviRen;
		private KReaGroupBox                    kReaGroupBox1;
		/// <summary>
		/// Refuse button; its Cancel DialogResult closes the modal dialog without extra code.
		/// </summary>
		private KReaButton                      btnDesaccord;
		private KReaButton                      btnAccord;
		private DevExpress.XtraRichEdit.RichEditControl txtDisclaimer;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructeur
		/// <summary>
		/// Constructeur de la fenêtre d'acceptation des clauses juridiques.
		/// </summary>
		public DisclaimerPelviRen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Permet d'initialiser les textes Disclaimer en fonction de la langue utilisateur.
		/// </summary>
		/// <param name="sender">Expéditeur de l'évènement.</param>
		/// <param name="e">Argument de l'évènement.</param>
		private void DisclaimerPelviRen_Load(object sender, EventArgs e)
		{
			// Builds the key "<language>_Disclaimer"; for example, a language value X looks up
			// "X_Disclaimer".
			string cleRessource = string.Format("{0}_Disclaimer", CommonLibrary.SingletonClasses.Program.ProgramOptions.ActiveLanguage);

			// Stays empty if the lookup throws, so the box is then emptied instead of keeping the
			// designer text.
			string texteDisclaimer = string.Empty;

			try
			{
				texteDisclaimer = Properties.Resources.ResourceManager.GetString(cleRessource, Properties.Resources.Culture);
			}
			catch (Exception ex)
			{
				// Only logs at warning level; loading continues.
				ExceptionManager.ManageException(ex, Logger.Level.WARNING);
			}

			this.txtDisclaimer.RtfText = texteDisclaimer;
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.pbxLogoPelviRen = new KReaPictureEdit();
			this.kReaGroupBox1 = new KReaGroupBox();
			this.txtDisclaimer = new DevExpress.XtraRichEdit.RichEditControl();
			this.btnDesaccord = new KReaButton();
			this.btnAccord = new KReaButton();
			((System.ComponentModel.ISupportInitialize)(this.pbxLogoPelviRen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kReaGroupBox1)).BeginInit();
			this.kReaGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// kReaToolTip
			// 
			this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
			this.kReaToolTip.Appearance.Options.UseBackColor = true;
			// 
			// pbxLogoPelviRen
			// 
			this.pbxLogoPelviRen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.pbxLogoPelviRen.EditValue = global::KRea.Properties.Resources.LogoPelviRenBig;
			this.pbxLogoPelviRen.Location = new System.Drawing.Point(94, 10);
			this.pbxLogoPelviRen.Name = "pbxLogoPelviRen";
			this.pbxLogoPelviRen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pbxLogoPelviRen.Properties.Appearance.Options.UseBackColor = true;
			this.pbxLogoPelviRen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pbxLogoPelviRen.Size = new System.Drawing.Size(353, 141);
			this.pbxLogoPelviRen.TabIndex = 0;
			// 
			// kReaGroupBox1
			// 
			this.kReaGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.kReaGroupBox1.Controls.Add(this.txtDisclaimer);
			this.kReaGroupBox1.Controls.Add(this.btnDesaccord);
			this.kReaGroupBox1.Controls.Add(this.btnAccord);
			this.kReaGroupBox1.IsLocalized = true;
			this.kReaGroupBox1.Location = new System.Drawing.Point(12, 157);
			this.kReaGroupBox1.Name = "kReaGroupBox1";
			this.kReaGroupBox1.ShowCaption = false;
			this.kReaGroupBox1.Size = new System.Drawing.Size(516, 227);
			this.kReaGroupBox1.TabIndex = 1;
			this.kReaGroupBox1.Text = "kReaGroupBox1";
			// 
			// txtDisclaimer
			// 
			this.txtDisclaimer.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
			this.txtDisclaimer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDisclaimer.Appearance.Text.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDisclaimer.Appearance.Text.Options.UseFont = true;
			this.txtDisclaimer.Location = new System.Drawing.Point(5, 5);
			this.txtDisclaimer.Name = "txtDisclaimer";
			this.txtDisclaimer.Options.Fields.UseCurrentCultureDateTimeFormat = false;
			this.txtDisclaimer.Options.MailMerge.KeepLastParagraph = false;
			this.txtDisclaimer.ReadOnly = true;
			this.txtDisclaimer.Size = new System.Drawing.Size(506, 156);
			this.txtDisclaimer.TabIndex = 2;
			this.txtDisclaimer.Text = "DECHARGE DE GARANTIE ET DE RESPONSABILITE :_";
			this.txtDisclaimer.Views.SimpleView.Padding = new System.Windows.Forms.Padding(5);
			// 
			// btnDesaccord
			// 
			this.btnDesaccord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnDesaccord.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnDesaccord.IsLocalized = true;
			this.btnDesaccord.Location = new System.Drawing.Point(143, 196);
			this.btnDesaccord.Name = "btnDesaccord";
			this.btnDesaccord.Size = new System.Drawing.Size(231, 23);
			this.btnDesaccord.TabIndex = 2;
			this.btnDesaccord.Text = "Je n\'accepte pas les clauses juridiques_";
			// 
			// btnAccord
			// 
			this.btnAccord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnAccord.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnAccord.IsLocalized = true;
			this.btnAccord.Location = new System.Drawing.Point(143, 167);
			this.btnAccord.Name = "btnAccord";
			this.btnAccord.Size = new System.Drawing.Size(231, 23);
			this.btnAccord.TabIndex = 1;
			this.btnAccord.Text = "J\'accepte les clauses juridiques_";
			// 
			// DisclaimerPelviRen
			// 
			this.AcceptButton = this.btnAccord;
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(540, 388);
			this.Controls.Add(this.kReaGroupBox1);
			this.Controls.Add(this.pbxLogoPelviRen);
			this.MinimumSize = new System.Drawing.Size(556, 426);
			this.Name = "DisclaimerPelviRen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DisclaimerPelviRen";
			this.Load += new System.EventHandler(this.DisclaimerPelviRen_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbxLogoPelviRen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kReaGroupBox1)).EndInit();
			this.kReaGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
