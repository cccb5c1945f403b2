/*
 * Builds and runs the About dialog. InitializeComponent lays out the logos, the version and credit
 * labels, two thin picture boxes used as colored separators, and seven one-row tables. Each table
 * joins a credit sentence with an optional "ici" link and a short punctuation label. On Load, the
 * version label gets the localized prefix plus the executing assembly's version, and the skin
 * color is applied to both separators. The buttons close the dialog or start msinfo32, and each
 * link handler opens a license page through GuiHelper.ShellExecute.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KRea.CommonLibrary;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Forms;

/// <summary>
/// Représente le formulaire de la boîte de dialogue A propos du logiciel
/// </summary>
public class AProposKReaForm : DialogForm
{
    private KReaButton btnInfoSysteme;
    private KReaButton btnOk;
    private KReaLabel lblAPropos;
    private KReaLabel lblVersion;
    private KReaPictureEdit pbxSociete;
	private KReaPictureEdit pbxLogiciel;
	private KReaLabel lblCopyright;
    private KReaLabel lblCredit;
    private KReaPanel ctlMainPanel;
    /// <summary>
    /// These two boxes are two pixels high and serve as horizontal rules; setThemeColor is the only
    /// code here that recolors them after layout.
    /// </summary>
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
	private LinkLabel linkLabelCECILL;
	private LinkLabel linkLabelMUMPS;
	private TableLayoutPanel tableLayoutPanel1;
	private KReaLabel lblCredit3d1;
	private TableLayoutPanel tableLayoutPanel2;
	private KReaLabel kReaLabel3;
	private KReaLabel lblCredit3d3;
	private KReaLabel kReaLabel2;
	private TableLayoutPanel tableLayoutPanel3;
	private KReaLabel kReaLabel4;
	private KReaLabel lblCrredit3d2;
	private TableLayoutPanel tableLayoutPanel4;
	private KReaLabel lblCredit3d4;
	private KReaLabel kReaLabel5;
	private TableLayoutPanel tableLayoutPanel5;
	private KReaLabel kReaLabel1;
	private LinkLabel linkLabelAPACHE;
	private KReaLabel lblCredit3d5;
	private TableLayoutPanel tableLayoutPanel6;
	private KReaLabel kReaLabel6;
	private LinkLabel linkLabelBSD;
	private KReaLabel lblCredit3d6;
	private TableLayoutPanel tableLayoutPanel7;
	private KReaLabel lblCredit3d7;
	private KReaLabel kReaLabel8;
	private IContainer components = null;

	public AProposKReaForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Only the two separators change color; every other control keeps the colors set in
	/// InitializeComponent.
	/// </summary>
	public void setThemeColor(Color color)
	{
		pictureBox1.BackColor = color;
		pictureBox2.BackColor = color;
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnInfoSysteme_Click(object sender, EventArgs e)
	{
		GuiHelper.ShellExecute("msinfo32");
	}

	private void AProposKReaForm_Load(object sender, EventArgs e)
	{
		// The assembly version is rendered as Major.Minor.Build.Revision after the localized
		// prefix and a space.
		lblVersion.Text = $"{Project.Localizer["AProposKReaForm.Control.lblVersion", LocalizedGroup.Control]} {Assembly.GetExecutingAssembly().GetName().Version}";

		// Builds a new font from the label's current font with Regular style, dropping any bold or
		// italic it carried.
		lblAPropos.Font = new Font(lblAPropos.Font, FontStyle.Regular);

		// Runs in Load, after InitializeComponent, so the separator boxes already exist when they
		// are recolored.
		CustomizeAProposKReaForm(Customizer.Instance);
	}

	public void CustomizeAProposKReaForm(Customizer customizer)
	{
		// The color comes from a static Customizer call rather than from the customizer argument.
		setThemeColor(Customizer.GetSkinColorFromProgramName());
    }

    /// <summary>
    /// Wired to linkLabelCECILL in InitializeComponent; it marks that link visited after opening
    /// the page.
    /// </summary>
    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
		GuiHelper.ShellExecute("https://mumps-solver.org/index.php?page=dwnld");
		linkLabelCECILL.LinkVisited = true;
    }

    /// <summary>
    /// Wired to linkLabelMUMPS in InitializeComponent.
    /// </summary>
    private void linkLabelMUMPS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
		GuiHelper.ShellExecute("https://cecill.info/licences/Licence_CeCILL-C_V1-en.html");
		linkLabelMUMPS.LinkVisited=true ;
    }

	private void linkLabelAPACHE_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
        GuiHelper.ShellExecute("https://www.apache.org/licenses/LICENSE-2.0.html");
        linkLabelAPACHE.LinkVisited = true;
    }

	private void linkLabelBSD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
        GuiHelper.ShellExecute("https://opensource.org/license/bsd-3-clause");
        linkLabelBSD.LinkVisited = true;
    }

	protected override void Dispose(bool disposing)
	{
		// The container is disposed only on an explicit Dispose; base.Dispose runs in both cases.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Initialization and layout are suspended before properties are set, then resumed in matching
	/// order at the end, so that sizing happens once.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(AProposKReaForm));
		pbxSociete = new KReaPictureEdit();
		pbxLogiciel = new KReaPictureEdit();
		btnInfoSysteme = new KReaButton();
		btnOk = new KReaButton();
		lblCopyright = new KReaLabel();
		lblCredit = new KReaLabel();
		lblAPropos = new KReaLabel();
		lblVersion = new KReaLabel();
		ctlMainPanel = new KReaPanel();
		tableLayoutPanel7 = new TableLayoutPanel();
		lblCredit3d7 = new KReaLabel();
		kReaLabel8 = new KReaLabel();
		tableLayoutPanel6 = new TableLayoutPanel();
		kReaLabel6 = new KReaLabel();
		linkLabelBSD = new LinkLabel();
		lblCredit3d6 = new KReaLabel();
		tableLayoutPanel5 = new TableLayoutPanel();
		kReaLabel1 = new KReaLabel();
		linkLabelAPACHE = new LinkLabel();
		lblCredit3d5 = new KReaLabel();
		tableLayoutPanel4 = new TableLayoutPanel();
		lblCredit3d4 = new KReaLabel();
		kReaLabel5 = new KReaLabel();
		tableLayoutPanel3 = new TableLayoutPanel();
		kReaLabel4 = new KReaLabel();
		lblCrredit3d2 = new KReaLabel();
		tableLayoutPanel2 = new TableLayoutPanel();
		kReaLabel3 = new KReaLabel();
		lblCredit3d3 = new KReaLabel();
		linkLabelMUMPS = new LinkLabel();
		tableLayoutPanel1 = new TableLayoutPanel();
		kReaLabel2 = new KReaLabel();
		linkLabelCECILL = new LinkLabel();
		lblCredit3d1 = new KReaLabel();
		pictureBox2 = new PictureBox();
		pictureBox1 = new PictureBox();
		((ISupportInitialize)pbxSociete.Properties).BeginInit();
		((ISupportInitialize)pbxLogiciel.Properties).BeginInit();
		((ISupportInitialize)ctlMainPanel).BeginInit();
		ctlMainPanel.SuspendLayout();
		tableLayoutPanel7.SuspendLayout();
		tableLayoutPanel6.SuspendLayout();
		tableLayoutPanel5.SuspendLayout();
		tableLayoutPanel4.SuspendLayout();
		tableLayoutPanel3.SuspendLayout();
		tableLayoutPanel2.SuspendLayout();
		tableLayoutPanel1.SuspendLayout();
		((ISupportInitialize)pictureBox2).BeginInit();
		((ISupportInitialize)pictureBox1).BeginInit();
		SuspendLayout();
		// 
		// kReaToolTip
		// 
		kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
		kReaToolTip.Appearance.Options.UseBackColor = true;
		// 
		// pbxSociete
		// 
		pbxSociete.EditValue = Resources.LogoNewSolnerex;
		pbxSociete.Location = new Point(35, 430);
		pbxSociete.Margin = new Padding(4);
		pbxSociete.Name = "pbxSociete";
		pbxSociete.Properties.Appearance.BackColor = Color.Transparent;
		pbxSociete.Properties.Appearance.Options.UseBackColor = true;
		pbxSociete.Properties.BorderStyle = BorderStyles.NoBorder;
		pbxSociete.Properties.SizeMode = PictureSizeMode.Stretch;
		pbxSociete.Size = new Size(122, 80);
		pbxSociete.TabIndex = 9;
		// 
		// pbxLogiciel
		// 
		pbxLogiciel.EditValue = Resources.Logo_KRea_v5;
		pbxLogiciel.Location = new Point(13, 6);
		pbxLogiciel.Margin = new Padding(4);
		pbxLogiciel.Name = "pbxLogiciel";
		pbxLogiciel.Properties.Appearance.BackColor = Color.Transparent;
		pbxLogiciel.Properties.Appearance.Options.UseBackColor = true;
		pbxLogiciel.Properties.BorderStyle = BorderStyles.NoBorder;
		pbxLogiciel.Properties.SizeMode = PictureSizeMode.Squeeze;
		pbxLogiciel.Size = new Size(144, 49);
		pbxLogiciel.TabIndex = 8;
		// 
		// btnInfoSysteme
		// 
		btnInfoSysteme.IsLocalized = true;
		btnInfoSysteme.Location = new Point(503, 505);
		btnInfoSysteme.Margin = new Padding(4);
		btnInfoSysteme.Name = "btnInfoSysteme";
		btnInfoSysteme.SharedLocalizedString = null;
		btnInfoSysteme.Size = new Size(128, 28);
		btnInfoSysteme.TabIndex = 5;
		btnInfoSysteme.Text = "Infos système..._";
		btnInfoSysteme.Click += btnInfoSysteme_Click;
		// 
		// btnOk
		// 
		btnOk.IsLocalized = true;
		btnOk.Location = new Point(636, 506);
		btnOk.Margin = new Padding(4);
		btnOk.Name = "btnOk";
		btnOk.SharedLocalizedString = null;
		btnOk.Size = new Size(128, 28);
		btnOk.TabIndex = 4;
		btnOk.Text = "OK_";
		btnOk.Click += btnOk_Click;
		// 
		// lblCopyright
		// 
		lblCopyright.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		lblCopyright.Appearance.ForeColor = Color.Black;
		lblCopyright.Appearance.Options.UseForeColor = true;
		lblCopyright.AutoSizeMode = LabelAutoSizeMode.Vertical;
		lblCopyright.DataTypeName = EnumDataType.None;
		lblCopyright.IsLocalized = true;
		lblCopyright.IsPerSystemUnitData = false;
		lblCopyright.Location = new Point(14, 163);
		lblCopyright.Margin = new Padding(4);
		lblCopyright.MessageType = EnumMessageType.SimpleMessage;
		lblCopyright.Name = "lblCopyright";
		lblCopyright.SharedLocalizedString = null;
		lblCopyright.Size = new Size(765, 16);
		lblCopyright.TabIndex = 3;
		lblCopyright.Text = "Ce logiciel est protégé par les lois du copyright. Il a été déposé par SOLNEREX à l'APP sous le numéro IDDN._";
		// 
		// lblCredit
		// 
		lblCredit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		lblCredit.Appearance.ForeColor = Color.Black;
		lblCredit.Appearance.Options.UseForeColor = true;
		lblCredit.AutoSizeMode = LabelAutoSizeMode.Vertical;
		lblCredit.BorderStyle = BorderStyles.NoBorder;
		lblCredit.DataTypeName = EnumDataType.None;
		lblCredit.IsLocalized = true;
		lblCredit.IsPerSystemUnitData = false;
		lblCredit.Location = new Point(14, 139);
		lblCredit.Margin = new Padding(4);
		lblCredit.MessageType = EnumMessageType.SimpleMessage;
		lblCredit.Name = "lblCredit";
		lblCredit.SharedLocalizedString = null;
		lblCredit.Size = new Size(765, 16);
		lblCredit.TabIndex = 10;
		lblCredit.Text = "Le moteur de calcul et l'interface graphique a été développée par SOLNEREX_";
		// 
		// lblAPropos
		// 
		lblAPropos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		lblAPropos.Appearance.ForeColor = Color.FromArgb(52, 67, 108);
		lblAPropos.Appearance.Options.UseFont = true;
		lblAPropos.Appearance.Options.UseForeColor = true;
		lblAPropos.AutoSizeMode = LabelAutoSizeMode.Vertical;
		lblAPropos.DataTypeName = EnumDataType.None;
		lblAPropos.IsLocalized = true;
		lblAPropos.IsPerSystemUnitData = false;
		lblAPropos.Location = new Point(14, 71);
		lblAPropos.Margin = new Padding(4);
		lblAPropos.MessageType = EnumMessageType.InfoMessage;
		lblAPropos.Name = "lblAPropos";
		lblAPropos.SharedLocalizedString = null;
		lblAPropos.Size = new Size(765, 16);
		lblAPropos.TabIndex = 2;
		lblAPropos.Text = "est un logiciel de calcul d'écrans de soutènement par la méthode \"des coefficients de réaction\"._";
		// 
		// lblVersion
		// 
		lblVersion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		lblVersion.Appearance.ForeColor = Color.Black;
		lblVersion.Appearance.Options.UseForeColor = true;
		lblVersion.Appearance.Options.UseTextOptions = true;
		lblVersion.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		lblVersion.AutoSizeMode = LabelAutoSizeMode.None;
		lblVersion.DataTypeName = EnumDataType.None;
		lblVersion.IsLocalized = true;
		lblVersion.IsPerSystemUnitData = false;
		lblVersion.Location = new Point(591, 7);
		lblVersion.Margin = new Padding(4);
		lblVersion.MessageType = EnumMessageType.SimpleMessage;
		lblVersion.Name = "lblVersion";
		lblVersion.SharedLocalizedString = null;
		lblVersion.Size = new Size(188, 16);
		lblVersion.TabIndex = 1;
		lblVersion.Text = "Version_";
		// 
		// ctlMainPanel
		// 
		ctlMainPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		ctlMainPanel.Appearance.BackColor = Color.White;
		ctlMainPanel.Appearance.Options.UseBackColor = true;
		ctlMainPanel.BorderStyle = BorderStyles.Simple;
		ctlMainPanel.Controls.Add(tableLayoutPanel7);
		ctlMainPanel.Controls.Add(tableLayoutPanel6);
		ctlMainPanel.Controls.Add(tableLayoutPanel5);
		ctlMainPanel.Controls.Add(tableLayoutPanel4);
		ctlMainPanel.Controls.Add(tableLayoutPanel3);
		ctlMainPanel.Controls.Add(tableLayoutPanel2);
		ctlMainPanel.Controls.Add(tableLayoutPanel1);
		ctlMainPanel.Controls.Add(pictureBox2);
		ctlMainPanel.Controls.Add(pictureBox1);
		ctlMainPanel.Controls.Add(pbxSociete);
		ctlMainPanel.Controls.Add(pbxLogiciel);
		ctlMainPanel.Controls.Add(lblVersion);
		ctlMainPanel.Controls.Add(btnInfoSysteme);
		ctlMainPanel.Controls.Add(lblAPropos);
		ctlMainPanel.Controls.Add(btnOk);
		ctlMainPanel.Controls.Add(lblCredit);
		ctlMainPanel.Controls.Add(lblCopyright);
		ctlMainPanel.Location = new Point(14, 15);
		ctlMainPanel.LookAndFeel.UseDefaultLookAndFeel = false;
		ctlMainPanel.LookAndFeel.UseWindowsXPTheme = true;
		ctlMainPanel.Margin = new Padding(4);
		ctlMainPanel.Name = "ctlMainPanel";
		ctlMainPanel.Size = new Size(789, 544);
		ctlMainPanel.TabIndex = 1;
		// 
		// tableLayoutPanel7
		// 
		tableLayoutPanel7.AutoSize = true;
		tableLayoutPanel7.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel7.ColumnCount = 2;
		tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		tableLayoutPanel7.Controls.Add(lblCredit3d7, 0, 0);
		tableLayoutPanel7.Controls.Add(kReaLabel8, 1, 0);
		tableLayoutPanel7.Location = new Point(17, 380);
		tableLayoutPanel7.Name = "tableLayoutPanel7";
		tableLayoutPanel7.RowCount = 1;
		tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		tableLayoutPanel7.Size = new Size(285, 22);
		tableLayoutPanel7.TabIndex = 22;
		// 
		// lblCredit3d7
		// 
		lblCredit3d7.Appearance.ForeColor = Color.Black;
		lblCredit3d7.Appearance.Options.UseForeColor = true;
		lblCredit3d7.DataTypeName = EnumDataType.None;
		lblCredit3d7.IsLocalized = true;
		lblCredit3d7.IsPerSystemUnitData = false;
		lblCredit3d7.Location = new Point(3, 3);
		lblCredit3d7.MessageType = EnumMessageType.SimpleMessage;
		lblCredit3d7.Name = "lblCredit3d7";
		lblCredit3d7.SharedLocalizedString = null;
		lblCredit3d7.Size = new Size(269, 16);
		lblCredit3d7.TabIndex = 0;
		lblCredit3d7.Text = "est également employé dans le code de calcul";
		// 
		// kReaLabel8
		// 
		kReaLabel8.Appearance.ForeColor = Color.Black;
		kReaLabel8.Appearance.Options.UseForeColor = true;
		kReaLabel8.DataTypeName = EnumDataType.None;
		kReaLabel8.IsLocalized = false;
		kReaLabel8.IsPerSystemUnitData = false;
		kReaLabel8.Location = new Point(278, 3);
		kReaLabel8.MessageType = EnumMessageType.SimpleMessage;
		kReaLabel8.Name = "kReaLabel8";
		kReaLabel8.SharedLocalizedString = null;
		kReaLabel8.Size = new Size(4, 16);
		kReaLabel8.TabIndex = 16;
		kReaLabel8.Text = ".";
		// 
		// tableLayoutPanel6
		// 
		tableLayoutPanel6.AutoSize = true;
		tableLayoutPanel6.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel6.ColumnCount = 3;
		tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel6.Controls.Add(kReaLabel6, 2, 0);
		tableLayoutPanel6.Controls.Add(linkLabelBSD, 1, 0);
		tableLayoutPanel6.Controls.Add(lblCredit3d6, 0, 0);
		tableLayoutPanel6.Location = new Point(17, 353);
		tableLayoutPanel6.Name = "tableLayoutPanel6";
		tableLayoutPanel6.RowCount = 1;
		tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		tableLayoutPanel6.Size = new Size(567, 22);
		tableLayoutPanel6.TabIndex = 21;
		// 
		// kReaLabel6
		// 
		kReaLabel6.Appearance.ForeColor = Color.Black;
		kReaLabel6.Appearance.Options.UseForeColor = true;
		kReaLabel6.DataTypeName = EnumDataType.None;
		kReaLabel6.IsLocalized = false;
		kReaLabel6.IsPerSystemUnitData = false;
		kReaLabel6.Location = new Point(556, 3);
		kReaLabel6.MessageType = EnumMessageType.SimpleMessage;
		kReaLabel6.Name = "kReaLabel6";
		kReaLabel6.SharedLocalizedString = null;
		kReaLabel6.Size = new Size(8, 16);
		kReaLabel6.TabIndex = 16;
		kReaLabel6.Text = "),";
		// 
		// linkLabelBSD
		// 
		linkLabelBSD.AutoSize = true;
		linkLabelBSD.Location = new Point(537, 3);
		linkLabelBSD.Margin = new Padding(0, 3, 0, 3);
		linkLabelBSD.Name = "linkLabelBSD";
		linkLabelBSD.Size = new Size(16, 13);
		linkLabelBSD.TabIndex = 14;
		linkLabelBSD.TabStop = true;
		linkLabelBSD.Text = "ici";
		linkLabelBSD.LinkClicked += linkLabelBSD_LinkClicked;
		// 
		// lblCredit3d6
		// 
		lblCredit3d6.Appearance.ForeColor = Color.Black;
		lblCredit3d6.Appearance.Options.UseForeColor = true;
		lblCredit3d6.DataTypeName = EnumDataType.None;
		lblCredit3d6.IsLocalized = true;
		lblCredit3d6.IsPerSystemUnitData = false;
		lblCredit3d6.Location = new Point(3, 3);
		lblCredit3d6.MessageType = EnumMessageType.SimpleMessage;
		lblCredit3d6.Name = "lblCredit3d6";
		lblCredit3d6.SharedLocalizedString = null;
		lblCredit3d6.Size = new Size(531, 16);
		lblCredit3d6.TabIndex = 0;
		lblCredit3d6.Text = "La librairie dynamique Openblas, distribuée sous licence \"3-clause BSD license\" (disponible";
		// 
		// tableLayoutPanel5
		// 
		tableLayoutPanel5.AutoSize = true;
		tableLayoutPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel5.ColumnCount = 3;
		tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel5.Controls.Add(kReaLabel1, 2, 0);
		tableLayoutPanel5.Controls.Add(linkLabelAPACHE, 1, 0);
		tableLayoutPanel5.Controls.Add(lblCredit3d5, 0, 0);
		tableLayoutPanel5.Location = new Point(15, 318);
		tableLayoutPanel5.Name = "tableLayoutPanel5";
		tableLayoutPanel5.RowCount = 1;
		tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		tableLayoutPanel5.Size = new Size(714, 22);
		tableLayoutPanel5.TabIndex = 20;
		// 
		// kReaLabel1
		// 
		kReaLabel1.Appearance.ForeColor = Color.Black;
		kReaLabel1.Appearance.Options.UseForeColor = true;
		kReaLabel1.DataTypeName = EnumDataType.None;
		kReaLabel1.IsLocalized = false;
		kReaLabel1.IsPerSystemUnitData = false;
		kReaLabel1.Location = new Point(703, 3);
		kReaLabel1.MessageType = EnumMessageType.SimpleMessage;
		kReaLabel1.Name = "kReaLabel1";
		kReaLabel1.SharedLocalizedString = null;
		kReaLabel1.Size = new Size(8, 16);
		kReaLabel1.TabIndex = 16;
		kReaLabel1.Text = "),";
		// 
		// linkLabelAPACHE
		// 
		linkLabelAPACHE.AutoSize = true;
		linkLabelAPACHE.Location = new Point(684, 3);
		linkLabelAPACHE.Margin = new Padding(0, 3, 0, 3);
		linkLabelAPACHE.Name = "linkLabelAPACHE";
		linkLabelAPACHE.Size = new Size(16, 13);
		linkLabelAPACHE.TabIndex = 14;
		linkLabelAPACHE.TabStop = true;
		linkLabelAPACHE.Text = "ici";
		linkLabelAPACHE.LinkClicked += linkLabelAPACHE_LinkClicked;
		// 
		// lblCredit3d5
		// 
		lblCredit3d5.Appearance.ForeColor = Color.Black;
		lblCredit3d5.Appearance.Options.UseForeColor = true;
		lblCredit3d5.DataTypeName = EnumDataType.None;
		lblCredit3d5.IsLocalized = true;
		lblCredit3d5.IsPerSystemUnitData = false;
		lblCredit3d5.Location = new Point(3, 3);
		lblCredit3d5.MessageType = EnumMessageType.SimpleMessage;
		lblCredit3d5.Name = "lblCredit3d5";
		lblCredit3d5.SharedLocalizedString = null;
		lblCredit3d5.Size = new Size(678, 16);
		lblCredit3d5.TabIndex = 0;
		lblCredit3d5.Text = "Le solveur MUMPS utilise d'autres librairies: SCOTCH (licence CECILL-C) et METIS (licence APACHE 2.0, disponible";
		// 
		// tableLayoutPanel4
		// 
		tableLayoutPanel4.AutoSize = true;
		tableLayoutPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel4.ColumnCount = 2;
		tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		tableLayoutPanel4.Controls.Add(lblCredit3d4, 0, 0);
		tableLayoutPanel4.Controls.Add(kReaLabel5, 1, 0);
		tableLayoutPanel4.Location = new Point(14, 284);
		tableLayoutPanel4.Name = "tableLayoutPanel4";
		tableLayoutPanel4.RowCount = 1;
		tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		tableLayoutPanel4.Size = new Size(360, 22);
		tableLayoutPanel4.TabIndex = 19;
		// 
		// lblCredit3d4
		// 
		lblCredit3d4.Appearance.ForeColor = Color.Black;
		lblCredit3d4.Appearance.Options.UseForeColor = true;
		lblCredit3d4.DataTypeName = EnumDataType.None;
		lblCredit3d4.IsLocalized = true;
		lblCredit3d4.IsPerSystemUnitData = false;
		lblCredit3d4.Location = new Point(3, 3);
		lblCredit3d4.MessageType = EnumMessageType.SimpleMessage;
		lblCredit3d4.Name = "lblCredit3d4";
		lblCredit3d4.SharedLocalizedString = null;
		lblCredit3d4.Size = new Size(344, 16);
		lblCredit3d4.TabIndex = 0;
		lblCredit3d4.Text = "Aucune modification n'a été apportée au fichier objet source";
		// 
		// kReaLabel5
		// 
		kReaLabel5.Appearance.ForeColor = Color.Black;
		kReaLabel5.Appearance.Options.UseForeColor = true;
		kReaLabel5.DataTypeName = EnumDataType.None;
		kReaLabel5.IsLocalized = false;
		kReaLabel5.IsPerSystemUnitData = false;
		kReaLabel5.Location = new Point(353, 3);
		kReaLabel5.MessageType = EnumMessageType.SimpleMessage;
		kReaLabel5.Name = "kReaLabel5";
		kReaLabel5.SharedLocalizedString = null;
		kReaLabel5.Size = new Size(4, 16);
		kReaLabel5.TabIndex = 16;
		kReaLabel5.Text = ".";
		// 
		// tableLayoutPanel3
		// 
		tableLayoutPanel3.AutoSize = true;
		tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel3.ColumnCount = 2;
		tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
		tableLayoutPanel3.Controls.Add(kReaLabel4, 0, 0);
		tableLayoutPanel3.Controls.Add(lblCrredit3d2, 1, 0);
		tableLayoutPanel3.Location = new Point(14, 228);
		tableLayoutPanel3.Name = "tableLayoutPanel3";
		tableLayoutPanel3.RowCount = 1;
		tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		tableLayoutPanel3.Size = new Size(304, 22);
		tableLayoutPanel3.TabIndex = 18;
		// 
		// kReaLabel4
		// 
		kReaLabel4.Appearance.ForeColor = Color.Black;
		kReaLabel4.Appearance.Options.UseForeColor = true;
		kReaLabel4.DataTypeName = EnumDataType.None;
		kReaLabel4.IsLocalized = true;
		kReaLabel4.IsPerSystemUnitData = false;
		kReaLabel4.Location = new Point(3, 3);
		kReaLabel4.MessageType = EnumMessageType.SimpleMessage;
		kReaLabel4.Name = "kReaLabel4";
		kReaLabel4.SharedLocalizedString = null;
		kReaLabel4.Size = new Size(288, 16);
		kReaLabel4.TabIndex = 0;
		kReaLabel4.Text = " développé et maintenu par MUMPS Technologies";
		// 
		// lblCrredit3d2
		// 
		lblCrredit3d2.Appearance.ForeColor = Color.Black;
		lblCrredit3d2.Appearance.Options.UseForeColor = true;
		lblCrredit3d2.DataTypeName = EnumDataType.None;
		lblCrredit3d2.IsLocalized = false;
		lblCrredit3d2.IsPerSystemUnitData = false;
		lblCrredit3d2.Location = new Point(297, 3);
		lblCrredit3d2.MessageType = EnumMessageType.SimpleMessage;
		lblCrredit3d2.Name = "lblCrredit3d2";
		lblCrredit3d2.SharedLocalizedString = null;
		lblCrredit3d2.Size = new Size(4, 16);
		lblCrredit3d2.TabIndex = 16;
		lblCrredit3d2.Text = ".";
		// 
		// tableLayoutPanel2
		// 
		tableLayoutPanel2.AutoSize = true;
		tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel2.ColumnCount = 3;
		tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel2.Controls.Add(kReaLabel3, 2, 0);
		tableLayoutPanel2.Controls.Add(lblCredit3d3, 0, 0);
		tableLayoutPanel2.Controls.Add(linkLabelMUMPS, 1, 0);
		tableLayoutPanel2.Location = new Point(14, 256);
		tableLayoutPanel2.Name = "tableLayoutPanel2";
		tableLayoutPanel2.RowCount = 1;
		tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		tableLayoutPanel2.Size = new Size(600, 22);
		tableLayoutPanel2.TabIndex = 17;
		// 
		// kReaLabel3
		// 
		kReaLabel3.Appearance.ForeColor = Color.Black;
		kReaLabel3.Appearance.Options.UseForeColor = true;
		kReaLabel3.DataTypeName = EnumDataType.None;
		kReaLabel3.IsLocalized = false;
		kReaLabel3.IsPerSystemUnitData = false;
		kReaLabel3.Location = new Point(589, 3);
		kReaLabel3.MessageType = EnumMessageType.SimpleMessage;
		kReaLabel3.Name = "kReaLabel3";
		kReaLabel3.SharedLocalizedString = null;
		kReaLabel3.Size = new Size(8, 16);
		kReaLabel3.TabIndex = 16;
		kReaLabel3.Text = ").";
		// 
		// lblCredit3d3
		// 
		lblCredit3d3.Appearance.ForeColor = Color.Black;
		lblCredit3d3.Appearance.Options.UseForeColor = true;
		lblCredit3d3.DataTypeName = EnumDataType.None;
		lblCredit3d3.IsLocalized = true;
		lblCredit3d3.IsPerSystemUnitData = false;
		lblCredit3d3.Location = new Point(3, 3);
		lblCredit3d3.MessageType = EnumMessageType.SimpleMessage;
		lblCredit3d3.Name = "lblCredit3d3";
		lblCredit3d3.SharedLocalizedString = null;
		lblCredit3d3.Size = new Size(564, 16);
		lblCredit3d3.TabIndex = 0;
		lblCredit3d3.Text = "développé et maintenu par MUMPS Technologies et distribué sous licence CECILL-C (consultable";
		// 
		// linkLabelMUMPS
		// 
		linkLabelMUMPS.AutoSize = true;
		linkLabelMUMPS.Location = new Point(570, 4);
		linkLabelMUMPS.Margin = new Padding(0, 4, 0, 3);
		linkLabelMUMPS.Name = "linkLabelMUMPS";
		linkLabelMUMPS.Size = new Size(16, 13);
		linkLabelMUMPS.TabIndex = 15;
		linkLabelMUMPS.TabStop = true;
		linkLabelMUMPS.Text = "ici";
		linkLabelMUMPS.LinkClicked += linkLabelMUMPS_LinkClicked;
		// 
		// tableLayoutPanel1
		// 
		tableLayoutPanel1.AutoSize = true;
		tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		tableLayoutPanel1.ColumnCount = 3;
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
		tableLayoutPanel1.Controls.Add(kReaLabel2, 2, 0);
		tableLayoutPanel1.Controls.Add(linkLabelCECILL, 1, 0);
		tableLayoutPanel1.Controls.Add(lblCredit3d1, 0, 0);
		tableLayoutPanel1.Location = new Point(14, 201);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		tableLayoutPanel1.RowCount = 1;
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
		tableLayoutPanel1.Size = new Size(507, 22);
		tableLayoutPanel1.TabIndex = 16;
		// 
		// kReaLabel2
		// 
		kReaLabel2.Appearance.ForeColor = Color.Black;
		kReaLabel2.Appearance.Options.UseForeColor = true;
		kReaLabel2.DataTypeName = EnumDataType.None;
		kReaLabel2.IsLocalized = false;
		kReaLabel2.IsPerSystemUnitData = false;
		kReaLabel2.Location = new Point(496, 3);
		kReaLabel2.MessageType = EnumMessageType.SimpleMessage;
		kReaLabel2.Name = "kReaLabel2";
		kReaLabel2.SharedLocalizedString = null;
		kReaLabel2.Size = new Size(8, 16);
		kReaLabel2.TabIndex = 16;
		kReaLabel2.Text = "),";
		// 
		// linkLabelCECILL
		// 
		linkLabelCECILL.AutoSize = true;
		linkLabelCECILL.Location = new Point(477, 3);
		linkLabelCECILL.Margin = new Padding(0, 3, 0, 3);
		linkLabelCECILL.Name = "linkLabelCECILL";
		linkLabelCECILL.Size = new Size(16, 13);
		linkLabelCECILL.TabIndex = 14;
		linkLabelCECILL.TabStop = true;
		linkLabelCECILL.Text = "ici";
		linkLabelCECILL.LinkClicked += linkLabel1_LinkClicked;
		// 
		// lblCredit3d1
		// 
		lblCredit3d1.Appearance.ForeColor = Color.Black;
		lblCredit3d1.Appearance.Options.UseForeColor = true;
		lblCredit3d1.DataTypeName = EnumDataType.None;
		lblCredit3d1.IsLocalized = true;
		lblCredit3d1.IsPerSystemUnitData = false;
		lblCredit3d1.Location = new Point(3, 3);
		lblCredit3d1.MessageType = EnumMessageType.SimpleMessage;
		lblCredit3d1.Name = "lblCredit3d1";
		lblCredit3d1.SharedLocalizedString = null;
		lblCredit3d1.Size = new Size(471, 16);
		lblCredit3d1.TabIndex = 0;
		lblCredit3d1.Text = "Le modèle de calcul 3D utilise le solveur linéaire MUMPS (code source disponible";
		// 
		// pictureBox2
		// 
		pictureBox2.BackColor = Color.FromArgb(52, 67, 108);
		pictureBox2.Location = new Point(14, 418);
		pictureBox2.Margin = new Padding(0);
		pictureBox2.Name = "pictureBox2";
		pictureBox2.Size = new Size(750, 2);
		pictureBox2.TabIndex = 12;
		pictureBox2.TabStop = false;
		// 
		// pictureBox1
		// 
		pictureBox1.BackColor = Color.FromArgb(52, 67, 108);
		pictureBox1.Location = new Point(14, 123);
		pictureBox1.Margin = new Padding(0);
		pictureBox1.Name = "pictureBox1";
		pictureBox1.Size = new Size(750, 2);
		pictureBox1.TabIndex = 11;
		pictureBox1.TabStop = false;
		// 
		// AProposKReaForm
		// 
		Appearance.Options.UseFont = true;
		AutoScaleDimensions = new SizeF(96F, 96F);
		AutoScaleMode = AutoScaleMode.Dpi;
		ClientSize = new Size(808, 562);
		Controls.Add(ctlMainPanel);
		Font = new Font("Arial", 9.75F);
		IconOptions.Icon = (Icon)resources.GetObject("AProposKReaForm.IconOptions.Icon");
		Margin = new Padding(5);
		Name = "AProposKReaForm";
		Text = "A propos de K-Rea_";
		Load += AProposKReaForm_Load;
		((ISupportInitialize)pbxSociete.Properties).EndInit();
		((ISupportInitialize)pbxLogiciel.Properties).EndInit();
		((ISupportInitialize)ctlMainPanel).EndInit();
		ctlMainPanel.ResumeLayout(false);
		ctlMainPanel.PerformLayout();
		tableLayoutPanel7.ResumeLayout(false);
		tableLayoutPanel7.PerformLayout();
		tableLayoutPanel6.ResumeLayout(false);
		tableLayoutPanel6.PerformLayout();
		tableLayoutPanel5.ResumeLayout(false);
		tableLayoutPanel5.PerformLayout();
		tableLayoutPanel4.ResumeLayout(false);
		tableLayoutPanel4.PerformLayout();
		tableLayoutPanel3.ResumeLayout(false);
		tableLayoutPanel3.PerformLayout();
		tableLayoutPanel2.ResumeLayout(false);
		tableLayoutPanel2.PerformLayout();
		tableLayoutPanel1.ResumeLayout(false);
		tableLayoutPanel1.PerformLayout();
		((ISupportInitialize)pictureBox2).EndInit();
		((ISupportInitialize)pictureBox1).EndInit();
		ResumeLayout(false);
	}
}
