using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;

using KRea.Gui.ActionPanels.Configuration;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;


namespace KRea.Gui.ActionPanels.AncragesEcran
{
    partial class EncastrementPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncastrementPanel));
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            gbxDefinitionAncrage = new Common.Controls.KReaGroupBox();
            tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            chkModeAntihoraire = new Common.Controls.KReaCheckBox();
            chkMinit = new Common.Controls.KReaCheckBox();
            chkModeHoraire = new Common.Controls.KReaCheckBox();
            txtAncrageMinit = new Common.Controls.KReaLabelValue();
            txtAncrageMmax = new Common.Controls.KReaLabelValue();
            lblAncrageNumero = new Common.Controls.KReaLabelValue();
            chkParamAvances = new Common.Controls.KReaCheckBox();
            txtAncrageZa = new Common.Controls.KReaLabelValue();
            txtAncrageRr = new Common.Controls.KReaLabelValue();
            txtAncrageMmin = new Common.Controls.KReaLabelValue();
            gbxActivationDesactivation = new Common.Controls.KReaGroupBox();
            tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            ctlActivationDesactivationRadio = new Common.Controls.KReaRadioButton();
            selectionPanel = new Common.Controls.KReaPanel();
            cmbNumAction = new Common.Controls.KReaComboBox();
            lblNumAction = new Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionAncrage).BeginInit();
            gbxDefinitionAncrage.SuspendLayout();
            tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkModeAntihoraire.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMinit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkModeHoraire.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkParamAvances.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxActivationDesactivation).BeginInit();
            gbxActivationDesactivation.SuspendLayout();
            tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlActivationDesactivationRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectionPanel).BeginInit();
            selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbNumAction.Properties).BeginInit();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            pbxAction.EditValue = resources.GetObject("pbxAction.EditValue");
            pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            pbxAction.Properties.Appearance.BackColor = Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxAction.Size = new System.Drawing.Size(303, 264);
            pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(tableLayoutPanel2);
            ctlScrollAction.Size = new System.Drawing.Size(646, 750);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(tableLayoutPanel2, 0);
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            tableLayoutPanel2.Controls.Add(gbxDefinitionAncrage, 0, 1);
            tableLayoutPanel2.Controls.Add(gbxActivationDesactivation, 0, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tableLayoutPanel2.MaximumSize = new System.Drawing.Size(303, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(303, 477);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // gbxDefinitionAncrage
            // 
            gbxDefinitionAncrage.AutoSize = true;
            gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxDefinitionAncrage.Controls.Add(tlpDefinitionAncrage);
            gbxDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            gbxDefinitionAncrage.IsLocalized = true;
            gbxDefinitionAncrage.Location = new System.Drawing.Point(0, 154);
            gbxDefinitionAncrage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(300, 0);
            gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(300, 0);
            gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            gbxDefinitionAncrage.Size = new System.Drawing.Size(300, 323);
            gbxDefinitionAncrage.TabIndex = 1;
            gbxDefinitionAncrage.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            tlpDefinitionAncrage.AutoSize = true;
            tlpDefinitionAncrage.ColumnCount = 1;
            tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            tlpDefinitionAncrage.Controls.Add(chkModeAntihoraire, 0, 8);
            tlpDefinitionAncrage.Controls.Add(chkMinit, 0, 4);
            tlpDefinitionAncrage.Controls.Add(chkModeHoraire, 0, 7);
            tlpDefinitionAncrage.Controls.Add(txtAncrageMinit, 0, 5);
            tlpDefinitionAncrage.Controls.Add(txtAncrageMmax, 0, 10);
            tlpDefinitionAncrage.Controls.Add(lblAncrageNumero, 0, 0);
            tlpDefinitionAncrage.Controls.Add(chkParamAvances, 0, 9);
            tlpDefinitionAncrage.Controls.Add(txtAncrageZa, 0, 2);
            tlpDefinitionAncrage.Controls.Add(txtAncrageRr, 0, 3);
            tlpDefinitionAncrage.Controls.Add(txtAncrageMmin, 0, 11);
            tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 29);
            tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            tlpDefinitionAncrage.RowCount = 12;
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 292);
            tlpDefinitionAncrage.TabIndex = 0;
            // 
            // chkModeAntihoraire
            // 
            chkModeAntihoraire.Location = new System.Drawing.Point(4, 179);
            chkModeAntihoraire.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkModeAntihoraire.Name = "chkModeAntihoraire";
            chkModeAntihoraire.Properties.Caption = "Sens antihoraire_";
            chkModeAntihoraire.Size = new System.Drawing.Size(278, 22);
            chkModeAntihoraire.TabIndex = 6;
            // 
            // chkMinit
            // 
            chkMinit.Location = new System.Drawing.Point(4, 93);
            chkMinit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkMinit.Name = "chkMinit";
            chkMinit.Properties.Caption = "Modifier le moment initial_";
            chkMinit.Size = new System.Drawing.Size(278, 22);
            chkMinit.TabIndex = 3;
            // 
            // chkModeHoraire
            // 
            chkModeHoraire.Location = new System.Drawing.Point(4, 151);
            chkModeHoraire.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkModeHoraire.Name = "chkModeHoraire";
            chkModeHoraire.Properties.Caption = "Sens horaire_";
            chkModeHoraire.Size = new System.Drawing.Size(278, 22);
            chkModeHoraire.TabIndex = 5;
            // 
            // txtAncrageMinit
            // 
            txtAncrageMinit.AllowDpiRescaling = false;
            txtAncrageMinit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageMinit.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageMinit.Dock = System.Windows.Forms.DockStyle.Left;
            txtAncrageMinit.IsKeyUpManaged = false;
            txtAncrageMinit.IsLocalized = true;
            txtAncrageMinit.IsReadOnly = false;
            txtAncrageMinit.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtAncrageMinit.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMinit.LabelText = "Minit_";
            txtAncrageMinit.LabelUnitWidth = 88;
            txtAncrageMinit.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMinit.LabelWidth = 47;
            txtAncrageMinit.Location = new System.Drawing.Point(2, 120);
            txtAncrageMinit.Margin = new System.Windows.Forms.Padding(2);
            txtAncrageMinit.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageMinit.Name = "txtAncrageMinit";
            txtAncrageMinit.Size = new System.Drawing.Size(279, 26);
            txtAncrageMinit.TabIndex = 4;
            txtAncrageMinit.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAncrageMinit.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAncrageMinit.TextBoxWidth = 82;
            // 
            // txtAncrageMmax
            // 
            txtAncrageMmax.AllowDpiRescaling = false;
            txtAncrageMmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageMmax.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageMmax.Dock = System.Windows.Forms.DockStyle.Left;
            txtAncrageMmax.IsKeyUpManaged = false;
            txtAncrageMmax.IsLocalized = true;
            txtAncrageMmax.IsReadOnly = false;
            txtAncrageMmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtAncrageMmax.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMmax.LabelText = "Madm,ho_";
            txtAncrageMmax.LabelUnitWidth = 88;
            txtAncrageMmax.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMmax.LabelWidth = 62;
            txtAncrageMmax.Location = new System.Drawing.Point(2, 234);
            txtAncrageMmax.Margin = new System.Windows.Forms.Padding(2);
            txtAncrageMmax.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageMmax.Name = "txtAncrageMmax";
            txtAncrageMmax.Size = new System.Drawing.Size(279, 26);
            txtAncrageMmax.TabIndex = 8;
            txtAncrageMmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAncrageMmax.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAncrageMmax.TextBoxWidth = 82;
            // 
            // lblAncrageNumero
            // 
            lblAncrageNumero.AllowDpiRescaling = false;
            lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            lblAncrageNumero.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            lblAncrageNumero.Dock = System.Windows.Forms.DockStyle.Left;
            lblAncrageNumero.IsKeyUpManaged = false;
            lblAncrageNumero.IsLocalized = true;
            lblAncrageNumero.IsReadOnly = true;
            lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            lblAncrageNumero.LabelMessageType = EnumMessageType.SimpleMessage;
            lblAncrageNumero.LabelText = "Ancrage n°_";
            lblAncrageNumero.LabelUnitWidth = 55;
            lblAncrageNumero.LabelValueMessageType = EnumMessageType.SimpleMessage;
            lblAncrageNumero.LabelWidth = 100;
            lblAncrageNumero.Location = new System.Drawing.Point(2, 2);
            lblAncrageNumero.Margin = new System.Windows.Forms.Padding(2);
            lblAncrageNumero.MinimumSize = new System.Drawing.Size(140, 26);
            lblAncrageNumero.Name = "lblAncrageNumero";
            lblAncrageNumero.Size = new System.Drawing.Size(284, 26);
            lblAncrageNumero.TabIndex = 0;
            lblAncrageNumero.TabStop = false;
            lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            lblAncrageNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            lblAncrageNumero.TextBoxWidth = 61;
            // 
            // chkParamAvances
            // 
            chkParamAvances.Dock = System.Windows.Forms.DockStyle.Left;
            chkParamAvances.Location = new System.Drawing.Point(4, 207);
            chkParamAvances.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkParamAvances.Name = "chkParamAvances";
            chkParamAvances.Properties.Caption = "Comportement élastoplastique_";
            chkParamAvances.Size = new System.Drawing.Size(287, 22);
            chkParamAvances.TabIndex = 7;
            // 
            // txtAncrageZa
            // 
            txtAncrageZa.AllowDpiRescaling = false;
            txtAncrageZa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageZa.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageZa.Dock = System.Windows.Forms.DockStyle.Left;
            txtAncrageZa.IsKeyUpManaged = false;
            txtAncrageZa.IsLocalized = true;
            txtAncrageZa.IsReadOnly = false;
            txtAncrageZa.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtAncrageZa.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageZa.LabelText = "za_";
            txtAncrageZa.LabelUnitWidth = 88;
            txtAncrageZa.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageZa.LabelWidth = 47;
            txtAncrageZa.Location = new System.Drawing.Point(2, 32);
            txtAncrageZa.Margin = new System.Windows.Forms.Padding(2);
            txtAncrageZa.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageZa.Name = "txtAncrageZa";
            txtAncrageZa.Size = new System.Drawing.Size(279, 26);
            txtAncrageZa.TabIndex = 1;
            txtAncrageZa.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAncrageZa.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAncrageZa.TextBoxWidth = 82;
            // 
            // txtAncrageRr
            // 
            txtAncrageRr.AllowDpiRescaling = false;
            txtAncrageRr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageRr.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageRr.Dock = System.Windows.Forms.DockStyle.Left;
            txtAncrageRr.IsKeyUpManaged = false;
            txtAncrageRr.IsLocalized = true;
            txtAncrageRr.IsReadOnly = false;
            txtAncrageRr.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtAncrageRr.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageRr.LabelText = "Rr_";
            txtAncrageRr.LabelUnitWidth = 88;
            txtAncrageRr.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageRr.LabelWidth = 47;
            txtAncrageRr.Location = new System.Drawing.Point(2, 62);
            txtAncrageRr.Margin = new System.Windows.Forms.Padding(2);
            txtAncrageRr.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageRr.Name = "txtAncrageRr";
            txtAncrageRr.Size = new System.Drawing.Size(279, 26);
            txtAncrageRr.TabIndex = 2;
            txtAncrageRr.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAncrageRr.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAncrageRr.TextBoxWidth = 82;
            // 
            // txtAncrageMmin
            // 
            txtAncrageMmin.AllowDpiRescaling = false;
            txtAncrageMmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageMmin.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageMmin.Dock = System.Windows.Forms.DockStyle.Left;
            txtAncrageMmin.IsKeyUpManaged = false;
            txtAncrageMmin.IsLocalized = true;
            txtAncrageMmin.IsReadOnly = false;
            txtAncrageMmin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            txtAncrageMmin.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMmin.LabelText = "Madm,ah_";
            txtAncrageMmin.LabelUnitWidth = 88;
            txtAncrageMmin.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageMmin.LabelWidth = 62;
            txtAncrageMmin.Location = new System.Drawing.Point(2, 264);
            txtAncrageMmin.Margin = new System.Windows.Forms.Padding(2);
            txtAncrageMmin.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageMmin.Name = "txtAncrageMmin";
            txtAncrageMmin.Size = new System.Drawing.Size(279, 26);
            txtAncrageMmin.TabIndex = 9;
            txtAncrageMmin.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAncrageMmin.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAncrageMmin.TextBoxWidth = 82;
            // 
            // gbxActivationDesactivation
            // 
            gbxActivationDesactivation.AutoSize = true;
            gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxActivationDesactivation.Controls.Add(tlpActivationDesactivation);
            gbxActivationDesactivation.IsLocalized = true;
            gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            gbxActivationDesactivation.Size = new System.Drawing.Size(300, 148);
            gbxActivationDesactivation.TabIndex = 0;
            gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            tlpActivationDesactivation.AutoSize = true;
            tlpActivationDesactivation.ColumnCount = 1;
            tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            tlpActivationDesactivation.Controls.Add(ctlActivationDesactivationRadio, 0, 0);
            tlpActivationDesactivation.Controls.Add(selectionPanel, 0, 1);
            tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            tlpActivationDesactivation.Location = new System.Drawing.Point(2, 29);
            tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            tlpActivationDesactivation.RowCount = 2;
            tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpActivationDesactivation.Size = new System.Drawing.Size(288, 117);
            tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            ctlActivationDesactivationRadio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ctlActivationDesactivationRadio.IsControlLoading = false;
            ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            ctlActivationDesactivationRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_") });
            ctlActivationDesactivationRadio.SelectedItem = null;
            ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            selectionPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            selectionPanel.Controls.Add(cmbNumAction);
            selectionPanel.Controls.Add(lblNumAction);
            selectionPanel.Location = new System.Drawing.Point(4, 86);
            selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            selectionPanel.Name = "selectionPanel";
            selectionPanel.Size = new System.Drawing.Size(280, 28);
            selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            cmbNumAction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbNumAction.IsControlLoading = false;
            cmbNumAction.IsLocalized = true;
            cmbNumAction.IsNotifyValueChangedControl = true;
            cmbNumAction.Location = new System.Drawing.Point(66, 2);
            cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmbNumAction.Name = "cmbNumAction";
            cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbNumAction.SelectedItemValue = null;
            cmbNumAction.Size = new System.Drawing.Size(210, 30);
            cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            lblNumAction.Appearance.ForeColor = Color.Black;
            lblNumAction.Appearance.Options.UseForeColor = true;
            lblNumAction.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Length;
            lblNumAction.IsLocalized = true;
            lblNumAction.IsPerSystemUnitData = false;
            lblNumAction.Location = new System.Drawing.Point(2, 6);
            lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lblNumAction.MessageType = EnumMessageType.SimpleMessage;
            lblNumAction.Name = "lblNumAction";
            lblNumAction.Size = new System.Drawing.Size(58, 16);
            lblNumAction.TabIndex = 0;
            lblNumAction.Text = "Buton n°_";
            // 
            // EncastrementPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "EncastrementPanel";
            ((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ctlScrollAction.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionAncrage).EndInit();
            gbxDefinitionAncrage.ResumeLayout(false);
            gbxDefinitionAncrage.PerformLayout();
            tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkModeAntihoraire.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMinit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkModeHoraire.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkParamAvances.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxActivationDesactivation).EndInit();
            gbxActivationDesactivation.ResumeLayout(false);
            gbxActivationDesactivation.PerformLayout();
            tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlActivationDesactivationRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectionPanel).EndInit();
            selectionPanel.ResumeLayout(false);
            selectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbNumAction.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Common.Controls.KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private Common.Controls.KReaCheckBox chkModeAntihoraire;
        private Common.Controls.KReaCheckBox chkMinit;
        private Common.Controls.KReaCheckBox chkModeHoraire;
        private Common.Controls.KReaLabelValue txtAncrageMinit;
        private Common.Controls.KReaLabelValue txtAncrageMmax;
        private Common.Controls.KReaLabelValue lblAncrageNumero;
        private Common.Controls.KReaCheckBox chkParamAvances;
        private Common.Controls.KReaLabelValue txtAncrageZa;
        private Common.Controls.KReaLabelValue txtAncrageRr;
        private Common.Controls.KReaLabelValue txtAncrageMmin;
        private Common.Controls.KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private Common.Controls.KReaRadioButton ctlActivationDesactivationRadio;
        private Common.Controls.KReaPanel selectionPanel;
        private Common.Controls.KReaComboBox cmbNumAction;
        private Common.Controls.KReaLabel lblNumAction;
    }
}
