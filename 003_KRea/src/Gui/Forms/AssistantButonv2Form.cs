/*
 * Shows a dialog that edits a working copy of an AssistantButonv2 and shows the values calculated
 * from it. The constructor copies the given assistant into _tmpAssistant, fills the controls
 * through OnDataUpdated, then subscribes the form to that copy as an event sink. OnDataUpdated
 * writes model values into controls and OnSaveToData writes control text back into the model. The
 * _isPanelLoading flag keeps OnSaveToData from running while controls are being filled.
 * AfficheMasqueControl recomputes which fields are visible after each refresh, and the caller
 * reads the edited copy through GetResults.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using KRea.Customization;
using KRea.Gui.Common.Forms;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Validation;

namespace KRea.Gui.Forms
{
    /// <summary>
    /// Receives Assistant notifications through IEventSink; the notifications always act on
    /// _tmpAssistant rather than on the source they are given.
    /// </summary>
    public class AssistantButonv2Form : AssistantForm, IEventSink<Assistant>
    {
        /// <summary>
        /// Working copy built in the constructor; the form keeps no reference to the assistant
        /// passed in, so edits land only here until a caller fetches them with GetResults.
        /// </summary>
        private readonly AssistantButonv2 _tmpAssistant;
        /// <summary>
        /// True while controls are being filled from the model; OnSaveToData does nothing while it
        /// is set, so values pushed by SetValueFromSource are not read back half-updated.
        /// </summary>
        private bool _isPanelLoading;
        private Gui.Common.Controls.KReaLabelValue txtP;
        private Gui.Common.Controls.KReaLabelValue txtEh;
        private Gui.Common.Controls.KReaLabelValue txtLu;
        private Gui.Common.Controls.KReaLabelValue txtS;
        private Gui.Common.Controls.KReaLabelValue txtE;
        private System.Windows.Forms.TableLayoutPanel tplDonnees;
        private Gui.Common.Controls.KReaLabelValue txtKsem;
        private Gui.Common.Controls.KReaLabelValue txtSigadmTrac;
        private Gui.Common.Controls.KReaLabelValue txtFadmTrac;
        /// <summary>
        /// Items are rebuilt from EnumModeFadm in the constructor; OnSaveToData casts SelectedItem
        /// back to that enum.
        /// </summary>
        private Gui.Common.Controls.KReaRadioButton ctlModeFadmRadio;
        private Gui.Common.Controls.KReaButton btnTransferer;
        private Gui.Common.Controls.KReaGroupBox gbxResultats;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Gui.Common.Controls.KReaLabelValue txtPCalc;
        private Gui.Common.Controls.KReaLabelValue txtFadmTracCalc;
        private Gui.Common.Controls.KReaLabelValue txtKCalc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Gui.Common.Controls.KReaCheckBox chkOptionBracon;
        private Gui.Common.Controls.KReaLabelValue txtAlpha;
        private Gui.Common.Controls.KReaLabelValue txtLambdaD;
        private Gui.Common.Controls.KReaLabelValue txtLambdac;
        private Gui.Common.Controls.KReaLabelValue txtAlphaRheo;
        private Gui.Common.Controls.KReaLabelValue txtEM;
        private Gui.Common.Controls.KReaLabelValue txtL;
        private Gui.Common.Controls.KReaLabelValue txtB;
        private Gui.Common.Controls.KReaCheckBox chkKsem;
        private Gui.Common.Controls.KReaGroupBox gbxDonnees;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Gui.Common.Controls.KreaHelpButton kreaHelpButton1;
        private Gui.Common.Controls.KreaHelpButton helpBtnKsem;
        private Gui.Common.Controls.KreaHelpButton helpBtnLambda;
        private Gui.Common.Controls.KreaHelpButton helpBtnAlpha;
        private Gui.Common.Controls.KReaLabelValue txtSigadmComp;
        private Gui.Common.Controls.KReaLabelValue txtFadmComp;
        private Gui.Common.Controls.KReaLabelValue txtFadmCompCalc;

        /// <summary>
        /// Met  jour les variables d'affichages de la bote de dialogue
        /// </summary>
        private void AfficheMasqueControl()
        {
            // Each load direction shows at most one ultimate input, chosen by ModeFadm. Example:
            // CalculerFadm and EnTraction true, EnCompression false, ModeFadm ContrainteUltime
            // leaves txtSigadmTrac and txtFadmTracCalc visible and hides the other three
            // Fadm/SigAdm fields.
            ctlModeFadmRadio.Visible = _tmpAssistant.CalculerFadm;
            txtFadmTrac.Visible = (_tmpAssistant.CalculerFadm && _tmpAssistant.EnTraction && _tmpAssistant.ModeFadm == AssistantTirantv2.EnumModeFadm.EffortUltime);
            txtSigadmTrac.Visible = (_tmpAssistant.CalculerFadm && _tmpAssistant.EnTraction && _tmpAssistant.ModeFadm == AssistantTirantv2.EnumModeFadm.ContrainteUltime);
            txtFadmComp.Visible = (_tmpAssistant.CalculerFadm && _tmpAssistant.EnCompression && _tmpAssistant.ModeFadm == AssistantTirantv2.EnumModeFadm.EffortUltime);
            txtSigadmComp.Visible = (_tmpAssistant.CalculerFadm && _tmpAssistant.EnCompression && _tmpAssistant.ModeFadm == AssistantTirantv2.EnumModeFadm.ContrainteUltime);
            txtFadmTracCalc.Visible = _tmpAssistant.CalculerFadm && _tmpAssistant.EnTraction;
            txtFadmCompCalc.Visible = _tmpAssistant.CalculerFadm && _tmpAssistant.EnCompression;

            // Runs before the visibilities below, because they read chkOptionBracon.Checked; in
            // KReaWire the strut option is forced off and hidden.
            if (Configuration.ProgramName == Configuration.EnumProgram.KReaWire)
            {
                chkOptionBracon.Checked = false;
                chkOptionBracon.Visible = false;
            }
            txtKsem.Visible = chkOptionBracon.Checked;
            txtAlpha.Visible = chkOptionBracon.Checked;
            chkKsem.Visible = chkOptionBracon.Checked;


            // With the Ksem helper on, txtKsem becomes a read-only display styled as info;
            // OnSaveToData then skips txtKsem and saves the six helper inputs instead.
            if (chkOptionBracon.Checked && chkKsem.Checked)
            {
                txtKsem.IsReadOnly = true;
                txtKsem.LabelMessageType = EnumMessageType.InfoMessage;
                txtKsem.LabelValueMessageType = EnumMessageType.InfoMessage;
            }
            else
            {
                txtKsem.IsReadOnly = false;
                txtKsem.LabelMessageType = EnumMessageType.SimpleMessage;
                txtKsem.LabelValueMessageType = EnumMessageType.SimpleMessage;
            }

            helpBtnKsem.Visible = chkOptionBracon.Checked && chkKsem.Checked;
            helpBtnAlpha.Visible = chkOptionBracon.Checked && chkKsem.Checked;
            helpBtnLambda.Visible = chkOptionBracon.Checked && chkKsem.Checked;

            // These six inputs show only when both boxes are checked, the same condition under
            // which OnDataUpdated fills them and OnSaveToData saves them.
            txtB.Visible = chkOptionBracon.Checked && chkKsem.Checked;
            txtL.Visible = chkOptionBracon.Checked && chkKsem.Checked;
            txtEM.Visible = chkOptionBracon.Checked && chkKsem.Checked;
            txtAlphaRheo.Visible = chkOptionBracon.Checked && chkKsem.Checked;
            txtLambdac.Visible = chkOptionBracon.Checked && chkKsem.Checked;
            txtLambdaD.Visible = chkOptionBracon.Checked && chkKsem.Checked;

            if (chkOptionBracon.Checked)
            {
                kreaHelpButton1.HelpImage = Resources.Assistant_bracon;
            }
            else
            {
                kreaHelpButton1.HelpImage = Resources.Assistant_buton;
            }
            // AutoSize is turned off so Height can follow the outer layout panel plus a 40 pixel
            // margin, e.g. a panel 676 high gives a form 716 high.
            AutoSize = false;
            Height = tableLayoutPanel2.Height + 40;

            // In 3D mode the spacing, prestress and useful-length inputs, the strut option and the
            // calculated prestress are all hidden.
            if (_tmpAssistant.Is3D)
            {
                txtEh.Visible = false;
                txtP.Visible = false;
                txtLu.Visible = false;
                chkOptionBracon.Checked = false;
                chkOptionBracon.Visible = false;
                txtPCalc.Visible = false;
            }
        }

        /// <summary>
        /// After base localization, in 3D mode the stiffness result gets its 3D label and tooltip
        /// in place of the default ones.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            if (_tmpAssistant.Is3D)
            {
                txtKCalc.LabelText = Project.Localizer["ButonPanel3D.Control.txtES", LocalizedGroup.Assistant];
                txtKCalc.SetToolTip(DevExpress.Utils.ToolTipController.DefaultController, Project.Localizer["ButonPanel3D.ToolTip.txtES", LocalizedGroup.Assistant]);
            }
        }

        #region method

        /// <summary>
        /// _isPanelLoading is raised before InitializeComponent so that any save triggered while
        /// controls are built is ignored.
        /// </summary>
        public AssistantButonv2Form(AssistantButonv2 origin)
        {
            _isPanelLoading = true;

            InitializeComponent();
            // Replaces the designer's radio items with the values of EnumModeFadm, so SelectedItem
            // holds enum values.
            GuiTools.CreateRadioGroupFromEnum(typeof(AssistantTirantv2.EnumModeFadm), ctlModeFadmRadio, null);
            kreaHelpButton1.SetContainer(this);
            kreaHelpButton1.SuperTip = new DevExpress.Utils.SuperToolTip();
            kreaHelpButton1.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = Project.Localizer["AssistantButonv2Form.Tooltip.kreaHelpButton1", LocalizedGroup.Assistant] });

            // For a language not listed, the help images set in InitializeComponent stay in place.
            switch (ProgramOptions.CurrentProgramOptions.ActiveLanguage)
            {
                case EnumProgramLanguage.French:
                    helpBtnLambda.HelpImage = Resources.assistant_buton_coef_forme_fr;
                    helpBtnAlpha.HelpImage = Resources.assistant_buton_coef_rehologique_fr;
                    break;
                case EnumProgramLanguage.English:
                    helpBtnLambda.HelpImage = Resources.assistant_buton_coef_forme_en;
                    helpBtnAlpha.HelpImage = Resources.assistant_buton_coef_rehologique_en;
                    break;
                case EnumProgramLanguage.Spanish:
                    helpBtnLambda.HelpImage = Resources.assistant_buton_coef_forme_sp;
                    helpBtnAlpha.HelpImage = Resources.assistant_buton_coef_rehologique_sp;
                    break;
            }

            helpBtnKsem.SuperTip = new DevExpress.Utils.SuperToolTip();
            helpBtnKsem.SuperTip.Items.Add(Project.Localizer["AssistantButonv2Form.Tooltip.helpBtnKsem", LocalizedGroup.Assistant]);
            helpBtnLambda.SuperTip = new DevExpress.Utils.SuperToolTip();
            helpBtnLambda.SuperTip.Items.Add(Project.Localizer["AssistantButonv2Form.Tooltip.helpBtnLambda", LocalizedGroup.Assistant]);
            helpBtnAlpha.SuperTip = new DevExpress.Utils.SuperToolTip();
            helpBtnAlpha.SuperTip.Items.Add(Project.Localizer["AssistantButonv2Form.Tooltip.helpBtnAlpha", LocalizedGroup.Assistant]);

            _tmpAssistant = new AssistantButonv2();
            _tmpAssistant.CopyFrom(origin);

            // Controls are filled before the form subscribes to the copy, so the first fill is not
            // driven by a notification.
            OnDataUpdated(_tmpAssistant);

            Tools.SubscribeSinkToSource(this, _tmpAssistant);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            _isPanelLoading = false;

            AfficheMasqueControl();
        }

        /// <summary>
        /// Returns the working copy itself, carrying every edit saved by OnSaveToData; this method
        /// does not check DialogResult.
        /// </summary>
        public AssistantButonv2 GetResults()
        {
            return _tmpAssistant;
        }

        #endregion method

        #region interface implementation

        /// <summary>
        /// Reads _tmpAssistant only, not source. CheckIntegrity runs first so the controls show the
        /// values after that check; strut fields are refreshed only when OptionBracon is set, and
        /// helper inputs only when AssistantKSem is also set. The read-only results come from the
        /// Get methods on the copy.
        /// </summary>
        public void OnDataUpdated(Assistant source)
        {
            _isPanelLoading = true;
            _tmpAssistant.CheckIntegrity();
            txtEh.SetValueFromSource(_tmpAssistant.EntreAxe, false);
            txtE.SetValueFromSource(_tmpAssistant.ModuleYoung, false);
            txtS.SetValueFromSource(_tmpAssistant.AireSection, false);
            txtP.SetValueFromSource(_tmpAssistant.Precontrainte, false);
            txtLu.SetValueFromSource(_tmpAssistant.LongueurUtile, false);

            // SelectedItem here must match the enum items added in the constructor.
            ctlModeFadmRadio.SelectedItem = _tmpAssistant.ModeFadm;
            txtFadmTrac.SetValueFromSource(_tmpAssistant.EffortUltimeTraction, false);
            txtSigadmTrac.SetValueFromSource(_tmpAssistant.ContrainteUltimeTraction, false);
            txtFadmComp.SetValueFromSource(_tmpAssistant.EffortUltimeCompression, false);
            txtSigadmComp.SetValueFromSource(_tmpAssistant.ContrainteUltimeCompression, false);
            chkOptionBracon.Checked = _tmpAssistant.OptionBracon;

            if (_tmpAssistant.OptionBracon)
            {
                chkKsem.Checked = _tmpAssistant.AssistantKSem;
                if (_tmpAssistant.AssistantKSem)
                {
                    txtB.SetValueFromSource(_tmpAssistant.DimB, false);
                    txtL.SetValueFromSource(_tmpAssistant.DimL, false);
                    txtEM.SetValueFromSource(_tmpAssistant.EM, false);
                    txtAlphaRheo.SetValueFromSource(_tmpAssistant.AlphaRheo, false);
                    txtLambdac.SetValueFromSource(_tmpAssistant.LambdaC, false);
                    txtLambdaD.SetValueFromSource(_tmpAssistant.LambdaD, false);
                }
                txtKsem.SetValueFromSource(_tmpAssistant.RaideurVerticaleSemelle, false);
                txtAlpha.SetValueFromSource(_tmpAssistant.Angle, false);
            }

            // Calculated results are rewritten on every refresh, so they follow each input saved
            // by OnSaveToData.
            txtKCalc.SetValueFromSource(_tmpAssistant.GetRaideur(), false);
            txtPCalc.SetValueFromSource(_tmpAssistant.GetPrecontrainte(), false);
            txtFadmTracCalc.SetValueFromSource(_tmpAssistant.GetEffortAdmissibleTraction(), false);
            txtFadmCompCalc.SetValueFromSource(_tmpAssistant.GetEffortAdmissibleCompressionn(), false);


            // Visibility is recomputed while the flag is still raised, since it can change
            // checkbox states.
            AfficheMasqueControl();
            _isPanelLoading = false;
        }

        /// <summary>
        /// Mirrors OnDataUpdated in the other direction and does nothing while controls are
        /// loading. When the strut option is off, no strut field is written, so earlier strut
        /// values stay in the model.
        /// </summary>
        public void OnSaveToData(Assistant source)
        {
            if (!_isPanelLoading)
            {
                _tmpAssistant.EntreAxe.SaveInputValue(txtEh.Text);
                _tmpAssistant.ModuleYoung.SaveInputValue(txtE.Text);
                _tmpAssistant.AireSection.SaveInputValue(txtS.Text);
                _tmpAssistant.Precontrainte.SaveInputValue(txtP.Text);
                _tmpAssistant.LongueurUtile.SaveInputValue(txtLu.Text);

                // Relies on the radio group having a selection; unboxing a null SelectedItem into
                // the enum throws.
                _tmpAssistant.ModeFadm = (AssistantTirantv2.EnumModeFadm)ctlModeFadmRadio.SelectedItem;
                _tmpAssistant.EffortUltimeTraction.SaveInputValue(txtFadmTrac.Text);
                _tmpAssistant.ContrainteUltimeTraction.SaveInputValue(txtSigadmTrac.Text);
                _tmpAssistant.EffortUltimeCompression.SaveInputValue(txtFadmComp.Text);
                _tmpAssistant.ContrainteUltimeCompression.SaveInputValue(txtSigadmComp.Text);


                _tmpAssistant.OptionBracon = chkOptionBracon.Checked;
                if (_tmpAssistant.OptionBracon)
                {
                    _tmpAssistant.AssistantKSem = chkKsem.Checked;
                    // Either the six helper inputs or the typed Ksem are saved, never both; Angle
                    // is saved in both cases.
                    if (_tmpAssistant.AssistantKSem)
                    {
                        _tmpAssistant.DimB.SaveInputValue(txtB.Text);
                        _tmpAssistant.DimL.SaveInputValue(txtL.Text);
                        _tmpAssistant.EM.SaveInputValue(txtEM.Text);
                        _tmpAssistant.AlphaRheo.SaveInputValue(txtAlphaRheo.Text);
                        _tmpAssistant.LambdaC.SaveInputValue(txtLambdac.Text);
                        _tmpAssistant.LambdaD.SaveInputValue(txtLambdaD.Text);
                    }
                    else
                    {
                        _tmpAssistant.RaideurVerticaleSemelle.SaveInputValue(txtKsem.Text);
                    }
                    _tmpAssistant.Angle.SaveInputValue(txtAlpha.Text);
                }
            }
        }

        /// <summary>
        /// Removes this form from the given source's subscribers.
        /// </summary>
        public void OnShallUnsubscribe(Assistant source)
        {
            Tools.UnSubscribeSinkFromSource(this, source);
        }

        #endregion interface implementation

        #region event

        /// <summary>
        /// Setting DialogResult to OK closes the form when it is shown as a modal dialog.
        /// </summary>
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        #endregion event

        #region window designer code

        /// <summary>
        /// Builds the control tree. tplDonnees stacks the inputs in one column, with row numbers
        /// that set their order on screen. It sits in gbxDonnees on the left of tableLayoutPanel2,
        /// and gbxResultats with the read-only results and the transfer button sits on the right.
        /// AfficheMasqueControl reads the height of tableLayoutPanel2. The help buttons are placed
        /// directly on the form at fixed positions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantButonv2Form));
            tplDonnees = new System.Windows.Forms.TableLayoutPanel();
            txtSigadmComp = new Gui.Common.Controls.KReaLabelValue();
            txtFadmComp = new Gui.Common.Controls.KReaLabelValue();
            txtLambdaD = new Gui.Common.Controls.KReaLabelValue();
            txtLambdac = new Gui.Common.Controls.KReaLabelValue();
            txtAlphaRheo = new Gui.Common.Controls.KReaLabelValue();
            txtEM = new Gui.Common.Controls.KReaLabelValue();
            txtL = new Gui.Common.Controls.KReaLabelValue();
            txtB = new Gui.Common.Controls.KReaLabelValue();
            txtAlpha = new Gui.Common.Controls.KReaLabelValue();
            txtSigadmTrac = new Gui.Common.Controls.KReaLabelValue();
            txtFadmTrac = new Gui.Common.Controls.KReaLabelValue();
            ctlModeFadmRadio = new Gui.Common.Controls.KReaRadioButton();
            txtKsem = new Gui.Common.Controls.KReaLabelValue();
            txtE = new Gui.Common.Controls.KReaLabelValue();
            txtP = new Gui.Common.Controls.KReaLabelValue();
            txtEh = new Gui.Common.Controls.KReaLabelValue();
            txtS = new Gui.Common.Controls.KReaLabelValue();
            txtLu = new Gui.Common.Controls.KReaLabelValue();
            chkOptionBracon = new Gui.Common.Controls.KReaCheckBox();
            chkKsem = new Gui.Common.Controls.KReaCheckBox();
            btnTransferer = new Gui.Common.Controls.KReaButton();
            gbxResultats = new Gui.Common.Controls.KReaGroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            txtFadmCompCalc = new Gui.Common.Controls.KReaLabelValue();
            txtPCalc = new Gui.Common.Controls.KReaLabelValue();
            txtFadmTracCalc = new Gui.Common.Controls.KReaLabelValue();
            txtKCalc = new Gui.Common.Controls.KReaLabelValue();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            gbxDonnees = new Gui.Common.Controls.KReaGroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            kreaHelpButton1 = new Gui.Common.Controls.KreaHelpButton();
            helpBtnKsem = new Gui.Common.Controls.KreaHelpButton();
            helpBtnLambda = new Gui.Common.Controls.KreaHelpButton();
            helpBtnAlpha = new Gui.Common.Controls.KreaHelpButton();
            tplDonnees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlModeFadmRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkOptionBracon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkKsem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxResultats).BeginInit();
            gbxResultats.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxDonnees).BeginInit();
            gbxDonnees.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // tplDonnees
            // 
            tplDonnees.AutoSize = true;
            tplDonnees.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tplDonnees.ColumnCount = 1;
            tplDonnees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tplDonnees.Controls.Add(txtSigadmComp, 0, 20);
            tplDonnees.Controls.Add(txtFadmComp, 0, 19);
            tplDonnees.Controls.Add(txtLambdaD, 0, 12);
            tplDonnees.Controls.Add(txtLambdac, 0, 11);
            tplDonnees.Controls.Add(txtAlphaRheo, 0, 10);
            tplDonnees.Controls.Add(txtEM, 0, 9);
            tplDonnees.Controls.Add(txtL, 0, 8);
            tplDonnees.Controls.Add(txtB, 0, 7);
            tplDonnees.Controls.Add(txtAlpha, 0, 14);
            tplDonnees.Controls.Add(txtSigadmTrac, 0, 17);
            tplDonnees.Controls.Add(txtFadmTrac, 0, 16);
            tplDonnees.Controls.Add(ctlModeFadmRadio, 0, 15);
            tplDonnees.Controls.Add(txtKsem, 0, 13);
            tplDonnees.Controls.Add(txtE, 0, 1);
            tplDonnees.Controls.Add(txtP, 0, 3);
            tplDonnees.Controls.Add(txtEh, 0, 0);
            tplDonnees.Controls.Add(txtS, 0, 2);
            tplDonnees.Controls.Add(txtLu, 0, 4);
            tplDonnees.Controls.Add(chkOptionBracon, 0, 5);
            tplDonnees.Controls.Add(chkKsem, 0, 6);
            tplDonnees.Dock = System.Windows.Forms.DockStyle.Top;
            tplDonnees.Location = new System.Drawing.Point(2, 29);
            tplDonnees.Margin = new System.Windows.Forms.Padding(4);
            tplDonnees.Name = "tplDonnees";
            tplDonnees.RowCount = 21;
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tplDonnees.Size = new System.Drawing.Size(404, 637);
            tplDonnees.TabIndex = 0;
            // 
            // txtSigadmComp
            // 
            txtSigadmComp.AllowDpiRescaling = true;
            txtSigadmComp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtSigadmComp.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtSigadmComp.Dock = System.Windows.Forms.DockStyle.Top;
            txtSigadmComp.IsKeyUpManaged = true;
            txtSigadmComp.IsLocalized = true;
            txtSigadmComp.IsReadOnly = false;
            txtSigadmComp.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtSigadmComp.LabelMessageType = EnumMessageType.SimpleMessage;
            txtSigadmComp.LabelText = "SigAdm_";
            txtSigadmComp.LabelUnitWidth = 65;
            txtSigadmComp.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtSigadmComp.LabelWidth = 180;
            txtSigadmComp.Location = new System.Drawing.Point(2, 609);
            txtSigadmComp.Margin = new System.Windows.Forms.Padding(2);
            txtSigadmComp.MinimumSize = new System.Drawing.Size(120, 26);
            txtSigadmComp.Name = "txtSigadmComp";
            txtSigadmComp.SharedLocalizedString = null;
            txtSigadmComp.Size = new System.Drawing.Size(403, 26);
            txtSigadmComp.TabIndex = 19;
            txtSigadmComp.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtSigadmComp.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtSigadmComp.TextBoxWidth = 70;
            // 
            // txtFadmComp
            // 
            txtFadmComp.AllowDpiRescaling = true;
            txtFadmComp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtFadmComp.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtFadmComp.Dock = System.Windows.Forms.DockStyle.Top;
            txtFadmComp.IsKeyUpManaged = true;
            txtFadmComp.IsLocalized = true;
            txtFadmComp.IsReadOnly = false;
            txtFadmComp.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtFadmComp.LabelMessageType = EnumMessageType.SimpleMessage;
            txtFadmComp.LabelText = "Fadm_";
            txtFadmComp.LabelUnitWidth = 65;
            txtFadmComp.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtFadmComp.LabelWidth = 180;
            txtFadmComp.Location = new System.Drawing.Point(2, 579);
            txtFadmComp.Margin = new System.Windows.Forms.Padding(2);
            txtFadmComp.MinimumSize = new System.Drawing.Size(120, 26);
            txtFadmComp.Name = "txtFadmComp";
            txtFadmComp.SharedLocalizedString = null;
            txtFadmComp.Size = new System.Drawing.Size(403, 26);
            txtFadmComp.TabIndex = 18;
            txtFadmComp.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtFadmComp.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtFadmComp.TextBoxWidth = 70;
            // 
            // txtLambdaD
            // 
            txtLambdaD.AllowDpiRescaling = true;
            txtLambdaD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtLambdaD.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtLambdaD.Dock = System.Windows.Forms.DockStyle.Top;
            txtLambdaD.IsKeyUpManaged = true;
            txtLambdaD.IsLocalized = true;
            txtLambdaD.IsReadOnly = false;
            txtLambdaD.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtLambdaD.LabelMessageType = EnumMessageType.SimpleMessage;
            txtLambdaD.LabelText = "L,d_";
            txtLambdaD.LabelUnitWidth = 65;
            txtLambdaD.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtLambdaD.LabelWidth = 180;
            txtLambdaD.Location = new System.Drawing.Point(2, 362);
            txtLambdaD.Margin = new System.Windows.Forms.Padding(2);
            txtLambdaD.MinimumSize = new System.Drawing.Size(120, 26);
            txtLambdaD.Name = "txtLambdaD";
            txtLambdaD.SharedLocalizedString = null;
            txtLambdaD.Size = new System.Drawing.Size(403, 26);
            txtLambdaD.TabIndex = 12;
            txtLambdaD.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtLambdaD.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtLambdaD.TextBoxWidth = 70;
            // 
            // txtLambdac
            // 
            txtLambdac.AllowDpiRescaling = true;
            txtLambdac.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtLambdac.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtLambdac.Dock = System.Windows.Forms.DockStyle.Top;
            txtLambdac.IsKeyUpManaged = true;
            txtLambdac.IsLocalized = true;
            txtLambdac.IsReadOnly = false;
            txtLambdac.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtLambdac.LabelMessageType = EnumMessageType.SimpleMessage;
            txtLambdac.LabelText = "Lc_";
            txtLambdac.LabelUnitWidth = 65;
            txtLambdac.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtLambdac.LabelWidth = 180;
            txtLambdac.Location = new System.Drawing.Point(2, 332);
            txtLambdac.Margin = new System.Windows.Forms.Padding(2);
            txtLambdac.MinimumSize = new System.Drawing.Size(120, 26);
            txtLambdac.Name = "txtLambdac";
            txtLambdac.SharedLocalizedString = null;
            txtLambdac.Size = new System.Drawing.Size(403, 26);
            txtLambdac.TabIndex = 11;
            txtLambdac.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtLambdac.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtLambdac.TextBoxWidth = 70;
            // 
            // txtAlphaRheo
            // 
            txtAlphaRheo.AllowDpiRescaling = true;
            txtAlphaRheo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAlphaRheo.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAlphaRheo.Dock = System.Windows.Forms.DockStyle.Top;
            txtAlphaRheo.IsKeyUpManaged = true;
            txtAlphaRheo.IsLocalized = true;
            txtAlphaRheo.IsReadOnly = false;
            txtAlphaRheo.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtAlphaRheo.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAlphaRheo.LabelText = "a,rheo_";
            txtAlphaRheo.LabelUnitWidth = 65;
            txtAlphaRheo.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAlphaRheo.LabelWidth = 180;
            txtAlphaRheo.Location = new System.Drawing.Point(2, 302);
            txtAlphaRheo.Margin = new System.Windows.Forms.Padding(2);
            txtAlphaRheo.MinimumSize = new System.Drawing.Size(120, 26);
            txtAlphaRheo.Name = "txtAlphaRheo";
            txtAlphaRheo.SharedLocalizedString = null;
            txtAlphaRheo.Size = new System.Drawing.Size(403, 26);
            txtAlphaRheo.TabIndex = 10;
            txtAlphaRheo.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAlphaRheo.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAlphaRheo.TextBoxWidth = 70;
            // 
            // txtEM
            // 
            txtEM.AllowDpiRescaling = true;
            txtEM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtEM.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtEM.Dock = System.Windows.Forms.DockStyle.Top;
            txtEM.IsKeyUpManaged = true;
            txtEM.IsLocalized = true;
            txtEM.IsReadOnly = false;
            txtEM.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtEM.LabelMessageType = EnumMessageType.SimpleMessage;
            txtEM.LabelText = "EM_";
            txtEM.LabelUnitWidth = 65;
            txtEM.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtEM.LabelWidth = 180;
            txtEM.Location = new System.Drawing.Point(2, 272);
            txtEM.Margin = new System.Windows.Forms.Padding(2);
            txtEM.MinimumSize = new System.Drawing.Size(120, 26);
            txtEM.Name = "txtEM";
            txtEM.SharedLocalizedString = null;
            txtEM.Size = new System.Drawing.Size(403, 26);
            txtEM.TabIndex = 9;
            txtEM.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtEM.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtEM.TextBoxWidth = 70;
            // 
            // txtL
            // 
            txtL.AllowDpiRescaling = true;
            txtL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtL.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtL.Dock = System.Windows.Forms.DockStyle.Top;
            txtL.IsKeyUpManaged = true;
            txtL.IsLocalized = true;
            txtL.IsReadOnly = false;
            txtL.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtL.LabelMessageType = EnumMessageType.SimpleMessage;
            txtL.LabelText = "L";
            txtL.LabelUnitWidth = 65;
            txtL.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtL.LabelWidth = 180;
            txtL.Location = new System.Drawing.Point(2, 242);
            txtL.Margin = new System.Windows.Forms.Padding(2);
            txtL.MinimumSize = new System.Drawing.Size(120, 26);
            txtL.Name = "txtL";
            txtL.SharedLocalizedString = null;
            txtL.Size = new System.Drawing.Size(403, 26);
            txtL.TabIndex = 8;
            txtL.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtL.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtL.TextBoxWidth = 70;
            // 
            // txtB
            // 
            txtB.AllowDpiRescaling = true;
            txtB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtB.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtB.Dock = System.Windows.Forms.DockStyle.Top;
            txtB.IsKeyUpManaged = true;
            txtB.IsLocalized = true;
            txtB.IsReadOnly = false;
            txtB.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtB.LabelMessageType = EnumMessageType.SimpleMessage;
            txtB.LabelText = "B";
            txtB.LabelUnitWidth = 65;
            txtB.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtB.LabelWidth = 180;
            txtB.Location = new System.Drawing.Point(2, 212);
            txtB.Margin = new System.Windows.Forms.Padding(2);
            txtB.MinimumSize = new System.Drawing.Size(120, 26);
            txtB.Name = "txtB";
            txtB.SharedLocalizedString = null;
            txtB.Size = new System.Drawing.Size(403, 26);
            txtB.TabIndex = 7;
            txtB.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtB.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtB.TextBoxWidth = 70;
            // 
            // txtAlpha
            // 
            txtAlpha.AllowDpiRescaling = true;
            txtAlpha.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAlpha.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAlpha.Dock = System.Windows.Forms.DockStyle.Top;
            txtAlpha.IsKeyUpManaged = false;
            txtAlpha.IsLocalized = true;
            txtAlpha.IsReadOnly = false;
            txtAlpha.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtAlpha.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAlpha.LabelText = "α_";
            txtAlpha.LabelUnitWidth = 65;
            txtAlpha.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAlpha.LabelWidth = 180;
            txtAlpha.Location = new System.Drawing.Point(2, 422);
            txtAlpha.Margin = new System.Windows.Forms.Padding(2);
            txtAlpha.MinimumSize = new System.Drawing.Size(120, 26);
            txtAlpha.Name = "txtAlpha";
            txtAlpha.SharedLocalizedString = null;
            txtAlpha.Size = new System.Drawing.Size(403, 26);
            txtAlpha.TabIndex = 14;
            txtAlpha.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAlpha.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAlpha.TextBoxWidth = 70;
            // 
            // txtSigadmTrac
            // 
            txtSigadmTrac.AllowDpiRescaling = true;
            txtSigadmTrac.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtSigadmTrac.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtSigadmTrac.Dock = System.Windows.Forms.DockStyle.Top;
            txtSigadmTrac.IsKeyUpManaged = true;
            txtSigadmTrac.IsLocalized = true;
            txtSigadmTrac.IsReadOnly = false;
            txtSigadmTrac.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtSigadmTrac.LabelMessageType = EnumMessageType.SimpleMessage;
            txtSigadmTrac.LabelText = "SigAdm_";
            txtSigadmTrac.LabelUnitWidth = 65;
            txtSigadmTrac.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtSigadmTrac.LabelWidth = 180;
            txtSigadmTrac.Location = new System.Drawing.Point(2, 549);
            txtSigadmTrac.Margin = new System.Windows.Forms.Padding(2);
            txtSigadmTrac.MinimumSize = new System.Drawing.Size(120, 26);
            txtSigadmTrac.Name = "txtSigadmTrac";
            txtSigadmTrac.SharedLocalizedString = null;
            txtSigadmTrac.Size = new System.Drawing.Size(403, 26);
            txtSigadmTrac.TabIndex = 17;
            txtSigadmTrac.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtSigadmTrac.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtSigadmTrac.TextBoxWidth = 70;
            // 
            // txtFadmTrac
            // 
            txtFadmTrac.AllowDpiRescaling = true;
            txtFadmTrac.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtFadmTrac.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtFadmTrac.Dock = System.Windows.Forms.DockStyle.Top;
            txtFadmTrac.IsKeyUpManaged = true;
            txtFadmTrac.IsLocalized = true;
            txtFadmTrac.IsReadOnly = false;
            txtFadmTrac.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtFadmTrac.LabelMessageType = EnumMessageType.SimpleMessage;
            txtFadmTrac.LabelText = "Fadm_";
            txtFadmTrac.LabelUnitWidth = 65;
            txtFadmTrac.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtFadmTrac.LabelWidth = 180;
            txtFadmTrac.Location = new System.Drawing.Point(2, 519);
            txtFadmTrac.Margin = new System.Windows.Forms.Padding(2);
            txtFadmTrac.MinimumSize = new System.Drawing.Size(120, 26);
            txtFadmTrac.Name = "txtFadmTrac";
            txtFadmTrac.SharedLocalizedString = null;
            txtFadmTrac.Size = new System.Drawing.Size(403, 26);
            txtFadmTrac.TabIndex = 16;
            txtFadmTrac.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtFadmTrac.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtFadmTrac.TextBoxWidth = 70;
            // 
            // ctlModeFadmRadio
            // 
            ctlModeFadmRadio.Dock = System.Windows.Forms.DockStyle.Top;
            ctlModeFadmRadio.IsControlLoading = false;
            ctlModeFadmRadio.IsNotifyValueChangedControl = true;
            ctlModeFadmRadio.Location = new System.Drawing.Point(4, 454);
            ctlModeFadmRadio.Margin = new System.Windows.Forms.Padding(4);
            ctlModeFadmRadio.Name = "ctlModeFadmRadio";
            ctlModeFadmRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlModeFadmRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlModeFadmRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlModeFadmRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fadm : effort ultime en traction_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SigAdm : contrainte ultime en traction_") });
            ctlModeFadmRadio.SelectedItem = null;
            ctlModeFadmRadio.Size = new System.Drawing.Size(399, 59);
            ctlModeFadmRadio.TabIndex = 15;
            // 
            // txtKsem
            // 
            txtKsem.AllowDpiRescaling = true;
            txtKsem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtKsem.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtKsem.Dock = System.Windows.Forms.DockStyle.Top;
            txtKsem.IsKeyUpManaged = true;
            txtKsem.IsLocalized = true;
            txtKsem.IsReadOnly = false;
            txtKsem.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtKsem.LabelMessageType = EnumMessageType.SimpleMessage;
            txtKsem.LabelText = "Ksem_";
            txtKsem.LabelUnitWidth = 65;
            txtKsem.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtKsem.LabelWidth = 180;
            txtKsem.Location = new System.Drawing.Point(2, 392);
            txtKsem.Margin = new System.Windows.Forms.Padding(2);
            txtKsem.MinimumSize = new System.Drawing.Size(120, 26);
            txtKsem.Name = "txtKsem";
            txtKsem.SharedLocalizedString = null;
            txtKsem.Size = new System.Drawing.Size(403, 26);
            txtKsem.TabIndex = 13;
            txtKsem.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtKsem.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtKsem.TextBoxWidth = 70;
            // 
            // txtE
            // 
            txtE.AllowDpiRescaling = true;
            txtE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtE.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtE.Dock = System.Windows.Forms.DockStyle.Top;
            txtE.IsKeyUpManaged = true;
            txtE.IsLocalized = true;
            txtE.IsReadOnly = false;
            txtE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtE.LabelMessageType = EnumMessageType.SimpleMessage;
            txtE.LabelText = "E_";
            txtE.LabelUnitWidth = 65;
            txtE.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtE.LabelWidth = 180;
            txtE.Location = new System.Drawing.Point(2, 32);
            txtE.Margin = new System.Windows.Forms.Padding(2);
            txtE.MinimumSize = new System.Drawing.Size(120, 26);
            txtE.Name = "txtE";
            txtE.SharedLocalizedString = null;
            txtE.Size = new System.Drawing.Size(403, 26);
            txtE.TabIndex = 1;
            txtE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtE.TextBoxWidth = 70;
            // 
            // txtP
            // 
            txtP.AllowDpiRescaling = true;
            txtP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtP.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtP.Dock = System.Windows.Forms.DockStyle.Top;
            txtP.IsKeyUpManaged = true;
            txtP.IsLocalized = true;
            txtP.IsReadOnly = false;
            txtP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtP.LabelMessageType = EnumMessageType.SimpleMessage;
            txtP.LabelText = "P_";
            txtP.LabelUnitWidth = 65;
            txtP.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtP.LabelWidth = 180;
            txtP.Location = new System.Drawing.Point(2, 92);
            txtP.Margin = new System.Windows.Forms.Padding(2);
            txtP.MinimumSize = new System.Drawing.Size(120, 26);
            txtP.Name = "txtP";
            txtP.SharedLocalizedString = null;
            txtP.Size = new System.Drawing.Size(403, 26);
            txtP.TabIndex = 3;
            txtP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtP.TextBoxWidth = 70;
            // 
            // txtEh
            // 
            txtEh.AllowDpiRescaling = true;
            txtEh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtEh.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtEh.Dock = System.Windows.Forms.DockStyle.Top;
            txtEh.IsKeyUpManaged = true;
            txtEh.IsLocalized = true;
            txtEh.IsReadOnly = false;
            txtEh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtEh.LabelMessageType = EnumMessageType.SimpleMessage;
            txtEh.LabelText = "eh_";
            txtEh.LabelUnitWidth = 65;
            txtEh.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtEh.LabelWidth = 180;
            txtEh.Location = new System.Drawing.Point(2, 2);
            txtEh.Margin = new System.Windows.Forms.Padding(2);
            txtEh.MinimumSize = new System.Drawing.Size(120, 26);
            txtEh.Name = "txtEh";
            txtEh.SharedLocalizedString = null;
            txtEh.Size = new System.Drawing.Size(403, 26);
            txtEh.TabIndex = 0;
            txtEh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtEh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtEh.TextBoxWidth = 70;
            // 
            // txtS
            // 
            txtS.AllowDpiRescaling = true;
            txtS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtS.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtS.Dock = System.Windows.Forms.DockStyle.Top;
            txtS.IsKeyUpManaged = true;
            txtS.IsLocalized = true;
            txtS.IsReadOnly = false;
            txtS.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtS.LabelMessageType = EnumMessageType.SimpleMessage;
            txtS.LabelText = "S_";
            txtS.LabelUnitWidth = 65;
            txtS.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtS.LabelWidth = 180;
            txtS.Location = new System.Drawing.Point(2, 62);
            txtS.Margin = new System.Windows.Forms.Padding(2);
            txtS.MinimumSize = new System.Drawing.Size(120, 26);
            txtS.Name = "txtS";
            txtS.SharedLocalizedString = null;
            txtS.Size = new System.Drawing.Size(403, 26);
            txtS.TabIndex = 2;
            txtS.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtS.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtS.TextBoxWidth = 70;
            // 
            // txtLu
            // 
            txtLu.AllowDpiRescaling = true;
            txtLu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtLu.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtLu.Dock = System.Windows.Forms.DockStyle.Top;
            txtLu.IsKeyUpManaged = true;
            txtLu.IsLocalized = true;
            txtLu.IsReadOnly = false;
            txtLu.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtLu.LabelMessageType = EnumMessageType.SimpleMessage;
            txtLu.LabelText = "Lu_";
            txtLu.LabelUnitWidth = 65;
            txtLu.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtLu.LabelWidth = 180;
            txtLu.Location = new System.Drawing.Point(2, 122);
            txtLu.Margin = new System.Windows.Forms.Padding(2);
            txtLu.MinimumSize = new System.Drawing.Size(120, 26);
            txtLu.Name = "txtLu";
            txtLu.SharedLocalizedString = null;
            txtLu.Size = new System.Drawing.Size(403, 26);
            txtLu.TabIndex = 4;
            txtLu.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtLu.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtLu.TextBoxWidth = 70;
            // 
            // chkOptionBracon
            // 
            chkOptionBracon.Dock = System.Windows.Forms.DockStyle.Top;
            chkOptionBracon.Location = new System.Drawing.Point(4, 154);
            chkOptionBracon.Margin = new System.Windows.Forms.Padding(4);
            chkOptionBracon.Name = "chkOptionBracon";
            chkOptionBracon.Properties.Caption = "OptionBracon_";
            chkOptionBracon.Size = new System.Drawing.Size(399, 22);
            chkOptionBracon.TabIndex = 5;
            // 
            // chkKsem
            // 
            chkKsem.Dock = System.Windows.Forms.DockStyle.Top;
            chkKsem.Location = new System.Drawing.Point(4, 184);
            chkKsem.Margin = new System.Windows.Forms.Padding(4);
            chkKsem.Name = "chkKsem";
            chkKsem.Properties.Caption = "Assistant KSem_";
            chkKsem.Size = new System.Drawing.Size(399, 22);
            chkKsem.TabIndex = 6;
            // 
            // btnTransferer
            // 
            btnTransferer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnTransferer.IsLocalized = true;
            btnTransferer.Location = new System.Drawing.Point(146, 154);
            btnTransferer.Margin = new System.Windows.Forms.Padding(4);
            btnTransferer.Name = "btnTransferer";
            btnTransferer.Size = new System.Drawing.Size(155, 28);
            btnTransferer.TabIndex = 0;
            btnTransferer.Text = "Transferer_";
            btnTransferer.Click += btnTransferer_Click;
            // 
            // gbxResultats
            // 
            gbxResultats.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            gbxResultats.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxResultats.Controls.Add(tableLayoutPanel1);
            gbxResultats.Controls.Add(btnTransferer);
            gbxResultats.IsLocalized = true;
            gbxResultats.Location = new System.Drawing.Point(420, 475);
            gbxResultats.Margin = new System.Windows.Forms.Padding(4);
            gbxResultats.Name = "gbxResultats";
            gbxResultats.Size = new System.Drawing.Size(307, 197);
            gbxResultats.TabIndex = 1;
            gbxResultats.Text = "Données retenues par longueur d'étude_";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(txtFadmCompCalc, 0, 3);
            tableLayoutPanel1.Controls.Add(txtPCalc, 0, 1);
            tableLayoutPanel1.Controls.Add(txtFadmTracCalc, 0, 2);
            tableLayoutPanel1.Controls.Add(txtKCalc, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 29);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(303, 120);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // txtFadmCompCalc
            // 
            txtFadmCompCalc.AllowDpiRescaling = true;
            txtFadmCompCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtFadmCompCalc.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtFadmCompCalc.Dock = System.Windows.Forms.DockStyle.Left;
            txtFadmCompCalc.IsKeyUpManaged = true;
            txtFadmCompCalc.IsLocalized = true;
            txtFadmCompCalc.IsReadOnly = true;
            txtFadmCompCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtFadmCompCalc.LabelMessageType = EnumMessageType.InfoMessage;
            txtFadmCompCalc.LabelText = "Fadm_";
            txtFadmCompCalc.LabelUnitWidth = 80;
            txtFadmCompCalc.LabelValueMessageType = EnumMessageType.InfoMessage;
            txtFadmCompCalc.LabelWidth = 80;
            txtFadmCompCalc.Location = new System.Drawing.Point(2, 92);
            txtFadmCompCalc.Margin = new System.Windows.Forms.Padding(2);
            txtFadmCompCalc.MinimumSize = new System.Drawing.Size(120, 26);
            txtFadmCompCalc.Name = "txtFadmCompCalc";
            txtFadmCompCalc.SharedLocalizedString = null;
            txtFadmCompCalc.Size = new System.Drawing.Size(250, 26);
            txtFadmCompCalc.TabIndex = 3;
            txtFadmCompCalc.TabStop = false;
            txtFadmCompCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            txtFadmCompCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtFadmCompCalc.TextBoxWidth = 72;
            // 
            // txtPCalc
            // 
            txtPCalc.AllowDpiRescaling = true;
            txtPCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtPCalc.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtPCalc.Dock = System.Windows.Forms.DockStyle.Left;
            txtPCalc.IsKeyUpManaged = true;
            txtPCalc.IsLocalized = true;
            txtPCalc.IsReadOnly = true;
            txtPCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtPCalc.LabelMessageType = EnumMessageType.InfoMessage;
            txtPCalc.LabelText = "P_";
            txtPCalc.LabelUnitWidth = 80;
            txtPCalc.LabelValueMessageType = EnumMessageType.InfoMessage;
            txtPCalc.LabelWidth = 80;
            txtPCalc.Location = new System.Drawing.Point(2, 32);
            txtPCalc.Margin = new System.Windows.Forms.Padding(2);
            txtPCalc.MinimumSize = new System.Drawing.Size(120, 26);
            txtPCalc.Name = "txtPCalc";
            txtPCalc.SharedLocalizedString = null;
            txtPCalc.Size = new System.Drawing.Size(250, 26);
            txtPCalc.TabIndex = 1;
            txtPCalc.TabStop = false;
            txtPCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            txtPCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtPCalc.TextBoxWidth = 72;
            // 
            // txtFadmTracCalc
            // 
            txtFadmTracCalc.AllowDpiRescaling = false;
            txtFadmTracCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtFadmTracCalc.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtFadmTracCalc.Dock = System.Windows.Forms.DockStyle.Left;
            txtFadmTracCalc.IsKeyUpManaged = true;
            txtFadmTracCalc.IsLocalized = true;
            txtFadmTracCalc.IsReadOnly = true;
            txtFadmTracCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtFadmTracCalc.LabelMessageType = EnumMessageType.InfoMessage;
            txtFadmTracCalc.LabelText = "Fadm_";
            txtFadmTracCalc.LabelUnitWidth = 80;
            txtFadmTracCalc.LabelValueMessageType = EnumMessageType.InfoMessage;
            txtFadmTracCalc.LabelWidth = 80;
            txtFadmTracCalc.Location = new System.Drawing.Point(2, 62);
            txtFadmTracCalc.Margin = new System.Windows.Forms.Padding(2);
            txtFadmTracCalc.MinimumSize = new System.Drawing.Size(120, 26);
            txtFadmTracCalc.Name = "txtFadmTracCalc";
            txtFadmTracCalc.SharedLocalizedString = null;
            txtFadmTracCalc.Size = new System.Drawing.Size(250, 26);
            txtFadmTracCalc.TabIndex = 2;
            txtFadmTracCalc.TabStop = false;
            txtFadmTracCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            txtFadmTracCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtFadmTracCalc.TextBoxWidth = 72;
            // 
            // txtKCalc
            // 
            txtKCalc.AllowDpiRescaling = false;
            txtKCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtKCalc.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtKCalc.Dock = System.Windows.Forms.DockStyle.Left;
            txtKCalc.IsKeyUpManaged = true;
            txtKCalc.IsLocalized = true;
            txtKCalc.IsReadOnly = true;
            txtKCalc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            txtKCalc.LabelMessageType = EnumMessageType.InfoMessage;
            txtKCalc.LabelText = "K_";
            txtKCalc.LabelUnitWidth = 80;
            txtKCalc.LabelValueMessageType = EnumMessageType.InfoMessage;
            txtKCalc.LabelWidth = 80;
            txtKCalc.Location = new System.Drawing.Point(2, 2);
            txtKCalc.Margin = new System.Windows.Forms.Padding(2);
            txtKCalc.MinimumSize = new System.Drawing.Size(120, 26);
            txtKCalc.Name = "txtKCalc";
            txtKCalc.SharedLocalizedString = null;
            txtKCalc.Size = new System.Drawing.Size(250, 26);
            txtKCalc.TabIndex = 0;
            txtKCalc.TabStop = false;
            txtKCalc.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            txtKCalc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtKCalc.TextBoxWidth = 72;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.AutoSize = true;
            tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.Location = new System.Drawing.Point(158, 473);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(0, 0);
            tableLayoutPanel4.TabIndex = 1;
            // 
            // gbxDonnees
            // 
            gbxDonnees.AutoSize = true;
            gbxDonnees.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxDonnees.Controls.Add(tplDonnees);
            gbxDonnees.Dock = System.Windows.Forms.DockStyle.Top;
            gbxDonnees.IsLocalized = true;
            gbxDonnees.Location = new System.Drawing.Point(4, 4);
            gbxDonnees.Margin = new System.Windows.Forms.Padding(4);
            gbxDonnees.MaximumSize = new System.Drawing.Size(408, 0);
            gbxDonnees.MinimumSize = new System.Drawing.Size(408, 0);
            gbxDonnees.Name = "gbxDonnees";
            gbxDonnees.Size = new System.Drawing.Size(408, 668);
            gbxDonnees.TabIndex = 0;
            gbxDonnees.Text = "Definition de l'ancrage_";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.Controls.Add(gbxResultats, 1, 0);
            tableLayoutPanel2.Controls.Add(gbxDonnees, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(729, 676);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // kreaHelpButton1
            // 
            kreaHelpButton1.HelpImage = Resources.Assistant_bracon;
            kreaHelpButton1.ImageOptions.Image = Resources.MenuAide_APropos;
            kreaHelpButton1.IsLocalized = false;
            kreaHelpButton1.Location = new System.Drawing.Point(390, 5);
            kreaHelpButton1.Margin = new System.Windows.Forms.Padding(4);
            kreaHelpButton1.Name = "kreaHelpButton1";
            kreaHelpButton1.Size = new System.Drawing.Size(21, 20);
            kreaHelpButton1.TabIndex = 2;
            kreaHelpButton1.TabStop = false;
            kreaHelpButton1.TitleLocalizerKey = "AssistantButonv2Form.Control.HelpStrutData";
            // 
            // helpBtnKsem
            // 
            helpBtnKsem.HelpImage = Resources.Assistant_bracon_ksem;
            helpBtnKsem.ImageOptions.Image = Resources.MenuAide_APropos;
            helpBtnKsem.IsLocalized = false;
            helpBtnKsem.Location = new System.Drawing.Point(390, 199);
            helpBtnKsem.Margin = new System.Windows.Forms.Padding(4);
            helpBtnKsem.Name = "helpBtnKsem";
            helpBtnKsem.Size = new System.Drawing.Size(21, 20);
            helpBtnKsem.TabIndex = 3;
            helpBtnKsem.TabStop = false;
            helpBtnKsem.TitleLocalizerKey = "AssistantButonv2Form.Control.HelpKsem";
            // 
            // helpBtnLambda
            // 
            helpBtnLambda.HelpImage = Resources.assistant_buton_coef_forme_fr;
            helpBtnLambda.ImageOptions.Image = Resources.MenuAide_APropos;
            helpBtnLambda.IsLocalized = false;
            helpBtnLambda.Location = new System.Drawing.Point(390, 358);
            helpBtnLambda.Margin = new System.Windows.Forms.Padding(4);
            helpBtnLambda.Name = "helpBtnLambda";
            helpBtnLambda.Size = new System.Drawing.Size(21, 20);
            helpBtnLambda.TabIndex = 5;
            helpBtnLambda.TabStop = false;
            helpBtnLambda.TitleLocalizerKey = "AssistantButonv2Form.Control.HelpShapeCoef";
            // 
            // helpBtnAlpha
            // 
            helpBtnAlpha.HelpImage = Resources.assistant_buton_coef_rehologique_fr;
            helpBtnAlpha.ImageOptions.Image = Resources.MenuAide_APropos;
            helpBtnAlpha.IsLocalized = false;
            helpBtnAlpha.Location = new System.Drawing.Point(390, 312);
            helpBtnAlpha.Margin = new System.Windows.Forms.Padding(4);
            helpBtnAlpha.Name = "helpBtnAlpha";
            helpBtnAlpha.Size = new System.Drawing.Size(21, 20);
            helpBtnAlpha.TabIndex = 4;
            helpBtnAlpha.TabStop = false;
            helpBtnAlpha.TitleLocalizerKey = "AssistantButonv2Form.Control.HelpAlphaRheo";
            // 
            // AssistantButonv2Form
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(729, 662);
            Controls.Add(helpBtnAlpha);
            Controls.Add(helpBtnLambda);
            Controls.Add(helpBtnKsem);
            Controls.Add(kreaHelpButton1);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(tableLayoutPanel4);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("AssistantButonv2Form.IconOptions.Icon");
            Margin = new System.Windows.Forms.Padding(6);
            MinimumSize = new System.Drawing.Size(550, 32);
            Name = "AssistantButonv2Form";
            tplDonnees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlModeFadmRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOptionBracon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkKsem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxResultats).EndInit();
            gbxResultats.ResumeLayout(false);
            gbxResultats.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxDonnees).EndInit();
            gbxDonnees.ResumeLayout(false);
            gbxDonnees.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion window designer code
    }
}
