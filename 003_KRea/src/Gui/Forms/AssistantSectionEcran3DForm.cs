/*
 * Hosts a modal assistant that edits a 3D screen section as one of three kinds, each on its own
 * tab: isotropic diaphragm wall, anisotropic diaphragm wall, or sheet-pile curtain. The form works
 * on a private AssistantSectionEcran3D copy. The constructor copies the caller's object into it
 * and loads the panels, and GetResults copies it back, so the caller's object stays unchanged
 * until GetResults runs. The form subscribes to the copy as an event sink: OnDataUpdated turns the
 * stored kind into the visible tab, and OnSaveToData turns the visible tab back into the stored
 * kind. Each tab's transfer action records its kind and closes the form with DialogResult.OK.
 */
using KRea.Gui;
using KRea.Gui.AssistantEcranPanels;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Ecran3D;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.Forms
{
    public class AssistantSectionEcran3DForm : AssistantForm, IEventSink<Assistant>
    {
        private KReaTabControl ctlDefinitionEcranTabControl;
        private DevExpress.XtraTab.XtraTabPage paroiMouleeIsotropeTabPage;
        private DevExpress.XtraTab.XtraTabPage paroiMouleeAnisotropeTabPage;
        private DevExpress.XtraTab.XtraTabPage palplanchesTabPage;
        private KReaPilesPanel kReaPilesPanel;
        private TableLayoutPanel tableLayoutPanel1;
        private ParoiMouleIsotropePanel paroiMouleIsotropePanel;
        private KReaButton btnTransfertIsotrope;
        private TableLayoutPanel tableLayoutPanel2;
        private KReaButton btnTransfertAnisotrope;
        private ParoiMouleAnisotropePanel paroiMouleAnisotropePanel;

        /// <summary>
        /// Working copy that the form edits. The constructor subscribes the form to it, and
        /// ClearDependencies detaches the form and sets it to null.
        /// </summary>
        AssistantSectionEcran3D _AssistantSectionEcran3D = new AssistantSectionEcran3D();

        private System.ComponentModel.IContainer components = null;

        public AssistantSectionEcran3DForm(AssistantSectionEcran3D assistantSectionEcran3D)
        {
            InitializeComponent();

            Tools.SubscribeSinkToSource(this, _AssistantSectionEcran3D);
            this.AddValueUpdatedHandler(this, this.ValueUpdatedEvent);

            if (assistantSectionEcran3D != null)
            {
                // IsFormLoading stays true through the OnDataUpdated call below, so CheckIntegrity
                // is not run on the freshly copied data. It is reset afterwards even when null is
                // passed.
                IsFormLoading = true;

                _AssistantSectionEcran3D.CopyFrom(assistantSectionEcran3D);

                paroiMouleIsotropePanel.UpdatePanelFromSource(_AssistantSectionEcran3D.AssistantParoiMouleeIsotrope);
                paroiMouleAnisotropePanel.UpdatePanelFromSource(_AssistantSectionEcran3D.AssistantParoiMouleeAnisotrope);
                kReaPilesPanel.UpdatePanelFromSource(_AssistantSectionEcran3D.AssistantPalplanche);

                OnDataUpdated(_AssistantSectionEcran3D);
            }

            IsFormLoading = false;
        }

        public void GetResults(AssistantSectionEcran3D assistantSectionEcran3D)
        {
            // Only the two wall panels are read here. Sheet-pile data enters the copy through
            // kReaPilesPanel_OnTransferButtonClick.
            _AssistantSectionEcran3D.AssistantParoiMouleeIsotrope = paroiMouleIsotropePanel.GetResults();
            _AssistantSectionEcran3D.AssistantParoiMouleeAnisotrope = paroiMouleAnisotropePanel.GetResults();

            assistantSectionEcran3D.CopyFrom(_AssistantSectionEcran3D);
        }

        public void OnDataUpdated(Assistant assistantSource)
        {
            AssistantSectionEcran3D assistant = (AssistantSectionEcran3D)assistantSource;

            if (!IsFormLoading) assistant.CheckIntegrity();

            // A value that no case matches leaves the current tab selected.
            switch (assistant.SelectedAssistantSectionEcran3D)
            {
                case EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeIsotrope:
                    ctlDefinitionEcranTabControl.SelectedTabPage = paroiMouleeIsotropeTabPage;
                    break;

                case EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeAnisotrope:
                    ctlDefinitionEcranTabControl.SelectedTabPage = paroiMouleeAnisotropeTabPage;
                    break;

                case EnumSelectedAssistantSectionEcran3D.AssistantPalplanche:
                    ctlDefinitionEcranTabControl.SelectedTabPage = palplanchesTabPage;
                    break;
            }
        }

        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantSectionEcran3D assistant = (AssistantSectionEcran3D)assistantSource;

            // If no tab matches, the stored selection is kept. CheckIntegrity runs in every case.
            if (ctlDefinitionEcranTabControl.SelectedTabPage == paroiMouleeIsotropeTabPage)
                assistant.SelectedAssistantSectionEcran3D = EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeIsotrope;
            else if (ctlDefinitionEcranTabControl.SelectedTabPage == paroiMouleeAnisotropeTabPage)
                assistant.SelectedAssistantSectionEcran3D = EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeAnisotrope;
            else if (ctlDefinitionEcranTabControl.SelectedTabPage == palplanchesTabPage)
                assistant.SelectedAssistantSectionEcran3D = EnumSelectedAssistantSectionEcran3D.AssistantPalplanche;

			assistant.CheckIntegrity();
        }

        public void ClearDependencies()
        {
            // Detaching must come before the field is cleared, because the reference is needed to
            // unsubscribe.
            OnShallUnsubscribe(_AssistantSectionEcran3D);

            _AssistantSectionEcran3D = null;
        }


        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource<Assistant>(this, assistantSource);
        }
                
        private void btnTransfertIsotrope_Click(object sender, EventArgs e)
        {
            // The kind is stored before closing, so a later GetResults hands the isotropic
            // selection to the caller.
            _AssistantSectionEcran3D.SelectedAssistantSectionEcran3D = EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeIsotrope;

            this.DialogResult = DialogResult.OK;
            GuiTools.CloseAssistant(this, _AssistantSectionEcran3D);
        }

        private void ctlDefinitionEcranTabControl_TabIndexChanged(object sender, EventArgs e)
        {
            FireNeedSaveTo();
        }

        void kReaPilesPanel_OnTransferButtonClick(object sender, EventArgs e)
        {
			var results = kReaPilesPanel.GetResults();

			// Unlike the two wall buttons, this path copies the panel's results into the copy
			// itself and closes with Close rather than GuiTools.CloseAssistant.
			_AssistantSectionEcran3D.SelectedAssistantSectionEcran3D = EnumSelectedAssistantSectionEcran3D.AssistantPalplanche;
			_AssistantSectionEcran3D.AssistantPalplanche.CopyFrom(results);

			this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnTransfertAnisotrope_Click(object sender, EventArgs e)
        {
            _AssistantSectionEcran3D.SelectedAssistantSectionEcran3D = EnumSelectedAssistantSectionEcran3D.AssistantParoiMouleeAnisotrope;

            this.DialogResult = DialogResult.OK;
            GuiTools.CloseAssistant(this, _AssistantSectionEcran3D);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The isotropic table has three rows, and the last takes 100%, so the panel and its
        /// transfer button stay stacked at the top. The anisotropic table is docked to the top with
        /// two auto-sized rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantSectionEcran3DForm));
            this.ctlDefinitionEcranTabControl = new KReaTabControl();
            this.paroiMouleeIsotropeTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.paroiMouleIsotropePanel = new ParoiMouleIsotropePanel();
            this.btnTransfertIsotrope = new KReaButton();
            this.paroiMouleeAnisotropeTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnTransfertAnisotrope = new KReaButton();
            this.paroiMouleAnisotropePanel = new ParoiMouleAnisotropePanel();
            this.palplanchesTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.kReaPilesPanel = new KReaPilesPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDefinitionEcranTabControl)).BeginInit();
            this.ctlDefinitionEcranTabControl.SuspendLayout();
            this.paroiMouleeIsotropeTabPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.paroiMouleeAnisotropeTabPage.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.palplanchesTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // ctlDefinitionEcranTabControl
            // 
            this.ctlDefinitionEcranTabControl.Dock = DockStyle.Fill;
            this.ctlDefinitionEcranTabControl.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.ctlDefinitionEcranTabControl.Location = new Point(0, 0);
            this.ctlDefinitionEcranTabControl.Name = "ctlDefinitionEcranTabControl";
            this.ctlDefinitionEcranTabControl.SelectedTabPage = this.paroiMouleeIsotropeTabPage;
            this.ctlDefinitionEcranTabControl.Size = new Size(659, 628);
            this.ctlDefinitionEcranTabControl.TabIndex = 2;
            this.ctlDefinitionEcranTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.paroiMouleeIsotropeTabPage,
            this.paroiMouleeAnisotropeTabPage,
            this.palplanchesTabPage});
            this.ctlDefinitionEcranTabControl.TabStop = false;
            this.ctlDefinitionEcranTabControl.TabIndexChanged += new EventHandler(this.ctlDefinitionEcranTabControl_TabIndexChanged);
            // 
            // paroiMouleeIsotropeTabPage
            // 
            this.paroiMouleeIsotropeTabPage.Controls.Add(this.tableLayoutPanel1);
            this.paroiMouleeIsotropeTabPage.Name = "paroiMouleeIsotropeTabPage";
            this.paroiMouleeIsotropeTabPage.Size = new Size(657, 597);
            this.paroiMouleeIsotropeTabPage.Text = "ParoiMouleIsotrope_";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.paroiMouleIsotropePanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTransfertIsotrope, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(657, 597);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // paroiMouleIsotropePanel
            // 
            this.paroiMouleIsotropePanel.AutoSize = true;
            this.paroiMouleIsotropePanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.paroiMouleIsotropePanel.Dock = DockStyle.Top;
            this.paroiMouleIsotropePanel.IsPanelLoading = false;
            this.paroiMouleIsotropePanel.Location = new Point(5, 3);
            this.paroiMouleIsotropePanel.Margin = new Padding(5, 3, 5, 3);
            this.paroiMouleIsotropePanel.Name = "paroiMouleIsotropePanel";
            this.paroiMouleIsotropePanel.Size = new Size(647, 157);
            this.paroiMouleIsotropePanel.TabIndex = 0;
            // 
            // btnTransfertIsotrope
            // 
            this.btnTransfertIsotrope.Anchor = AnchorStyles.Top;
            this.btnTransfertIsotrope.DialogResult = DialogResult.OK;
            this.btnTransfertIsotrope.IsLocalized = true;
            this.btnTransfertIsotrope.Location = new Point(291, 166);
            this.btnTransfertIsotrope.Name = "btnTransfertIsotrope";
            this.btnTransfertIsotrope.SharedLocalizedString = null;
            this.btnTransfertIsotrope.Size = new Size(75, 23);
            this.btnTransfertIsotrope.TabIndex = 1;
            this.btnTransfertIsotrope.Text = "Transfèrer _";
            this.btnTransfertIsotrope.Click += new EventHandler(this.btnTransfertIsotrope_Click);
            // 
            // paroiMouleeAnisotropeTabPage
            // 
            this.paroiMouleeAnisotropeTabPage.Controls.Add(this.tableLayoutPanel2);
            this.paroiMouleeAnisotropeTabPage.Name = "paroiMouleeAnisotropeTabPage";
            this.paroiMouleeAnisotropeTabPage.Padding = new Padding(3);
            this.paroiMouleeAnisotropeTabPage.Size = new Size(657, 597);
            this.paroiMouleeAnisotropeTabPage.Text = "Paroi moulee anisotrope_";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.btnTransfertAnisotrope, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.paroiMouleAnisotropePanel, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Top;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(651, 316);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnTransfertAnisotrope
            // 
            this.btnTransfertAnisotrope.Anchor = AnchorStyles.Top;
            this.btnTransfertAnisotrope.DialogResult = DialogResult.OK;
            this.btnTransfertAnisotrope.IsLocalized = true;
            this.btnTransfertAnisotrope.Location = new Point(288, 290);
            this.btnTransfertAnisotrope.Name = "btnTransfertAnisotrope";
            this.btnTransfertAnisotrope.SharedLocalizedString = null;
            this.btnTransfertAnisotrope.Size = new Size(75, 23);
            this.btnTransfertAnisotrope.TabIndex = 2;
            this.btnTransfertAnisotrope.Text = "Transfèrer _";
            this.btnTransfertAnisotrope.Click += new EventHandler(this.btnTransfertAnisotrope_Click);
            // 
            // paroiMouleAnisotropePanel
            // 
            this.paroiMouleAnisotropePanel.AutoSize = true;
            this.paroiMouleAnisotropePanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.paroiMouleAnisotropePanel.IsPanelLoading = false;
            this.paroiMouleAnisotropePanel.Location = new Point(5, 3);
            this.paroiMouleAnisotropePanel.Margin = new Padding(5, 3, 5, 3);
            this.paroiMouleAnisotropePanel.Name = "paroiMouleAnisotropePanel";
            this.paroiMouleAnisotropePanel.Size = new Size(635, 281);
            this.paroiMouleAnisotropePanel.TabIndex = 3;
            // 
            // palplanchesTabPage
            // 
            this.palplanchesTabPage.Controls.Add(this.kReaPilesPanel);
            this.palplanchesTabPage.Name = "palplanchesTabPage";
            this.palplanchesTabPage.Padding = new Padding(3);
            this.palplanchesTabPage.Size = new Size(657, 597);
            this.palplanchesTabPage.Text = "Rideau de palplanches_";
            // 
            // kReaPilesPanel
            // 
            this.kReaPilesPanel.AutoSize = true;
            this.kReaPilesPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.kReaPilesPanel.Location = new Point(6, 6);
            this.kReaPilesPanel.Margin = new Padding(0);
            this.kReaPilesPanel.Name = "kReaPilesPanel";
            this.kReaPilesPanel.Size = new Size(644, 597);
            this.kReaPilesPanel.TabIndex = 0;
            this.kReaPilesPanel.OnTransferButtonClick += new EventHandler(this.kReaPilesPanel_OnTransferButtonClick);
            // 
            // AssistantSectionEcran3DForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(659, 628);
            this.Controls.Add(this.ctlDefinitionEcranTabControl);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("AssistantSectionEcran3DForm.IconOptions.Icon")));
            this.Name = "AssistantSectionEcran3DForm";
            this.Text = "AssistantSectionEcran3DForm";
            ((System.ComponentModel.ISupportInitialize)(this.ctlDefinitionEcranTabControl)).EndInit();
            this.ctlDefinitionEcranTabControl.ResumeLayout(false);
            this.paroiMouleeIsotropeTabPage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.paroiMouleeAnisotropeTabPage.ResumeLayout(false);
            this.paroiMouleeAnisotropeTabPage.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.palplanchesTabPage.ResumeLayout(false);
            this.palplanchesTabPage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
