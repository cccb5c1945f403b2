/*
 * Shows and edits the partial-coefficient choice held by one ActionCoefficientPartiels action. The
 * constructor subscribes the panel to the action, fills the combo box with the enum values, then
 * loads the action's selected value into the combo box. OnSaveToData writes the combo box's value
 * back to the action. The "..." button lets an assistant form change the action. The second button
 * copies the settings from the same action type in the previous phase, or from the project options
 * if that phase has none.
 */
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;


namespace KRea.Gui.ActionPanels;



public class ActionCoefficientsPartielsPanel : ActionPanel,
                                                IEventSink<KReaAction>
{
    #region Fields


    /// <summary>
    /// Assigned by every OnDataUpdated call, including the one the constructor makes, and used by
    /// both button handlers.
    /// </summary>
    ActionCoefficientPartiels currentAction;


    #endregion

    #region Constructors

    /// <summary>
    /// InitPanel runs before OnDataUpdated so the combo box already holds the enum items when the
    /// action's selected value is applied to it.
    /// </summary>
    public ActionCoefficientsPartielsPanel(ActionCoefficientPartiels action)
    {
        InitializeComponent();

        Tools.SubscribeSinkToSource(this, action);

        AddValueUpdatedHandler(this, ValueUpdatedEvent);

        InitPanel();
        OnDataUpdated(action);
    }

    #endregion

    #region Methodes Publiques

    public void InitPanel()
    {
        gbxAction.Text = "Definition des coefficients partiels_";


        GuiTools.CreateComboBoxFromEnum(typeof(ProgramCoefficientsPartiels.EnumCoefficientsPartiels), cmbCoefPartiels, null, null);
    }


    public override void OnDataUpdated(KReaAction actionSource)
    {
        base.OnDataUpdated(actionSource);


        IsPanelLoading = true;

        // The cast throws if the source is another action type, so this panel only accepts
        // ActionCoefficientPartiels.
        currentAction = (ActionCoefficientPartiels)actionSource;

        currentAction.CheckIntegrity();

        cmbCoefPartiels.SelectedItemValue = currentAction.SelectedPartialCoef;

        //Met a jour les controles si c'est la premiere fois que cette action est affiche
        GuiTools.UpdateControlsIfFormEmpty(this);

        IsPanelLoading = false;
    }


    public override void OnSaveToData(KReaAction actionSource)
    {
        base.OnSaveToData(actionSource);

        // With no selection the action keeps its previous coefficient.
        if (cmbCoefPartiels.SelectedItemValue != null)
            currentAction.SelectedPartialCoef = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels)cmbCoefPartiels.SelectedItemValue;
    }

    public void OnShallUnsubscribe(KReaAction actionSource)
    {
        Tools.UnSubscribeSinkFromSource(this, actionSource);
    }

    #endregion

    #region Methodes Privees


    private void btnOpenCoefPartiels_Click(object sender, System.EventArgs e)
    {

        try
        {
            using (AssistantCoefPartielsForm frm = new AssistantCoefPartielsForm(currentAction))
            {
                // A result other than OK leaves the action and the combo box untouched; any
                // exception is logged at error level and not rethrown.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    frm.SetResult(currentAction);

                    cmbCoefPartiels.SelectedItemValue = currentAction.SelectedPartialCoef;
                    // The action was changed directly rather than through the combo box, so a save
                    // is requested here.
                    FireNeedSaveTo();
                }
            }
        }
        catch (System.Exception ex)
        {
            ExceptionManager.ManageException(ex, LogLevel.ERROR);
        }
    }



    private void btnParametrePhaseNMoins1_Click(object sender, System.EventArgs e)
    {
        if (currentAction == null)
            return;


        // Collects the actions of this action's type in the phase before this one.
        System.Collections.Generic.List<KReaAction> actionPhase = ActionHelper.GetAllActionsOfTypeAtPhase(currentAction.ParentPhase.ParentPhasage,
                                                                                                           currentAction.TypeAction,
                                                                                                           currentAction.ParentPhase.PreviousPhase, false);
        if (actionPhase.Count == 0)
        {
            // No matching action in the previous phase, so the values come from the project
            // options.
            currentAction.CopyFrom(currentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions);   // global/projet
        }
        else
        {
            // When several actions match, the last one in the list is copied.
            ActionCoefficientPartiels actionPrecedente = (ActionCoefficientPartiels)actionPhase[^1];
            currentAction.CopyFrom(actionPrecedente);
        }

        // Refreshes the combo box from the values just copied into the action.
        OnDataUpdated(currentAction);
    }
    #endregion


    #region Component Designer generated code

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
        cmbCoefPartiels = new KReaComboBox();
        lblCoefPartiels = new KReaLabel();
        btnOpenCoefPartiels = new KReaButton();
        gbxCoef = new KReaGroupBox();
        tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
        btnParametrePhaseNMoins1 = new KReaButton();
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        ((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).BeginInit();
        ctlScrollAction.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cmbCoefPartiels.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gbxCoef).BeginInit();
        gbxCoef.SuspendLayout();
        tableLayoutPanel3.SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // gbxAction
        // 
        gbxAction.TabIndex = 0;
        // 
        // pbxAction
        // 
        pbxAction.Location = new System.Drawing.Point(9, 65);
        pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
        pbxAction.Properties.Appearance.Options.UseBackColor = true;
        pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        pbxAction.Size = new System.Drawing.Size(164, 35);
        pbxAction.TabIndex = 1;
        pbxAction.Visible = false;
        // 
        // ctlScrollAction
        // 
        ctlScrollAction.Controls.Add(tableLayoutPanel1);
        ctlScrollAction.Location = new System.Drawing.Point(0, 0);
        ctlScrollAction.Size = new System.Drawing.Size(646, 783);
        ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
        ctlScrollAction.Controls.SetChildIndex(tableLayoutPanel1, 0);
        // 
        // cmbCoefPartiels
        // 
        cmbCoefPartiels.IsControlLoading = false;
        cmbCoefPartiels.IsLocalized = true;
        cmbCoefPartiels.IsNotifyValueChangedControl = true;
        cmbCoefPartiels.Location = new System.Drawing.Point(84, 4);
        cmbCoefPartiels.Margin = new System.Windows.Forms.Padding(4);
        cmbCoefPartiels.Name = "cmbCoefPartiels";
        cmbCoefPartiels.Properties.AllowMouseWheel = false;
        cmbCoefPartiels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        cmbCoefPartiels.SelectedItemValue = null;
        cmbCoefPartiels.Size = new System.Drawing.Size(240, 20);
        cmbCoefPartiels.TabIndex = 1;
        // 
        // lblCoefPartiels
        // 
        lblCoefPartiels.Appearance.ForeColor = System.Drawing.Color.Black;
        lblCoefPartiels.Appearance.Options.UseForeColor = true;
        lblCoefPartiels.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NoData;
        lblCoefPartiels.Enabled = false;
        lblCoefPartiels.IsLocalized = true;
        lblCoefPartiels.IsPerSystemUnitData = false;
        lblCoefPartiels.Location = new System.Drawing.Point(4, 4);
        lblCoefPartiels.Margin = new System.Windows.Forms.Padding(4);
        lblCoefPartiels.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        lblCoefPartiels.Name = "lblCoefPartiels";
        lblCoefPartiels.Size = new System.Drawing.Size(72, 13);
        lblCoefPartiels.TabIndex = 0;
        lblCoefPartiels.Text = "Coef. partiels_";
        // 
        // btnOpenCoefPartiels
        // 
        btnOpenCoefPartiels.IsLocalized = true;
        btnOpenCoefPartiels.Location = new System.Drawing.Point(332, 4);
        btnOpenCoefPartiels.Margin = new System.Windows.Forms.Padding(4);
        btnOpenCoefPartiels.Name = "btnOpenCoefPartiels";
        btnOpenCoefPartiels.Size = new System.Drawing.Size(28, 22);
        btnOpenCoefPartiels.TabIndex = 2;
        btnOpenCoefPartiels.Text = "...";
        btnOpenCoefPartiels.Click += btnOpenCoefPartiels_Click;
        // 
        // gbxCoef
        // 
        gbxCoef.AutoSize = true;
        gbxCoef.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        gbxCoef.Controls.Add(tableLayoutPanel3);
        gbxCoef.Dock = System.Windows.Forms.DockStyle.Top;
        gbxCoef.IsLocalized = true;
        gbxCoef.Location = new System.Drawing.Point(3, 3);
        gbxCoef.Name = "gbxCoef";
        gbxCoef.ShowCaption = false;
        gbxCoef.Size = new System.Drawing.Size(640, 69);
        gbxCoef.TabIndex = 1;
        gbxCoef.Text = "Coefficients partiels _";
        // 
        // tableLayoutPanel3
        // 
        tableLayoutPanel3.AutoSize = true;
        tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        tableLayoutPanel3.ColumnCount = 3;
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPanel3.Controls.Add(btnParametrePhaseNMoins1, 1, 1);
        tableLayoutPanel3.Controls.Add(lblCoefPartiels, 0, 0);
        tableLayoutPanel3.Controls.Add(cmbCoefPartiels, 1, 0);
        tableLayoutPanel3.Controls.Add(btnOpenCoefPartiels, 2, 0);
        tableLayoutPanel3.Location = new System.Drawing.Point(2, 2);
        tableLayoutPanel3.Name = "tableLayoutPanel3";
        tableLayoutPanel3.RowCount = 2;
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        tableLayoutPanel3.Size = new System.Drawing.Size(364, 64);
        tableLayoutPanel3.TabIndex = 6;
        // 
        // btnParametrePhaseNMoins1
        // 
        tableLayoutPanel3.SetColumnSpan(btnParametrePhaseNMoins1, 2);
        btnParametrePhaseNMoins1.Dock = System.Windows.Forms.DockStyle.Right;
        btnParametrePhaseNMoins1.IsLocalized = true;
        btnParametrePhaseNMoins1.Location = new System.Drawing.Point(175, 33);
        btnParametrePhaseNMoins1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        btnParametrePhaseNMoins1.Name = "btnParametrePhaseNMoins1";
        btnParametrePhaseNMoins1.Size = new System.Drawing.Size(185, 28);
        btnParametrePhaseNMoins1.TabIndex = 3;
        btnParametrePhaseNMoins1.Text = "Parametres phase n-1_";
        btnParametrePhaseNMoins1.Click += btnParametrePhaseNMoins1_Click;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.AutoSize = true;
        tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        tableLayoutPanel1.ColumnCount = 1;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(gbxCoef, 0, 0);
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 2;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.Size = new System.Drawing.Size(646, 783);
        tableLayoutPanel1.TabIndex = 2;
        // 
        // ActionCoefficientsPartielsPanel
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        DoubleWallSelectorVisible = false;
        Name = "ActionCoefficientsPartielsPanel";
        ((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
        ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).EndInit();
        ctlScrollAction.ResumeLayout(false);
        ctlScrollAction.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)cmbCoefPartiels.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gbxCoef).EndInit();
        gbxCoef.ResumeLayout(false);
        gbxCoef.PerformLayout();
        tableLayoutPanel3.ResumeLayout(false);
        tableLayoutPanel3.PerformLayout();
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
    private KReaComboBox cmbCoefPartiels;
    private KReaLabel lblCoefPartiels;
    private KReaButton btnOpenCoefPartiels;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private KReaGroupBox gbxCoef;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private KReaButton btnParametrePhaseNMoins1;
    private System.ComponentModel.IContainer components = null;
}
