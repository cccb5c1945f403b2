using KRea.Customization;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Gui.Common.Controls
{
    partial class KReaScreenCoordinates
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            this.tplMainLayout = new System.Windows.Forms.TableLayoutPanel();
            this.txtGlobalY = new KReaLabelValue();
            this.txtGlobalX = new KReaLabelValue();
            this.tplCoupleEcran = new System.Windows.Forms.TableLayoutPanel();
            this.lblCoupleEcran = new KReaLabel();
            this.cbxCoupleEcran = new KReaComboBox();
            this.tplEcran = new System.Windows.Forms.TableLayoutPanel();
            this.lblChoixEcran = new KReaLabel();
            this.cbxChoixEcran = new KReaComboBox();
            this.txtY = new KReaLabelValue();
            this.txtX = new KReaLabelValue();
            this.txtLevel = new KReaLabelValue();
            this.tplMainLayout.SuspendLayout();
            this.tplCoupleEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCoupleEcran.Properties)).BeginInit();
            this.tplEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxChoixEcran.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tplMainLayout
            // 
            this.tplMainLayout.AutoSize = true;
            this.tplMainLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplMainLayout.ColumnCount = 1;
            this.tplMainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplMainLayout.Controls.Add(this.txtGlobalY, 0, 3);
            this.tplMainLayout.Controls.Add(this.txtGlobalX, 0, 2);
            this.tplMainLayout.Controls.Add(this.tplCoupleEcran, 0, 1);
            this.tplMainLayout.Controls.Add(this.tplEcran, 0, 4);
            this.tplMainLayout.Controls.Add(this.txtY, 0, 6);
            this.tplMainLayout.Controls.Add(this.txtX, 0, 5);
            this.tplMainLayout.Controls.Add(this.txtLevel, 0, 0);
            this.tplMainLayout.Location = new System.Drawing.Point(0, 0);
            this.tplMainLayout.Margin = new System.Windows.Forms.Padding(0);
            this.tplMainLayout.Name = "tplMainLayout";
            this.tplMainLayout.RowCount = 7;
            this.tplMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tplMainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tplMainLayout.Size = new System.Drawing.Size(280, 202);
            this.tplMainLayout.TabIndex = 2;
            // 
            // txtGlobalY
            // 
            this.txtGlobalY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtGlobalY.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtGlobalY.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGlobalY.IsKeyUpManaged = false;
            this.txtGlobalY.IsLocalized = false;
            this.txtGlobalY.IsReadOnly = false;
            this.txtGlobalY.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtGlobalY.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtGlobalY.LabelText = "Global_Y_";
            this.txtGlobalY.LabelUnitWidth = 64;
            this.txtGlobalY.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtGlobalY.LabelWidth = 110;
            this.txtGlobalY.Location = new System.Drawing.Point(0, 88);
            this.txtGlobalY.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.txtGlobalY.Name = "txtGlobalY";
            this.txtGlobalY.SharedLocalizedString = "Y";
            this.txtGlobalY.Size = new System.Drawing.Size(280, 26);
            this.txtGlobalY.TabIndex = 8;
            this.txtGlobalY.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtGlobalY.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtGlobalY.TextBoxWidth = 82;
            // 
            // txtGlobalX
            // 
            this.txtGlobalX.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtGlobalX.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtGlobalX.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtGlobalX.IsKeyUpManaged = false;
            this.txtGlobalX.IsLocalized = false;
            this.txtGlobalX.IsReadOnly = false;
            this.txtGlobalX.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtGlobalX.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtGlobalX.LabelText = "Global_X_";
            this.txtGlobalX.LabelUnitWidth = 64;
            this.txtGlobalX.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtGlobalX.LabelWidth = 110;
            this.txtGlobalX.Location = new System.Drawing.Point(0, 58);
            this.txtGlobalX.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.txtGlobalX.Name = "txtGlobalX";
            this.txtGlobalX.SharedLocalizedString = "X";
            this.txtGlobalX.Size = new System.Drawing.Size(280, 26);
            this.txtGlobalX.TabIndex = 7;
            this.txtGlobalX.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtGlobalX.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtGlobalX.TextBoxWidth = 82;
            // 
            // tplCoupleEcran
            // 
            this.tplCoupleEcran.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplCoupleEcran.ColumnCount = 2;
            this.tplCoupleEcran.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tplCoupleEcran.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplCoupleEcran.Controls.Add(this.lblCoupleEcran, 0, 0);
            this.tplCoupleEcran.Controls.Add(this.cbxCoupleEcran, 1, 0);
            this.tplCoupleEcran.Location = new System.Drawing.Point(0, 30);
            this.tplCoupleEcran.Margin = new System.Windows.Forms.Padding(0);
            this.tplCoupleEcran.Name = "tplCoupleEcran";
            this.tplCoupleEcran.RowCount = 1;
            this.tplCoupleEcran.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplCoupleEcran.Size = new System.Drawing.Size(280, 26);
            this.tplCoupleEcran.TabIndex = 1;
            this.tplCoupleEcran.TabStop = true;
            // 
            // lblCoupleEcran
            // 
            this.lblCoupleEcran.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCoupleEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoupleEcran.Appearance.Options.UseForeColor = true;
            this.lblCoupleEcran.DataTypeName = EnumDataType.None;
            this.lblCoupleEcran.IsLocalized = false;
            this.lblCoupleEcran.IsPerSystemUnitData = false;
            this.lblCoupleEcran.Location = new System.Drawing.Point(2, 5);
            this.lblCoupleEcran.Margin = new System.Windows.Forms.Padding(2);
            this.lblCoupleEcran.MessageType = EnumMessageType.SimpleMessage;
            this.lblCoupleEcran.Name = "lblCoupleEcran";
            this.lblCoupleEcran.SharedLocalizedString = "CoupleEcran";
            this.lblCoupleEcran.Size = new System.Drawing.Size(42, 16);
            this.lblCoupleEcran.TabIndex = 0;
            this.lblCoupleEcran.Text = "Ecran_";
            // 
            // cbxCoupleEcran
            // 
            this.cbxCoupleEcran.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbxCoupleEcran.IsControlLoading = false;
            this.cbxCoupleEcran.IsLocalized = true;
            this.cbxCoupleEcran.IsNotifyValueChangedControl = true;
            this.cbxCoupleEcran.Location = new System.Drawing.Point(124, 0);
            this.cbxCoupleEcran.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.cbxCoupleEcran.Name = "cbxCoupleEcran";
            this.cbxCoupleEcran.Properties.AllowMouseWheel = false;
            this.cbxCoupleEcran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCoupleEcran.SelectedItemValue = null;
            this.cbxCoupleEcran.Size = new System.Drawing.Size(146, 30);
            this.cbxCoupleEcran.TabIndex = 2;
            // 
            // tplEcran
            // 
            this.tplEcran.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplEcran.ColumnCount = 2;
            this.tplEcran.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tplEcran.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplEcran.Controls.Add(this.lblChoixEcran, 0, 0);
            this.tplEcran.Controls.Add(this.cbxChoixEcran, 1, 0);
            this.tplEcran.Location = new System.Drawing.Point(0, 116);
            this.tplEcran.Margin = new System.Windows.Forms.Padding(0);
            this.tplEcran.Name = "tplEcran";
            this.tplEcran.RowCount = 1;
            this.tplEcran.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplEcran.Size = new System.Drawing.Size(280, 26);
            this.tplEcran.TabIndex = 3;
            this.tplEcran.TabStop = true;
            // 
            // lblChoixEcran
            // 
            this.lblChoixEcran.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChoixEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblChoixEcran.Appearance.Options.UseForeColor = true;
            this.lblChoixEcran.DataTypeName = EnumDataType.None;
            this.lblChoixEcran.IsLocalized = false;
            this.lblChoixEcran.IsPerSystemUnitData = false;
            this.lblChoixEcran.Location = new System.Drawing.Point(2, 5);
            this.lblChoixEcran.Margin = new System.Windows.Forms.Padding(2);
            this.lblChoixEcran.MessageType = EnumMessageType.SimpleMessage;
            this.lblChoixEcran.Name = "lblChoixEcran";
            this.lblChoixEcran.SharedLocalizedString = "";
            this.lblChoixEcran.Size = new System.Drawing.Size(42, 16);
            this.lblChoixEcran.TabIndex = 0;
            this.lblChoixEcran.Text = "Ecran_";
            // 
            // cbxChoixEcran
            // 
            this.cbxChoixEcran.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbxChoixEcran.IsControlLoading = false;
            this.cbxChoixEcran.IsLocalized = true;
            this.cbxChoixEcran.IsNotifyValueChangedControl = true;
            this.cbxChoixEcran.Location = new System.Drawing.Point(124, 0);
            this.cbxChoixEcran.Margin = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.cbxChoixEcran.Name = "cbxChoixEcran";
            this.cbxChoixEcran.Properties.AllowMouseWheel = false;
            this.cbxChoixEcran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxChoixEcran.SelectedItemValue = null;
            this.cbxChoixEcran.Size = new System.Drawing.Size(80, 30);
            this.cbxChoixEcran.TabIndex = 4;
            // 
            // txtY
            // 
            this.txtY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtY.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtY.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtY.IsKeyUpManaged = false;
            this.txtY.IsLocalized = false;
            this.txtY.IsReadOnly = false;
            this.txtY.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtY.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtY.LabelText = "Y_";
            this.txtY.LabelUnitWidth = 64;
            this.txtY.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtY.LabelWidth = 110;
            this.txtY.Location = new System.Drawing.Point(0, 174);
            this.txtY.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.txtY.Name = "txtY";
            this.txtY.SharedLocalizedString = null;
            this.txtY.Size = new System.Drawing.Size(280, 26);
            this.txtY.TabIndex = 6;
            this.txtY.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtY.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtY.TextBoxWidth = 82;
            // 
            // txtX
            // 
            this.txtX.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtX.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtX.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtX.IsKeyUpManaged = false;
            this.txtX.IsLocalized = false;
            this.txtX.IsReadOnly = false;
            this.txtX.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtX.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtX.LabelText = "X_";
            this.txtX.LabelUnitWidth = 64;
            this.txtX.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtX.LabelWidth = 110;
            this.txtX.Location = new System.Drawing.Point(0, 144);
            this.txtX.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.txtX.Name = "txtX";
            this.txtX.SharedLocalizedString = null;
            this.txtX.Size = new System.Drawing.Size(280, 26);
            this.txtX.TabIndex = 5;
            this.txtX.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtX.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtX.TextBoxWidth = 82;
            // 
            // txtLevel
            // 
            this.txtLevel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtLevel.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtLevel.IsKeyUpManaged = false;
            this.txtLevel.IsLocalized = false;
            this.txtLevel.IsReadOnly = false;
            this.txtLevel.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLevel.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtLevel.LabelText = "Z_";
            this.txtLevel.LabelUnitWidth = 64;
            this.txtLevel.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtLevel.LabelWidth = 110;
            this.txtLevel.Location = new System.Drawing.Point(0, 2);
            this.txtLevel.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.SharedLocalizedString = null;
            this.txtLevel.Size = new System.Drawing.Size(280, 26);
            this.txtLevel.TabIndex = 0;
            this.txtLevel.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtLevel.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtLevel.TextBoxWidth = 82;
            // 
            // KReaScreenCoordinates
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tplMainLayout);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "KReaScreenCoordinates";
            this.Size = new System.Drawing.Size(280, 202);
            this.tplMainLayout.ResumeLayout(false);
            this.tplCoupleEcran.ResumeLayout(false);
            this.tplCoupleEcran.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCoupleEcran.Properties)).EndInit();
            this.tplEcran.ResumeLayout(false);
            this.tplEcran.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxChoixEcran.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private KReaComboBox cbxChoixEcran;
        private KReaLabelValue txtX;
        private KReaLabelValue txtY;
        private KReaLabel lblChoixEcran;
        private System.Windows.Forms.TableLayoutPanel tplMainLayout;
        private System.Windows.Forms.TableLayoutPanel tplEcran;
        private KReaLabelValue txtLevel;
        private System.Windows.Forms.TableLayoutPanel tplCoupleEcran;
        private KReaLabel lblCoupleEcran;
        private KReaComboBox cbxCoupleEcran;
        private KReaLabelValue txtGlobalY;
        private KReaLabelValue txtGlobalX;
    }
}
