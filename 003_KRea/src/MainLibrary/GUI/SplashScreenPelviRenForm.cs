/*
 * Shows a start-up window from which the user picks a language, starts the main application, runs
 * an activation program, emails support or opens two web pages. The constructor builds the
 * controls and fills the language radio group from the language enum, and OnLoad then writes the
 * version text, picks a default language and sets fonts. A language change goes through the
 * program-wide language switch, relocalizes this form and reruns that setup. Starting the
 * application depends on the shared protection state: it opens a disclaimer and then the main
 * form, or starts the external activation program and waits for it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.MainLibrary.GUI
{
    public class SplashScreenPelviRenForm : BaseForm
    {
		private KReaPictureEdit pbxLogoAM;
		private KReaButton btnQuitter;
		private KReaButton btnContacterSupport;
		private KReaButton btnLancerLogiciel;
		private KReaLabel lblVersionLogiciel;
		private KReaLabel lblInfoLogiciel;
        private KReaPictureEdit pbxLogiciel;
		private KReaPictureEdit pbxLogoPelviren;
		private KReaRadioButton ctlLangueRadio;
        private KReaPanel ctlTopPanel;
        private KReaPictureEdit pbxLogoTS;
        private KReaLabel lblCredit;
        private KReaHyperLink lnkSolnerex;
        private KReaHyperLink lnkPriroNor;
        private KReaHyperLink lnkAMSheetpiling;
        private KReaPanel ctlFooterPanel;
        private KReaPanel ctlMainPanel;
        private System.ComponentModel.IContainer components = null;

        #region Constructeur

        public SplashScreenPelviRenForm()
		{
			InitializeComponent();
			// The radio items must come from the enum before OnLoad runs, because InitForm and the
			// change handler treat the selected item as an EnumProgramLanguage.
			ChargeControls();
		} // Fin SplashScreenPelviRenForm()

        #endregion

        #region Gestion des evenements

        #region Event concernant la fenetre

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitForm();
        }

        #endregion

        #region Event concernant les controles

		private void btnLancerLogiciel_Click(object sender, EventArgs e)
		{
            try
            {
                // When logged in, this window hides while the disclaimer and main form run
                // modally, and it reappears only if the disclaimer returns something other than
                // OK.
                if (Program.Protection.isLoggedIn)
                {
                    this.Hide();

                    DialogResult result = DialogResult.Cancel;
                    using (DisclaimerPelviRen disclaimerForm = new DisclaimerPelviRen())
                    {
                        result = disclaimerForm.ShowDialog();
                    }

                    if (result == DialogResult.OK)
                    {
                        // The main form is stored on Program while it runs and is disposed as soon
                        // as its modal loop returns.
                        using (Program.MainForm = new MainForm())
                        {
                            Program.MainForm.ShowDialog();
                        }
                    }
                    else
                    {
                        this.Show();
                    }
                }
                else
                {
                    string applicationPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase).Substring(6);
                    ProcessStartInfo StartInfo = new ProcessStartInfo();
                    StartInfo.FileName = applicationPath + @"\Activation\ActivationPelviRen.exe";
                    Process proc = Process.Start(StartInfo);
                    // This blocks the UI thread until the activation program has started and then
                    // exited.
                    proc.WaitForInputIdle();
                    proc.WaitForExit();
                }
                
            }
            catch (Exception ex)
            {
                // Any failure in this handler, such as a missing activation program, is passed to
                // ExceptionManager and logged at ERROR level.
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
		}

		private void btnQuitter_Click(object sender, EventArgs e)
		{
			this.Close();
		}

        private void btnContacterSupport_Click(object sender, EventArgs e)
        {
            // The mail subject comes from the localized messages, so it follows the current
            // language.
            Process.Start(string.Format("mailto:{0}?subject={1}", "support@steel-partner.example", TSLocalizer.Instance["CommonMessages.SupportPelviRenMailSubject", LocalizedGroup.Messages]));
        }

        private void pbxLogoTS_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.geo-engineering.example");
        }

        private void pbxLogoAM_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.steel-partner.example");
        }
        
        private void ctlLangueRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check skips the moment when the selection is cleared; any other item is
            // cast straight to the language enum.
            if (ctlLangueRadio.SelectedItem != null)
                SwitchCurrentLanguage((EnumProgramLanguage)ctlLangueRadio.SelectedItem);
        }

        #endregion

        #endregion

        #region Méthodes privées

        private void InitForm()
        {
            lblVersionLogiciel.Text = string.Format("{0} {1}", TSLocalizer.Instance["SplashScreenPelviRenForm.Control.lblVersionLogiciel", LocalizedGroup.Controls], Assembly.GetExecutingAssembly().GetName().Version.ToString());

            // French is picked only when nothing is selected yet, so a language chosen earlier
            // stays selected when the form loads again.
            if (ctlLangueRadio.SelectedItem == null)
                ctlLangueRadio.SelectedItem = EnumProgramLanguage.French;

            // Each font is rebuilt from the control's current font, so running this setup again
            // after relocalizing restores the same styles.
            btnLancerLogiciel.Font = new Font(btnLancerLogiciel.Font, FontStyle.Bold);
            lblCredit.Font = new Font(lblCredit.Font, FontStyle.Regular);

            lblInfoLogiciel.Font = new Font(lblInfoLogiciel.Font, FontStyle.Regular);
        }

        private void ChargeControls()
        {
            Tools.CreateRadioGroupFromEnum(typeof(EnumProgramLanguage), ctlLangueRadio);
        }

        private void SwitchCurrentLanguage(EnumProgramLanguage selectedLanguage)
        {
            Program.SwitchCurrentLanguage(selectedLanguage);

            // The program-wide language is switched first so that Localize reads strings in the
            // new language, and InitForm then rebuilds the version text with the new prefix.
            TSLocalizer.Instance.Localize(this, kReaToolTip);
            InitForm();
        }

        #endregion

        #region Code généré par le Concepteur Windows Form

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbxLogoAM = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.btnQuitter = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnContacterSupport = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnLancerLogiciel = new KRea.CommonLibrary.GUI.KReaButton();
            this.lblVersionLogiciel = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblInfoLogiciel = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxLogiciel = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.pbxLogoPelviren = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.ctlLangueRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.ctlTopPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblCredit = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxLogoTS = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lnkSolnerex = new KRea.CommonLibrary.GUI.KReaHyperLink();
            this.lnkPriroNor = new KRea.CommonLibrary.GUI.KReaHyperLink();
            this.lnkAMSheetpiling = new KRea.CommonLibrary.GUI.KReaHyperLink();
            this.ctlFooterPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.ctlMainPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogiciel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPelviren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLangueRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTopPanel)).BeginInit();
            this.ctlTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkSolnerex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkPriroNor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkAMSheetpiling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFooterPanel)).BeginInit();
            this.ctlFooterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMainPanel)).BeginInit();
            this.ctlMainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // pbxLogoAM
            // 
            this.pbxLogoAM.EditValue = global::KRea.Properties.Resources.LogoAM;
            this.pbxLogoAM.Location = new System.Drawing.Point(27, 9);
            this.pbxLogoAM.Name = "pbxLogoAM";
            this.pbxLogoAM.Properties.AllowFocused = false;
            this.pbxLogoAM.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogoAM.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogoAM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxLogoAM.Size = new System.Drawing.Size(170, 86);
            this.pbxLogoAM.TabIndex = 17;
            this.pbxLogoAM.Click += new System.EventHandler(this.pbxLogoAM_Click);
            // 
            // btnQuitter
            // 
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(150, 350);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(150, 40);
            this.btnQuitter.TabIndex = 16;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // btnContacterSupport
            // 
            this.btnContacterSupport.Appearance.Options.UseTextOptions = true;
            this.btnContacterSupport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnContacterSupport.IsLocalized = true;
            this.btnContacterSupport.Location = new System.Drawing.Point(228, 304);
            this.btnContacterSupport.Name = "btnContacterSupport";
            this.btnContacterSupport.Size = new System.Drawing.Size(138, 40);
            this.btnContacterSupport.TabIndex = 15;
            this.btnContacterSupport.Text = "Contacter PriroNor support_";
            this.btnContacterSupport.Click += new System.EventHandler(this.btnContacterSupport_Click);
            // 
            // btnLancerLogiciel
            // 
            this.btnLancerLogiciel.Appearance.Options.UseTextOptions = true;
            this.btnLancerLogiciel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnLancerLogiciel.IsLocalized = true;
            this.btnLancerLogiciel.Location = new System.Drawing.Point(84, 304);
            this.btnLancerLogiciel.Name = "btnLancerLogiciel";
            this.btnLancerLogiciel.Size = new System.Drawing.Size(138, 40);
            this.btnLancerLogiciel.TabIndex = 14;
            this.btnLancerLogiciel.Text = "Lancer PELVIREN_";
            this.btnLancerLogiciel.Click += new System.EventHandler(this.btnLancerLogiciel_Click);
            // 
            // lblVersionLogiciel
            // 
            this.lblVersionLogiciel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVersionLogiciel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(10)))));
            this.lblVersionLogiciel.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblVersionLogiciel.IsLocalized = true;
            this.lblVersionLogiciel.Location = new System.Drawing.Point(171, 18);
            this.lblVersionLogiciel.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblVersionLogiciel.Name = "lblVersionLogiciel";
            this.lblVersionLogiciel.Size = new System.Drawing.Size(50, 13);
            this.lblVersionLogiciel.TabIndex = 11;
            this.lblVersionLogiciel.Text = "Version_";
            // 
            // lblInfoLogiciel
            // 
            this.lblInfoLogiciel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInfoLogiciel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(10)))));
            this.lblInfoLogiciel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInfoLogiciel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfoLogiciel.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblInfoLogiciel.IsLocalized = true;
            this.lblInfoLogiciel.Location = new System.Drawing.Point(5, 400);
            this.lblInfoLogiciel.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblInfoLogiciel.Name = "lblInfoLogiciel";
            this.lblInfoLogiciel.Size = new System.Drawing.Size(440, 13);
            this.lblInfoLogiciel.TabIndex = 10;
            this.lblInfoLogiciel.Text = "Copyright_";
            // 
            // pbxLogiciel
            // 
            this.pbxLogiciel.EditValue = global::KRea.Properties.Resources.SplashScreen_Photo;
            this.pbxLogiciel.Location = new System.Drawing.Point(24, 66);
            this.pbxLogiciel.Margin = new System.Windows.Forms.Padding(0);
            this.pbxLogiciel.Name = "pbxLogiciel";
            this.pbxLogiciel.Properties.AllowFocused = false;
            this.pbxLogiciel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogiciel.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogiciel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.pbxLogiciel.Properties.Padding = new System.Windows.Forms.Padding(-1);
            this.pbxLogiciel.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxLogiciel.Size = new System.Drawing.Size(393, 232);
            this.pbxLogiciel.TabIndex = 9;
            // 
            // pbxLogoPelviren
            // 
            this.pbxLogoPelviren.EditValue = global::KRea.Properties.Resources.LogoPelviRen;
            this.pbxLogoPelviren.Location = new System.Drawing.Point(24, 6);
            this.pbxLogoPelviren.Margin = new System.Windows.Forms.Padding(0);
            this.pbxLogoPelviren.Name = "pbxLogoPelviren";
            this.pbxLogoPelviren.Properties.AllowFocused = false;
            this.pbxLogoPelviren.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogoPelviren.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogoPelviren.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pbxLogoPelviren.Properties.Padding = new System.Windows.Forms.Padding(-1);
            this.pbxLogoPelviren.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxLogoPelviren.Size = new System.Drawing.Size(141, 55);
            this.pbxLogoPelviren.TabIndex = 18;
            // 
            // ctlLangueRadio
            // 
            this.ctlLangueRadio.IsControlLoading = false;
            this.ctlLangueRadio.IsNotifyValueChangedControl = true;
            this.ctlLangueRadio.Location = new System.Drawing.Point(337, 6);
            this.ctlLangueRadio.Name = "ctlLangueRadio";
            this.ctlLangueRadio.Properties.AllowMouseWheel = false;
            this.ctlLangueRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlLangueRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlLangueRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlLangueRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "English_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Français_")});
            this.ctlLangueRadio.SelectedItem = null;
            this.ctlLangueRadio.Size = new System.Drawing.Size(78, 55);
            this.ctlLangueRadio.TabIndex = 19;
            this.ctlLangueRadio.SelectedIndexChanged += new System.EventHandler(this.ctlLangueRadio_SelectedIndexChanged);
            // 
            // ctlTopPanel
            // 
            this.ctlTopPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.ctlTopPanel.Appearance.Options.UseBackColor = true;
            this.ctlTopPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlTopPanel.Controls.Add(this.lblCredit);
            this.ctlTopPanel.Controls.Add(this.ctlLangueRadio);
            this.ctlTopPanel.Controls.Add(this.pbxLogoPelviren);
            this.ctlTopPanel.Controls.Add(this.btnQuitter);
            this.ctlTopPanel.Controls.Add(this.btnContacterSupport);
            this.ctlTopPanel.Controls.Add(this.btnLancerLogiciel);
            this.ctlTopPanel.Controls.Add(this.lblVersionLogiciel);
            this.ctlTopPanel.Controls.Add(this.lblInfoLogiciel);
            this.ctlTopPanel.Controls.Add(this.pbxLogiciel);
            this.ctlTopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTopPanel.Location = new System.Drawing.Point(0, 0);
            this.ctlTopPanel.Name = "ctlTopPanel";
            this.ctlTopPanel.Size = new System.Drawing.Size(450, 415);
            this.ctlTopPanel.TabIndex = 20;
            // 
            // lblCredit
            // 
            this.lblCredit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCredit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(65)))), ((int)(((byte)(10)))));
            this.lblCredit.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCredit.IsLocalized = true;
            this.lblCredit.Location = new System.Drawing.Point(171, 38);
            this.lblCredit.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(89, 13);
            this.lblCredit.TabIndex = 20;
            this.lblCredit.Text = "SOLNEREX 2011";
            // 
            // pbxLogoTS
            // 
            this.pbxLogoTS.EditValue = global::KRea.Properties.Resources.LogoNewSolnerex;
            this.pbxLogoTS.Location = new System.Drawing.Point(252, 9);
            this.pbxLogoTS.Name = "pbxLogoTS";
            this.pbxLogoTS.Properties.AllowFocused = false;
            this.pbxLogoTS.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogoTS.Properties.Appearance.Options.UseBackColor = true;
            this.pbxLogoTS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxLogoTS.Size = new System.Drawing.Size(170, 110);
            this.pbxLogoTS.TabIndex = 22;
            this.pbxLogoTS.Click += new System.EventHandler(this.pbxLogoTS_Click);
            // 
            // lnkSolnerex
            // 
            this.lnkSolnerex.EditValue = "www.geo-engineering.example";
            this.lnkSolnerex.IsLocalized = true;
            this.lnkSolnerex.Location = new System.Drawing.Point(226, 121);
            this.lnkSolnerex.Name = "lnkSolnerex";
            this.lnkSolnerex.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(59)))), ((int)(((byte)(0)))));
            this.lnkSolnerex.Properties.Appearance.Options.UseForeColor = true;
            this.lnkSolnerex.Properties.Appearance.Options.UseTextOptions = true;
            this.lnkSolnerex.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lnkSolnerex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkSolnerex.Size = new System.Drawing.Size(219, 18);
            this.lnkSolnerex.TabIndex = 26;
            // 
            // lnkPriroNor
            // 
            this.lnkPriroNor.EditValue = "www.steel-partner.example";
            this.lnkPriroNor.IsLocalized = true;
            this.lnkPriroNor.Location = new System.Drawing.Point(3, 101);
            this.lnkPriroNor.Name = "lnkPriroNor";
            this.lnkPriroNor.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(59)))), ((int)(((byte)(0)))));
            this.lnkPriroNor.Properties.Appearance.Options.UseForeColor = true;
            this.lnkPriroNor.Properties.Appearance.Options.UseTextOptions = true;
            this.lnkPriroNor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lnkPriroNor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkPriroNor.Size = new System.Drawing.Size(219, 18);
            this.lnkPriroNor.TabIndex = 27;
            // 
            // lnkAMSheetpiling
            // 
            this.lnkAMSheetpiling.EditValue = "www.steel-partner.example/sheetpiling";
            this.lnkAMSheetpiling.IsLocalized = true;
            this.lnkAMSheetpiling.Location = new System.Drawing.Point(2, 121);
            this.lnkAMSheetpiling.Name = "lnkAMSheetpiling";
            this.lnkAMSheetpiling.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(59)))), ((int)(((byte)(0)))));
            this.lnkAMSheetpiling.Properties.Appearance.Options.UseForeColor = true;
            this.lnkAMSheetpiling.Properties.Appearance.Options.UseTextOptions = true;
            this.lnkAMSheetpiling.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lnkAMSheetpiling.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lnkAMSheetpiling.Size = new System.Drawing.Size(219, 18);
            this.lnkAMSheetpiling.TabIndex = 28;
            // 
            // ctlFooterPanel
            // 
            this.ctlFooterPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.ctlFooterPanel.Appearance.Options.UseBackColor = true;
            this.ctlFooterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlFooterPanel.Controls.Add(this.lnkAMSheetpiling);
            this.ctlFooterPanel.Controls.Add(this.lnkPriroNor);
            this.ctlFooterPanel.Controls.Add(this.lnkSolnerex);
            this.ctlFooterPanel.Controls.Add(this.pbxLogoTS);
            this.ctlFooterPanel.Controls.Add(this.pbxLogoAM);
            this.ctlFooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctlFooterPanel.Location = new System.Drawing.Point(0, 415);
            this.ctlFooterPanel.Name = "ctlFooterPanel";
            this.ctlFooterPanel.Size = new System.Drawing.Size(450, 156);
            this.ctlFooterPanel.TabIndex = 29;
            // 
            // ctlMainPanel
            // 
            this.ctlMainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlMainPanel.Controls.Add(this.ctlTopPanel);
            this.ctlMainPanel.Controls.Add(this.ctlFooterPanel);
            this.ctlMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlMainPanel.Location = new System.Drawing.Point(0, 0);
            this.ctlMainPanel.Name = "ctlMainPanel";
            this.ctlMainPanel.Size = new System.Drawing.Size(450, 571);
            this.ctlMainPanel.TabIndex = 21;
            // 
            // SplashScreenPelviRenForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 571);
            this.ControlBox = false;
            this.Controls.Add(this.ctlMainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SplashScreenPelviRenForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoAM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogiciel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPelviren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLangueRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTopPanel)).EndInit();
            this.ctlTopPanel.ResumeLayout(false);
            this.ctlTopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkSolnerex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkPriroNor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lnkAMSheetpiling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlFooterPanel)).EndInit();
            this.ctlFooterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlMainPanel)).EndInit();
            this.ctlMainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
