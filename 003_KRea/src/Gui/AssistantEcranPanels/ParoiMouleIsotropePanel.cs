/*
 * A WinForms panel edits an isotropic moulded-wall assistant through a private working copy that
 * the constructor subscribes to. OnDataUpdated fills the controls from an assistant and copies it
 * into the working copy. OnSaveToData writes the combo choice, Young's modulus and thickness back,
 * then calls OnDataUpdated so the read-only EI, EA and surface-weight fields show refreshed
 * values. The IsPanelLoading flag blocks saving while controls are being filled. Callers load the
 * panel with UpdatePanelFromSource and read a detached copy with GetResults.
 */
using KRea.Gui.Common;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Ecran3D;
using KReaBusinessLibrary.Assistants.Paroi;

namespace KRea.Gui.AssistantEcranPanels;

public class ParoiMouleIsotropePanel : KReaPanelWithUpdateHandler, IEventSink<Assistant>
{
    private KReaToolTip kReaToolTip;
    private KReaGroupBox gbxMain;
    private KReaLabelValue txtModuleYoung;
    private KReaComboBox cmbContinueModuleYoungE;
    private KReaLabelValue txtEpaisseurEcran;
    private KReaLabelValue txtProduitEI;
    private KReaLabelValue txtPoidsSurfacique;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private KReaLabelValue txtProduitEA;

    /// <summary>
    /// Working copy owned by the panel; callers only ever get or give copies of it, never this
    /// instance.
    /// </summary>
    private readonly AssistantParoiMouleeIsotrope _AssistantParoiMouleeIsotrope =
        new AssistantParoiMouleeIsotrope();

    private System.ComponentModel.IContainer components = null;

    public ParoiMouleIsotropePanel()
    {
        InitializeComponent();
        // InitPanel must follow InitializeComponent because it fills the combo created there.
        InitPanel();

        Tools.SubscribeSinkToSource(this, _AssistantParoiMouleeIsotrope);
        AddValueUpdatedHandler(this, ValueUpdatedEvent);
    }

    #region Public Methods
    public void UpdatePanelFromSource(
        AssistantParoiMouleeIsotrope? assistantSource)
    {
        // A null source resets the panel to a fresh default assistant rather than keeping previous
        // values.
        if (assistantSource != null)
            _AssistantParoiMouleeIsotrope.CopyFrom(assistantSource);
        else
        {
            _AssistantParoiMouleeIsotrope.CopyFrom(
                new AssistantParoiMouleeIsotrope());
        }
        OnDataUpdated(_AssistantParoiMouleeIsotrope);
    }

    public AssistantParoiMouleeIsotrope GetResults()
    {
        AssistantParoiMouleeIsotrope assistantResult =
            new AssistantParoiMouleeIsotrope();

        // Returning a copy keeps later edits in the panel from changing the caller's result.
        assistantResult.CopyFrom(_AssistantParoiMouleeIsotrope);

        return assistantResult;
    }

    #endregion Public Methods

    #region Private Methods
    private void InitPanel()
    {
        GuiTools.CreateComboBoxFromEnum(
            typeof(EnumCaracteristiquesEcranPieuxBeton),
            cmbContinueModuleYoungE,
            [
                EnumCaracteristiquesEcranPieuxBeton.
                    NonApplicable],
            null);

        // Tooltip with a pale yellow background that appears after 100 ms and hides after 5000 ms.
        kReaToolTip = new KReaToolTip()
        {
            Appearance =
            { BackColor = System.Drawing.Color.FromArgb(254, 255, 189), Options =
            { UseBackColor = true } }, 
            AutoPopDelay = 5000,
            CloseOnClick = DevExpress.Utils.DefaultBoolean.False,
            InitialDelay = 100,
            Rounded = true,
            RoundRadius = 5,
            ShowBeak = true,
        };
    }
    #endregion Private Methods


    #region IEventSink<Assistant>
    public void OnDataUpdated(Assistant assistantSource)
    {
        // -----------------------------------
        // Block OnSaveData while loading...
        IsPanelLoading = true;
        // -----------------------------------

        AssistantParoiMouleeIsotrope assistant =
            (AssistantParoiMouleeIsotrope)assistantSource;
        // The Young's modulus box is editable only when the combo holds InformationsIncompletes;
        // any predefined choice locks it.
        assistant.CheckIntegrity();

        // ComboBox Valeur predefini du module d'Young caracterisant l'ecran
        txtModuleYoung.IsReadOnly =
            assistant.ValeurModuleYoungPredefini !=
            EnumCaracteristiquesEcranPieuxBeton.InformationsIncompletes;

        // Module de Young caracterisant l'ecran
        txtModuleYoung.SetValueFromSource(
            assistant.ModuleYoung, false);

        // Ep de l'ecran
        txtEpaisseurEcran.SetValueFromSource(
            assistant.EpaisseurEcran, false);

        // Poids surfacique
        txtPoidsSurfacique.SetValueFromSource(
            assistant.PoidsSurfacique, false);

        // EI
        txtProduitEI.SetValueFromSource(
            assistant.EI, false);

        // EA
        txtProduitEA.SetValueFromSource(
            assistant.EA, false);

        // This assignment may raise a change notification, but IsPanelLoading is still true, so
        // OnSaveToData returns without saving.
        cmbContinueModuleYoungE.SelectedItemValue =
            assistant.ValeurModuleYoungPredefini;

        // "this." is the panel's field. The local is the argument, and its values are copied into
        // the field.
        this._AssistantParoiMouleeIsotrope.CopyFrom(assistant);

        GuiTools.UpdateControlsIfFormEmpty(this);

        // -----------------------------------
        // We may save now...
        IsPanelLoading = false;
        // -----------------------------------
    }

    public void OnSaveToData(Assistant assistantSource)
    {
        // If we are loading, no action to do
        if (IsPanelLoading)
            return;

        // The combo value is assumed non-null; the cast throws if nothing is selected.
        AssistantParoiMouleeIsotrope assistant =
            (AssistantParoiMouleeIsotrope)assistantSource;

        // Load combobox values
        assistant.ValeurModuleYoungPredefini =
            (EnumCaracteristiquesEcranPieuxBeton)cmbContinueModuleYoungE.SelectedItemValue!;

        // Module d'Young
        if (assistant.ValeurModuleYoungPredefini ==
            EnumCaracteristiquesEcranPieuxBeton.InformationsIncompletes)
        {
            // With incomplete information the user's typed text becomes the modulus.
            assistant.ModuleYoung.SaveInputValue(
                txtModuleYoung.Text);
        }
        else
        {
            // Otherwise the modulus is forced to the display value predefined for the selected
            // choice, overwriting any typed text.
            assistant.ModuleYoung.SaveInputValue(
                AssistantParoiComposite.
                GetModuleYoungFromCaracteristiquesEcranPieuxBeton(
                    assistant.
                    ValeurModuleYoungPredefini).DisplayValue);
        }

        // Epaisseur
        assistant.EpaisseurEcran.SaveInputValue(
            txtEpaisseurEcran.Text);

        // Only the combo, E and thickness are saved; this refresh reloads every control, including
        // the derived EI, EA and surface weight.
        OnDataUpdated(assistant);
    }

    public void OnShallUnsubscribe(Assistant source)
    {
        // Detaches the panel from the given source so it stops receiving its updates.
        Tools.UnSubscribeSinkFromSource(this, source);
    }
    #endregion IEventSink<Assistant>

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout: E with the combo and the thickness sit in the group box; EI, EA and surface weight
    /// below are read-only outputs.
    /// </summary>
    private void InitializeComponent()
    {
        txtPoidsSurfacique = new KReaLabelValue();
        txtProduitEI = new KReaLabelValue();
        gbxMain = new KReaGroupBox();
        tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        cmbContinueModuleYoungE = new KReaComboBox();
        txtModuleYoung = new KReaLabelValue();
        txtEpaisseurEcran = new KReaLabelValue();
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        txtProduitEA = new KReaLabelValue();
        ((System.ComponentModel.ISupportInitialize)gbxMain).BeginInit();
        gbxMain.SuspendLayout();
        tableLayoutPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cmbContinueModuleYoungE.Properties).BeginInit();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // txtPoidsSurfacique
        // 
        txtPoidsSurfacique.AllowDpiRescaling = true;
        txtPoidsSurfacique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        txtPoidsSurfacique.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        txtPoidsSurfacique.IsKeyUpManaged = false;
        txtPoidsSurfacique.IsLocalized = true;
        txtPoidsSurfacique.IsReadOnly = true;
        txtPoidsSurfacique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        txtPoidsSurfacique.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
        txtPoidsSurfacique.LabelText = "Poids surfacique _";
        txtPoidsSurfacique.LabelUnitWidth = 100;
        txtPoidsSurfacique.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
        txtPoidsSurfacique.LabelWidth = 240;
        txtPoidsSurfacique.Location = new System.Drawing.Point(2, 119);
        txtPoidsSurfacique.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        txtPoidsSurfacique.MinimumSize = new System.Drawing.Size(163, 24);
        txtPoidsSurfacique.Name = "txtPoidsSurfacique";
        txtPoidsSurfacique.SharedLocalizedString = null;
        txtPoidsSurfacique.Size = new System.Drawing.Size(435, 24);
        txtPoidsSurfacique.TabIndex = 3;
        txtPoidsSurfacique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        txtPoidsSurfacique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        txtPoidsSurfacique.TextBoxWidth = 70;
        // 
        // txtProduitEI
        // 
        txtProduitEI.AllowDpiRescaling = true;
        txtProduitEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        txtProduitEI.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        txtProduitEI.IsKeyUpManaged = false;
        txtProduitEI.IsLocalized = true;
        txtProduitEI.IsReadOnly = true;
        txtProduitEI.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        txtProduitEI.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
        txtProduitEI.LabelText = "Produit EI :_";
        txtProduitEI.LabelUnitWidth = 100;
        txtProduitEI.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
        txtProduitEI.LabelWidth = 240;
        txtProduitEI.Location = new System.Drawing.Point(2, 67);
        txtProduitEI.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        txtProduitEI.MinimumSize = new System.Drawing.Size(163, 24);
        txtProduitEI.Name = "txtProduitEI";
        txtProduitEI.SharedLocalizedString = null;
        txtProduitEI.Size = new System.Drawing.Size(435, 24);
        txtProduitEI.TabIndex = 2;
        txtProduitEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        txtProduitEI.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        txtProduitEI.TextBoxWidth = 70;
        // 
        // gbxMain
        // 
        gbxMain.AutoSize = true;
        gbxMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        gbxMain.Controls.Add(tableLayoutPanel2);
        gbxMain.IsLocalized = true;
        gbxMain.Location = new System.Drawing.Point(4, 3);
        gbxMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        gbxMain.Name = "gbxMain";
        gbxMain.ShowCaption = false;
        gbxMain.Size = new System.Drawing.Size(623, 60);
        gbxMain.TabIndex = 0;
        gbxMain.Text = "kReaGroupBox1";
        // 
        // tableLayoutPanel2
        // 
        tableLayoutPanel2.AutoSize = true;
        tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        tableLayoutPanel2.ColumnCount = 2;
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel2.Controls.Add(cmbContinueModuleYoungE, 1, 0);
        tableLayoutPanel2.Controls.Add(txtModuleYoung, 0, 0);
        tableLayoutPanel2.Controls.Add(txtEpaisseurEcran, 0, 1);
        tableLayoutPanel2.Location = new System.Drawing.Point(4, 5);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 2;
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel2.Size = new System.Drawing.Size(616, 52);
        tableLayoutPanel2.TabIndex = 5;
        // 
        // cmbContinueModuleYoungE
        // 
        cmbContinueModuleYoungE.IsControlLoading = false;
        cmbContinueModuleYoungE.IsLocalized = true;
        cmbContinueModuleYoungE.IsNotifyValueChangedControl = true;
        cmbContinueModuleYoungE.Location = new System.Drawing.Point(402, 3);
        cmbContinueModuleYoungE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        cmbContinueModuleYoungE.Name = "cmbContinueModuleYoungE";
        cmbContinueModuleYoungE.Properties.AllowMouseWheel = false;
        cmbContinueModuleYoungE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cmbContinueModuleYoungE.SelectedItemValue = null;
        cmbContinueModuleYoungE.Size = new System.Drawing.Size(210, 20);
        cmbContinueModuleYoungE.TabIndex = 1;
        // 
        // txtModuleYoung
        // 
        txtModuleYoung.AllowDpiRescaling = true;
        txtModuleYoung.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        txtModuleYoung.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        txtModuleYoung.IsKeyUpManaged = false;
        txtModuleYoung.IsLocalized = true;
        txtModuleYoung.IsReadOnly = false;
        txtModuleYoung.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        txtModuleYoung.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        txtModuleYoung.LabelText = "Module d'Young E_";
        txtModuleYoung.LabelUnitWidth = 56;
        txtModuleYoung.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        txtModuleYoung.LabelWidth = 250;
        txtModuleYoung.Location = new System.Drawing.Point(2, 1);
        txtModuleYoung.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        txtModuleYoung.MinimumSize = new System.Drawing.Size(163, 24);
        txtModuleYoung.Name = "txtModuleYoung";
        txtModuleYoung.SharedLocalizedString = null;
        txtModuleYoung.Size = new System.Drawing.Size(394, 24);
        txtModuleYoung.TabIndex = 0;
        txtModuleYoung.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        txtModuleYoung.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        txtModuleYoung.TextBoxWidth = 70;
        // 
        // txtEpaisseurEcran
        // 
        txtEpaisseurEcran.AllowDpiRescaling = true;
        txtEpaisseurEcran.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        txtEpaisseurEcran.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        txtEpaisseurEcran.IsKeyUpManaged = false;
        txtEpaisseurEcran.IsLocalized = true;
        txtEpaisseurEcran.IsReadOnly = false;
        txtEpaisseurEcran.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        txtEpaisseurEcran.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        txtEpaisseurEcran.LabelText = "Epaisseur de l'ecran e_";
        txtEpaisseurEcran.LabelUnitWidth = 56;
        txtEpaisseurEcran.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        txtEpaisseurEcran.LabelWidth = 250;
        txtEpaisseurEcran.Location = new System.Drawing.Point(2, 27);
        txtEpaisseurEcran.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        txtEpaisseurEcran.MinimumSize = new System.Drawing.Size(163, 24);
        txtEpaisseurEcran.Name = "txtEpaisseurEcran";
        txtEpaisseurEcran.SharedLocalizedString = null;
        txtEpaisseurEcran.Size = new System.Drawing.Size(394, 24);
        txtEpaisseurEcran.TabIndex = 3;
        txtEpaisseurEcran.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        txtEpaisseurEcran.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        txtEpaisseurEcran.TextBoxWidth = 70;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.AutoSize = true;
        tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(txtProduitEA, 0, 2);
        tableLayoutPanel1.Controls.Add(txtProduitEI, 0, 1);
        tableLayoutPanel1.Controls.Add(gbxMain, 0, 0);
        tableLayoutPanel1.Controls.Add(txtPoidsSurfacique, 0, 3);
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 4;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.Size = new System.Drawing.Size(631, 144);
        tableLayoutPanel1.TabIndex = 0;
        // 
        // txtProduitEA
        // 
        txtProduitEA.AllowDpiRescaling = true;
        txtProduitEA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        txtProduitEA.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        txtProduitEA.IsKeyUpManaged = false;
        txtProduitEA.IsLocalized = true;
        txtProduitEA.IsReadOnly = true;
        txtProduitEA.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        txtProduitEA.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
        txtProduitEA.LabelText = "Produit EA :_";
        txtProduitEA.LabelUnitWidth = 100;
        txtProduitEA.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
        txtProduitEA.LabelWidth = 240;
        txtProduitEA.Location = new System.Drawing.Point(2, 93);
        txtProduitEA.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        txtProduitEA.MinimumSize = new System.Drawing.Size(163, 24);
        txtProduitEA.Name = "txtProduitEA";
        txtProduitEA.SharedLocalizedString = null;
        txtProduitEA.Size = new System.Drawing.Size(435, 24);
        txtProduitEA.TabIndex = 4;
        txtProduitEA.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        txtProduitEA.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        txtProduitEA.TextBoxWidth = 70;
        // 
        // ParoiMouleIsotropePanel
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        AutoSize = true;
        AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        Controls.Add(tableLayoutPanel1);
        Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        Name = "ParoiMouleIsotropePanel";
        Size = new System.Drawing.Size(635, 147);
        ((System.ComponentModel.ISupportInitialize)gbxMain).EndInit();
        gbxMain.ResumeLayout(false);
        gbxMain.PerformLayout();
        tableLayoutPanel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)cmbContinueModuleYoungE.Properties).EndInit();
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
