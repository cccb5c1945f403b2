using KRea.Customization;
using KRea.Gui.Common.Controls;
using System.Windows.Forms;
namespace KRea.Gui.ActionPanels.PhaseInitiale;

partial class PousseeReduitePanel
{
    /// <summary> 
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Nettoyage des ressources utilisées.
    /// </summary>
    /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Code généré par le Concepteur de composants

    /// <summary> 
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
            this.lblPousseeEauMultiplieeParR = new KReaLabelValue();
            this.lblButeeMultiplieeParRC = new KReaLabelValue();
            this.lblPousseeMultiplieeParR = new KReaLabelValue();
            this.lblEntreZtEtZb = new KReaLabel();
            this.txtPousseeReduiteC = new KReaLabelValue();
            this.txtPousseeReduiteR = new KReaLabelValue();
            this.txtPousseeReduiteZb = new KReaLabelValue();
            this.txtPousseeReduiteZt = new KReaLabelValue();
            this.btnAssistant = new KReaButton();
            this.gbxInputs = new KReaGroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.kReaGroupBox1 = new KReaGroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxInputs)).BeginInit();
            this.gbxInputs.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kReaGroupBox1)).BeginInit();
            this.kReaGroupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.gbxAction.Size = new System.Drawing.Size(758, 932);
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_PousseeReduite;
            this.pbxAction.Location = new System.Drawing.Point(309, 6);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            this.pbxAction.TabIndex = 2;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel3);
            this.ctlScrollAction.Controls.Add(this.btnAssistant);
            this.ctlScrollAction.Size = new System.Drawing.Size(754, 874);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.btnAssistant, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel3, 0);
            // 
            // lblPousseeEauMultiplieeParR
            // 
            this.lblPousseeEauMultiplieeParR.AllowDpiRescaling = false;
            this.lblPousseeEauMultiplieeParR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.lblPousseeEauMultiplieeParR.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblPousseeEauMultiplieeParR.IsKeyUpManaged = false;
            this.lblPousseeEauMultiplieeParR.IsLocalized = true;
            this.lblPousseeEauMultiplieeParR.IsReadOnly = true;
            this.lblPousseeEauMultiplieeParR.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPousseeEauMultiplieeParR.LabelMessageType = EnumMessageType.SimpleMessage;
            this.lblPousseeEauMultiplieeParR.LabelText = "Poussee de l\'eau (deux cotés) multipliée par R = _";
            this.lblPousseeEauMultiplieeParR.LabelUnitWidth = 0;
            this.lblPousseeEauMultiplieeParR.LabelValueMessageType = EnumMessageType.InfoMessage;
            this.lblPousseeEauMultiplieeParR.LabelWidth = 130;
            this.lblPousseeEauMultiplieeParR.Location = new System.Drawing.Point(2, 104);
            this.lblPousseeEauMultiplieeParR.Margin = new System.Windows.Forms.Padding(2);
            this.lblPousseeEauMultiplieeParR.MinimumSize = new System.Drawing.Size(140, 23);
            this.lblPousseeEauMultiplieeParR.Name = "lblPousseeEauMultiplieeParR";
            this.lblPousseeEauMultiplieeParR.Size = new System.Drawing.Size(267, 36);
            this.lblPousseeEauMultiplieeParR.TabIndex = 3;
            this.lblPousseeEauMultiplieeParR.TabStop = false;
            this.lblPousseeEauMultiplieeParR.TextBoxAlign = System.Windows.Forms.DockStyle.Bottom;
            this.lblPousseeEauMultiplieeParR.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblPousseeEauMultiplieeParR.TextBoxWidth = 125;
            // 
            // lblButeeMultiplieeParRC
            // 
            this.lblButeeMultiplieeParRC.AllowDpiRescaling = false;
            this.lblButeeMultiplieeParRC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.lblButeeMultiplieeParRC.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblButeeMultiplieeParRC.IsKeyUpManaged = false;
            this.lblButeeMultiplieeParRC.IsLocalized = true;
            this.lblButeeMultiplieeParRC.IsReadOnly = true;
            this.lblButeeMultiplieeParRC.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblButeeMultiplieeParRC.LabelMessageType = EnumMessageType.SimpleMessage;
            this.lblButeeMultiplieeParRC.LabelText = "Butee (coté gauche) multipliee par R*C = _";
            this.lblButeeMultiplieeParRC.LabelUnitWidth = 0;
            this.lblButeeMultiplieeParRC.LabelValueMessageType = EnumMessageType.InfoMessage;
            this.lblButeeMultiplieeParRC.LabelWidth = 130;
            this.lblButeeMultiplieeParRC.Location = new System.Drawing.Point(2, 64);
            this.lblButeeMultiplieeParRC.Margin = new System.Windows.Forms.Padding(2);
            this.lblButeeMultiplieeParRC.MinimumSize = new System.Drawing.Size(140, 23);
            this.lblButeeMultiplieeParRC.Name = "lblButeeMultiplieeParRC";
            this.lblButeeMultiplieeParRC.Size = new System.Drawing.Size(267, 36);
            this.lblButeeMultiplieeParRC.TabIndex = 2;
            this.lblButeeMultiplieeParRC.TabStop = false;
            this.lblButeeMultiplieeParRC.TextBoxAlign = System.Windows.Forms.DockStyle.Bottom;
            this.lblButeeMultiplieeParRC.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblButeeMultiplieeParRC.TextBoxWidth = 125;
            // 
            // lblPousseeMultiplieeParR
            // 
            this.lblPousseeMultiplieeParR.AllowDpiRescaling = false;
            this.lblPousseeMultiplieeParR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.lblPousseeMultiplieeParR.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblPousseeMultiplieeParR.IsKeyUpManaged = false;
            this.lblPousseeMultiplieeParR.IsLocalized = true;
            this.lblPousseeMultiplieeParR.IsReadOnly = true;
            this.lblPousseeMultiplieeParR.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPousseeMultiplieeParR.LabelMessageType = EnumMessageType.SimpleMessage;
            this.lblPousseeMultiplieeParR.LabelText = "Poussee (coté droit) multipliee par R = 0.00";
            this.lblPousseeMultiplieeParR.LabelUnitWidth = 0;
            this.lblPousseeMultiplieeParR.LabelValueMessageType = EnumMessageType.InfoMessage;
            this.lblPousseeMultiplieeParR.LabelWidth = 130;
            this.lblPousseeMultiplieeParR.Location = new System.Drawing.Point(2, 24);
            this.lblPousseeMultiplieeParR.Margin = new System.Windows.Forms.Padding(2);
            this.lblPousseeMultiplieeParR.Name = "lblPousseeMultiplieeParR";
            this.lblPousseeMultiplieeParR.Size = new System.Drawing.Size(267, 36);
            this.lblPousseeMultiplieeParR.TabIndex = 1;
            this.lblPousseeMultiplieeParR.TabStop = false;
            this.lblPousseeMultiplieeParR.TextBoxAlign = System.Windows.Forms.DockStyle.Bottom;
            this.lblPousseeMultiplieeParR.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblPousseeMultiplieeParR.TextBoxWidth = 125;
            // 
            // lblEntreZtEtZb
            // 
            this.lblEntreZtEtZb.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEntreZtEtZb.Appearance.Options.UseForeColor = true;
            this.lblEntreZtEtZb.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Identification;
            this.lblEntreZtEtZb.IsLocalized = true;
            this.lblEntreZtEtZb.IsPerSystemUnitData = false;
            this.lblEntreZtEtZb.Location = new System.Drawing.Point(4, 3);
            this.lblEntreZtEtZb.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblEntreZtEtZb.MessageType = EnumMessageType.SimpleMessage;
            this.lblEntreZtEtZb.Name = "lblEntreZtEtZb";
            this.lblEntreZtEtZb.Size = new System.Drawing.Size(87, 16);
            this.lblEntreZtEtZb.TabIndex = 0;
            this.lblEntreZtEtZb.Text = "Entre zt et zb_";
            // 
            // txtPousseeReduiteC
            // 
            this.txtPousseeReduiteC.AllowDpiRescaling = false;
            this.txtPousseeReduiteC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.txtPousseeReduiteC.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPousseeReduiteC.IsKeyUpManaged = false;
            this.txtPousseeReduiteC.IsLocalized = true;
            this.txtPousseeReduiteC.IsReadOnly = false;
            this.txtPousseeReduiteC.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPousseeReduiteC.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteC.LabelText = "C_";
            this.txtPousseeReduiteC.LabelUnitWidth = 90;
            this.txtPousseeReduiteC.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteC.LabelWidth = 55;
            this.txtPousseeReduiteC.Location = new System.Drawing.Point(2, 92);
            this.txtPousseeReduiteC.Margin = new System.Windows.Forms.Padding(2);
            this.txtPousseeReduiteC.Name = "txtPousseeReduiteC";
            this.txtPousseeReduiteC.Size = new System.Drawing.Size(250, 26);
            this.txtPousseeReduiteC.TabIndex = 3;
            this.txtPousseeReduiteC.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtPousseeReduiteC.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPousseeReduiteC.TextBoxWidth = 79;
            // 
            // txtPousseeReduiteR
            // 
            this.txtPousseeReduiteR.AllowDpiRescaling = false;
            this.txtPousseeReduiteR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.txtPousseeReduiteR.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPousseeReduiteR.IsKeyUpManaged = false;
            this.txtPousseeReduiteR.IsLocalized = true;
            this.txtPousseeReduiteR.IsReadOnly = false;
            this.txtPousseeReduiteR.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPousseeReduiteR.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteR.LabelText = "R_";
            this.txtPousseeReduiteR.LabelUnitWidth = 90;
            this.txtPousseeReduiteR.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteR.LabelWidth = 55;
            this.txtPousseeReduiteR.Location = new System.Drawing.Point(2, 62);
            this.txtPousseeReduiteR.Margin = new System.Windows.Forms.Padding(2);
            this.txtPousseeReduiteR.Name = "txtPousseeReduiteR";
            this.txtPousseeReduiteR.Size = new System.Drawing.Size(250, 26);
            this.txtPousseeReduiteR.TabIndex = 2;
            this.txtPousseeReduiteR.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtPousseeReduiteR.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPousseeReduiteR.TextBoxWidth = 79;
            // 
            // txtPousseeReduiteZb
            // 
            this.txtPousseeReduiteZb.AllowDpiRescaling = false;
            this.txtPousseeReduiteZb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.txtPousseeReduiteZb.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPousseeReduiteZb.IsKeyUpManaged = false;
            this.txtPousseeReduiteZb.IsLocalized = true;
            this.txtPousseeReduiteZb.IsReadOnly = false;
            this.txtPousseeReduiteZb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPousseeReduiteZb.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteZb.LabelText = "zb_";
            this.txtPousseeReduiteZb.LabelUnitWidth = 90;
            this.txtPousseeReduiteZb.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteZb.LabelWidth = 55;
            this.txtPousseeReduiteZb.Location = new System.Drawing.Point(2, 32);
            this.txtPousseeReduiteZb.Margin = new System.Windows.Forms.Padding(2);
            this.txtPousseeReduiteZb.Name = "txtPousseeReduiteZb";
            this.txtPousseeReduiteZb.Size = new System.Drawing.Size(250, 26);
            this.txtPousseeReduiteZb.TabIndex = 1;
            this.txtPousseeReduiteZb.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtPousseeReduiteZb.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPousseeReduiteZb.TextBoxWidth = 79;
            // 
            // txtPousseeReduiteZt
            // 
            this.txtPousseeReduiteZt.AllowDpiRescaling = false;
            this.txtPousseeReduiteZt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.txtPousseeReduiteZt.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPousseeReduiteZt.IsKeyUpManaged = false;
            this.txtPousseeReduiteZt.IsLocalized = true;
            this.txtPousseeReduiteZt.IsReadOnly = false;
            this.txtPousseeReduiteZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPousseeReduiteZt.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteZt.LabelText = "zt_";
            this.txtPousseeReduiteZt.LabelUnitWidth = 90;
            this.txtPousseeReduiteZt.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteZt.LabelWidth = 55;
            this.txtPousseeReduiteZt.Location = new System.Drawing.Point(2, 2);
            this.txtPousseeReduiteZt.Margin = new System.Windows.Forms.Padding(2);
            this.txtPousseeReduiteZt.Name = "txtPousseeReduiteZt";
            this.txtPousseeReduiteZt.Size = new System.Drawing.Size(250, 26);
            this.txtPousseeReduiteZt.TabIndex = 0;
            this.txtPousseeReduiteZt.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtPousseeReduiteZt.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPousseeReduiteZt.TextBoxWidth = 80;
            // 
            // btnAssistant
            // 
            this.btnAssistant.IsLocalized = true;
            this.btnAssistant.Location = new System.Drawing.Point(309, 273);
            this.btnAssistant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(131, 27);
            this.btnAssistant.TabIndex = 3;
            this.btnAssistant.Text = "Assistant_";
            this.btnAssistant.Click += new System.EventHandler(this.btnAssistant_Click);
            // 
            // gbxInputs
            // 
            this.gbxInputs.AutoSize = true;
            this.gbxInputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.gbxInputs.Controls.Add(this.tableLayoutPanel1);
            this.gbxInputs.IsLocalized = false;
            this.gbxInputs.Location = new System.Drawing.Point(0, 3);
            this.gbxInputs.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxInputs.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxInputs.Name = "gbxInputs";
            this.gbxInputs.ShowCaption = false;
            this.gbxInputs.Size = new System.Drawing.Size(300, 124);
            this.gbxInputs.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtPousseeReduiteC, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtPousseeReduiteZt, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPousseeReduiteR, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPousseeReduiteZb, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(296, 120);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // kReaGroupBox1
            // 
            this.kReaGroupBox1.AutoSize = true;
            this.kReaGroupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.kReaGroupBox1.Controls.Add(this.tableLayoutPanel2);
            this.kReaGroupBox1.IsLocalized = false;
            this.kReaGroupBox1.Location = new System.Drawing.Point(0, 130);
            this.kReaGroupBox1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.kReaGroupBox1.MinimumSize = new System.Drawing.Size(300, 0);
            this.kReaGroupBox1.Name = "kReaGroupBox1";
            this.kReaGroupBox1.ShowCaption = false;
            this.kReaGroupBox1.Size = new System.Drawing.Size(300, 146);
            this.kReaGroupBox1.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblPousseeEauMultiplieeParR, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblEntreZtEtZb, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblButeeMultiplieeParRC, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPousseeMultiplieeParR, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(296, 142);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.kReaGroupBox1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.gbxInputs, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(300, 276);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // PousseeReduitePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "PousseeReduitePanel";
            this.Size = new System.Drawing.Size(758, 932);
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxInputs)).EndInit();
            this.gbxInputs.ResumeLayout(false);
            this.gbxInputs.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kReaGroupBox1)).EndInit();
            this.kReaGroupBox1.ResumeLayout(false);
            this.kReaGroupBox1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion
}
