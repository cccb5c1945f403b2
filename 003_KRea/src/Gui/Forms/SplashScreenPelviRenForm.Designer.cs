namespace KRea.Gui.Forms;

partial class SplashScreenPelviRenForm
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreenPelviRenForm));
        this.pbxLogoAM = new KRea.Gui.Common.Controls.KReaPictureEdit();
        this.btnQuitter = new KRea.Gui.Common.Controls.KReaButton();
        this.btnContacterSupport = new KRea.Gui.Common.Controls.KReaButton();
        this.btnLancerLogiciel = new KRea.Gui.Common.Controls.KReaButton();
        this.lblVersionLogiciel = new KRea.Gui.Common.Controls.KReaLabel();
        this.lblInfoLogiciel = new KRea.Gui.Common.Controls.KReaLabel();
        this.pbxLogiciel = new KRea.Gui.Common.Controls.KReaPictureEdit();
        this.pbxLogoPelviren = new KRea.Gui.Common.Controls.KReaPictureEdit();
        this.ctlLangueRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
        this.ctlTopPanel = new KRea.Gui.Common.Controls.KReaPanel();
        this.lblCredit = new KRea.Gui.Common.Controls.KReaLabel();
        this.pbxLogoTS = new KRea.Gui.Common.Controls.KReaPictureEdit();
        this.lnkSolnerex = new KRea.Gui.Common.Controls.KReaHyperLink();
        this.lnkAMSheetpiling = new KRea.Gui.Common.Controls.KReaHyperLink();
        this.ctlFooterPanel = new KRea.Gui.Common.Controls.KReaPanel();
        this.ctlMainPanel = new KRea.Gui.Common.Controls.KReaPanel();
        ((System.ComponentModel.ISupportInitialize)(this.pbxLogoAM.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxLogiciel.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPelviren.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlLangueRadio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlTopPanel)).BeginInit();
        this.ctlTopPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxLogoTS.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lnkSolnerex.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lnkAMSheetpiling.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlFooterPanel)).BeginInit();
        this.ctlFooterPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ctlMainPanel)).BeginInit();
        this.ctlMainPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // kReaToolTip
        // 
        this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
        this.kReaToolTip.Appearance.Options.UseBackColor = true;
        // 
        // pbxLogoAM
        // 
        this.pbxLogoAM.EditValue = KRea.Properties.Resources.LogoAM;
        this.pbxLogoAM.Location = new System.Drawing.Point(24, 9);
        this.pbxLogoAM.Name = "pbxLogoAM";
        this.pbxLogoAM.Properties.AllowFocused = false;
        this.pbxLogoAM.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.pbxLogoAM.Properties.Appearance.Options.UseBackColor = true;
        this.pbxLogoAM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pbxLogoAM.Size = new System.Drawing.Size(194, 106);
        this.pbxLogoAM.TabIndex = 17;
        this.pbxLogoAM.Click += new System.EventHandler(this.pbxLogoAM_Click);
        // 
        // btnQuitter
        // 
        this.btnQuitter.IsLocalized = true;
        this.btnQuitter.Location = new System.Drawing.Point(150, 368);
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
        this.btnContacterSupport.Location = new System.Drawing.Point(239, 312);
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
        this.btnLancerLogiciel.Location = new System.Drawing.Point(78, 312);
        this.btnLancerLogiciel.Name = "btnLancerLogiciel";
        this.btnLancerLogiciel.Size = new System.Drawing.Size(138, 40);
        this.btnLancerLogiciel.TabIndex = 14;
        this.btnLancerLogiciel.Text = "Lancer PELVIREN_";
        this.btnLancerLogiciel.Click += new System.EventHandler(this.btnLancerLogiciel_Click);
        // 
        // lblVersionLogiciel
        // 
        this.lblVersionLogiciel.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 65, 10);
        this.lblVersionLogiciel.Appearance.Options.UseForeColor = true;
        this.lblVersionLogiciel.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
        this.lblVersionLogiciel.IsLocalized = true;
        this.lblVersionLogiciel.IsPerSystemUnitData = false;
        this.lblVersionLogiciel.Location = new System.Drawing.Point(171, 18);
        this.lblVersionLogiciel.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
        this.lblVersionLogiciel.Name = "lblVersionLogiciel";
        this.lblVersionLogiciel.Size = new System.Drawing.Size(52, 16);
        this.lblVersionLogiciel.TabIndex = 11;
        this.lblVersionLogiciel.Text = "Version_";
        // 
        // lblInfoLogiciel
        // 
        this.lblInfoLogiciel.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 65, 10);
        this.lblInfoLogiciel.Appearance.Options.UseForeColor = true;
        this.lblInfoLogiciel.Appearance.Options.UseTextOptions = true;
        this.lblInfoLogiciel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblInfoLogiciel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblInfoLogiciel.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
        this.lblInfoLogiciel.IsLocalized = true;
        this.lblInfoLogiciel.IsPerSystemUnitData = false;
        this.lblInfoLogiciel.Location = new System.Drawing.Point(12, 419);
        this.lblInfoLogiciel.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
        this.lblInfoLogiciel.Name = "lblInfoLogiciel";
        this.lblInfoLogiciel.Size = new System.Drawing.Size(440, 16);
        this.lblInfoLogiciel.TabIndex = 10;
        this.lblInfoLogiciel.Text = "Copyright_";
        // 
        // pbxLogiciel
        // 
        this.pbxLogiciel.EditValue = KRea.Properties.Resources.SplashScreen_Photo;
        this.pbxLogiciel.Location = new System.Drawing.Point(24, 66);
        this.pbxLogiciel.Margin = new System.Windows.Forms.Padding(0);
        this.pbxLogiciel.Name = "pbxLogiciel";
        this.pbxLogiciel.Properties.AllowFocused = false;
        this.pbxLogiciel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.pbxLogiciel.Properties.Appearance.Options.UseBackColor = true;
        this.pbxLogiciel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
        this.pbxLogiciel.Properties.Padding = new System.Windows.Forms.Padding(-1);
        this.pbxLogiciel.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.pbxLogiciel.Size = new System.Drawing.Size(421, 232);
        this.pbxLogiciel.TabIndex = 9;
        // 
        // pbxLogoPelviren
        // 
        this.pbxLogoPelviren.EditValue = KRea.Properties.Resources.LogoPelviRen;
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
        this.ctlLangueRadio.Size = new System.Drawing.Size(120, 55);
        this.ctlLangueRadio.TabIndex = 19;
        this.ctlLangueRadio.SelectedIndexChanged += new System.EventHandler(this.ctlLangueRadio_SelectedIndexChanged);
        // 
        // ctlTopPanel
        // 
        this.ctlTopPanel.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 247, 243);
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
        this.ctlTopPanel.Size = new System.Drawing.Size(469, 485);
        this.ctlTopPanel.TabIndex = 20;
        // 
        // lblCredit
        // 
        this.lblCredit.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 65, 10);
        this.lblCredit.Appearance.Options.UseForeColor = true;
        this.lblCredit.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
        this.lblCredit.IsLocalized = true;
        this.lblCredit.IsPerSystemUnitData = false;
        this.lblCredit.Location = new System.Drawing.Point(171, 38);
        this.lblCredit.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
        this.lblCredit.Name = "lblCredit";
        this.lblCredit.Size = new System.Drawing.Size(101, 16);
        this.lblCredit.TabIndex = 20;
        this.lblCredit.Text = "SOLNEREX 2011";
        // 
        // pbxLogoTS
        // 
        this.pbxLogoTS.EditValue = KRea.Properties.Resources.LogoNewSolnerex;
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
        this.lnkSolnerex.EditValue = "www.maker.example";
        this.lnkSolnerex.IsLocalized = true;
        this.lnkSolnerex.Location = new System.Drawing.Point(226, 121);
        this.lnkSolnerex.Name = "lnkSolnerex";
        this.lnkSolnerex.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 59, 0);
        this.lnkSolnerex.Properties.Appearance.Options.UseForeColor = true;
        this.lnkSolnerex.Properties.Appearance.Options.UseTextOptions = true;
        this.lnkSolnerex.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lnkSolnerex.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.lnkSolnerex.Size = new System.Drawing.Size(219, 20);
        this.lnkSolnerex.TabIndex = 26;
        // 
        // lnkAMSheetpiling
        // 
        this.lnkAMSheetpiling.EditValue = "partner.example";
        this.lnkAMSheetpiling.IsLocalized = true;
        this.lnkAMSheetpiling.Location = new System.Drawing.Point(2, 121);
        this.lnkAMSheetpiling.Name = "lnkAMSheetpiling";
        this.lnkAMSheetpiling.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 59, 0);
        this.lnkAMSheetpiling.Properties.Appearance.Options.UseForeColor = true;
        this.lnkAMSheetpiling.Properties.Appearance.Options.UseTextOptions = true;
        this.lnkAMSheetpiling.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lnkAMSheetpiling.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.lnkAMSheetpiling.Size = new System.Drawing.Size(219, 20);
        this.lnkAMSheetpiling.TabIndex = 28;
        this.lnkAMSheetpiling.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.lnkAMSheetpiling_OpenLink);
        // 
        // ctlFooterPanel
        // 
        this.ctlFooterPanel.Appearance.BackColor = System.Drawing.Color.White;
        this.ctlFooterPanel.Appearance.Options.UseBackColor = true;
        this.ctlFooterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ctlFooterPanel.Controls.Add(this.lnkAMSheetpiling);
        this.ctlFooterPanel.Controls.Add(this.lnkSolnerex);
        this.ctlFooterPanel.Controls.Add(this.pbxLogoTS);
        this.ctlFooterPanel.Controls.Add(this.pbxLogoAM);
        this.ctlFooterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.ctlFooterPanel.Location = new System.Drawing.Point(0, 485);
        this.ctlFooterPanel.Name = "ctlFooterPanel";
        this.ctlFooterPanel.Size = new System.Drawing.Size(469, 156);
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
        this.ctlMainPanel.Size = new System.Drawing.Size(469, 641);
        this.ctlMainPanel.TabIndex = 21;
        // 
        // SplashScreenPelviRenForm
        // 
        this.Appearance.BackColor = System.Drawing.SystemColors.Window;
        this.Appearance.Options.UseBackColor = true;
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(469, 641);
        this.ControlBox = false;
        this.Controls.Add(this.ctlMainPanel);
        this.Font = new System.Drawing.Font("Arial", 9.75F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SplashScreenPelviRenForm.IconOptions.Icon")));
        this.Name = "SplashScreenPelviRenForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "";
        this.Shown += new System.EventHandler(this.SplashScreenPelviRenForm_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.pbxLogoAM.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxLogiciel.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxLogoPelviren.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlLangueRadio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlTopPanel)).EndInit();
        this.ctlTopPanel.ResumeLayout(false);
        this.ctlTopPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbxLogoTS.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lnkSolnerex.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lnkAMSheetpiling.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlFooterPanel)).EndInit();
        this.ctlFooterPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ctlMainPanel)).EndInit();
        this.ctlMainPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    private KRea.Gui.Common.Controls.KReaPictureEdit pbxLogoAM;
    private KRea.Gui.Common.Controls.KReaButton btnQuitter;
    private KRea.Gui.Common.Controls.KReaButton btnContacterSupport;
    private KRea.Gui.Common.Controls.KReaButton btnLancerLogiciel;
    private KRea.Gui.Common.Controls.KReaLabel lblVersionLogiciel;
    private KRea.Gui.Common.Controls.KReaLabel lblInfoLogiciel;
    private KRea.Gui.Common.Controls.KReaPictureEdit pbxLogiciel;
    private KRea.Gui.Common.Controls.KReaPictureEdit pbxLogoPelviren;
    private KRea.Gui.Common.Controls.KReaRadioButton ctlLangueRadio;
    private KRea.Gui.Common.Controls.KReaPanel ctlTopPanel;
    private KRea.Gui.Common.Controls.KReaPictureEdit pbxLogoTS;
    private KRea.Gui.Common.Controls.KReaLabel lblCredit;
    private KRea.Gui.Common.Controls.KReaHyperLink lnkSolnerex;
    private KRea.Gui.Common.Controls.KReaHyperLink lnkAMSheetpiling;
    private KRea.Gui.Common.Controls.KReaPanel ctlFooterPanel;
    private KRea.Gui.Common.Controls.KReaPanel ctlMainPanel;
}
