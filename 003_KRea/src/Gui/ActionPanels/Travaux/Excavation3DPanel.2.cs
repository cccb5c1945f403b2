/*
 * Binds a WinForms panel to one ActionExcavation3D, which places an excavation on one side of a
 * selected wall at a given level. The constructor subscribes the panel to the action, fills the
 * wall list and side choices, then copies the action's values into the controls. OnDataUpdated
 * pushes action values into the controls, and OnSaveToData writes them back. Changing the side
 * also resets the level to a default ground-top level. OnShallUnsubscribe removes the
 * subscription.
 */
using DevExpress.XtraBars.Alerter;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KRea.Customization;
using KRea.Properties;
using DevExpress.Utils;

namespace KRea.Gui.ActionPanels.Travaux
{
    public class Excavation3DPanel : KRea.Gui.Common.Panels.ActionPanel,
            IEventSink<KReaBusinessLibrary.Actions.KReaAction>
    {
        
        


        /// <summary>
        /// The order matters: InitPanel must create the wall combo entries and side radio items
        /// before OnDataUpdated selects source.NumeroEcran and source.CoteApplication in them.
        /// </summary>
        public Excavation3DPanel(ActionExcavation3D actionExcavation3D)
        {
            InitializeComponent();
            Tools.SubscribeSinkToSource(this, actionExcavation3D);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel(actionExcavation3D);
            OnDataUpdated(actionExcavation3D);
        }

        public void InitPanel(KReaBusinessLibrary.Actions.KReaAction source)
        {
            // The trailing true is passed through to GuiTools, which builds the wall list from the
            // active project's 3D structure, not from this action.
            GuiTools.CreateWallComboBoxFromStructure(Project.ActiveProject.Structure3D, cmbListEcrans, true);
            ChargeControls(source);


        }




        public override void OnDataUpdated(KReaBusinessLibrary.Actions.KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            // Stays true for the whole reload, so control changes made here can be told apart from
            // user edits.
            IsPanelLoading = true;
            // Throws InvalidCastException if the panel is fed any other KReaAction type.
            var source = (ActionExcavation3D)actionSource;
            GuiTools.UpdateControlsIfFormEmpty(this);
            source.CheckIntegrity();

            //Charge les proporietes
            ctlCoteExcavationRadio.SelectedItem = source.CoteApplication;
            txtGeometrieZh.SetValueFromSource(source.NiveauExcavation, false);

            cmbListEcrans.SelectedItemValue = source.NumeroEcran;
            
            AfficheMasqueControls(source);
            // Droite shows the exterior picture and Gauche the interior one. Any other value, or
            // no selection, keeps the current image.
            if (object.Equals(ctlCoteExcavationRadio.SelectedItem, EnumCoteParoi.Droite)) //Exterieur
            {
                pbxAction.Image = KRea.Properties.Resources.Action_ExcavationExterieur;
            }
            else if(object.Equals(ctlCoteExcavationRadio.SelectedItem, EnumCoteParoi.Gauche)) //Interieur
            {
                pbxAction.Image = KRea.Properties.Resources.Action_ExcavationInterieur;
            }
            IsPanelLoading = false;
        }
       
        public override void OnSaveToData(KReaBusinessLibrary.Actions.KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            var source = (ActionExcavation3D)actionSource;
            if (ctlCoteExcavationRadio.SelectedItem != null)
            {
                // When the user switches side, the typed level is replaced by the ground-top level
                // that GetNiveauSolToit returns for EnumCoteParoi.TCCS in this phase. The new side
                // then starts from that default rather than the old side's value.
                if(source.CoteApplication != (EnumCoteParoi)ctlCoteExcavationRadio.SelectedItem) // On va chercher le niveau d'application du TCA par defaut
                {
                    this.txtGeometrieZh.Text = source.ParentPhase.ParentPhasage.ParentDonneesProjet.GetNiveauSolToit(EnumCoteParoi.TCCS, source.ParentPhase, true, true).DisplayValue;
                }
                
               // The side is stored only after the comparison above, which needs the previous
               // value.
               source.CoteApplication = (EnumCoteParoi)ctlCoteExcavationRadio.SelectedItem;
            }
            // Left unchanged when no wall is selected. The cast requires the combo's value to be
            // an int.
            if (cmbListEcrans.SelectedItemValue != null) source.NumeroEcran = (int)cmbListEcrans.SelectedItemValue;
           
            // Saved last so it picks up the text possibly reset by the side change above.
            source.NiveauExcavation.SaveInputValue(this.txtGeometrieZh.Text);

            
        }
        public void OnShallUnsubscribe(KReaBusinessLibrary.Actions.KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }




        /// <summary>
        /// The radio items depend on the action's wall number, so they are rebuilt per action.
        /// </summary>
        private void ChargeControls(KReaBusinessLibrary.Actions.KReaAction source)
        {
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteExcavationRadio,source.GetNumEcran());
        }

        private void AfficheMasqueControls(ActionExcavation3D source)
        {
            
        }



       




      
     
        #region Designer generated code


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
            this.gbxCoteExcavation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.txtChoixEcran = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbListEcrans = new KRea.Gui.Common.Controls.KReaComboBox();
            this.ctlCoteExcavationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxGeometrieExcavation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtGeometrieZh = new KReaLabelValue();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoteExcavation)).BeginInit();
            this.gbxCoteExcavation.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListEcrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteExcavationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieExcavation)).BeginInit();
            this.gbxGeometrieExcavation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_ExcavationInt;
            this.pbxAction.Location = new System.Drawing.Point(307, 3);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel1);
            this.ctlScrollAction.Controls.Add(this.gbxGeometrieExcavation);
            this.ctlScrollAction.Location = new System.Drawing.Point(2, 29);
            this.ctlScrollAction.Margin = new System.Windows.Forms.Padding(2);
            this.ctlScrollAction.Size = new System.Drawing.Size(642, 752);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxGeometrieExcavation, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            // 
            // gbxCoteExcavation
            // 
            this.gbxCoteExcavation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCoteExcavation.Controls.Add(this.tableLayoutPanel2);
            this.gbxCoteExcavation.IsLocalized = true;
            this.gbxCoteExcavation.Location = new System.Drawing.Point(0, 3);
            this.gbxCoteExcavation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxCoteExcavation.Name = "gbxCoteExcavation";
            this.gbxCoteExcavation.Size = new System.Drawing.Size(300, 97);
            this.gbxCoteExcavation.TabIndex = 0;
            this.gbxCoteExcavation.Text = "Cote de l\'excavation_";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ctlCoteExcavationRadio, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 26);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(298, 67);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tableLayoutPanel6.Controls.Add(this.txtChoixEcran, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.cmbListEcrans, 1, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 37);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(293, 27);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // txtChoixEcran
            // 
            this.txtChoixEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtChoixEcran.Appearance.Options.UseForeColor = true;
            this.txtChoixEcran.DataTypeName = EnumDataType.NoType;
            this.txtChoixEcran.IsLocalized = true;
            this.txtChoixEcran.IsPerSystemUnitData = false;
            this.txtChoixEcran.Location = new System.Drawing.Point(3, 3);
            this.txtChoixEcran.MessageType = EnumMessageType.SimpleMessage;
            this.txtChoixEcran.Name = "txtChoixEcran";
            this.txtChoixEcran.SharedLocalizedString = "ChoixEcran";
            this.txtChoixEcran.Size = new System.Drawing.Size(61, 13);
            this.txtChoixEcran.TabIndex = 4;
            this.txtChoixEcran.Text = "ChoixEcran_";
            // 
            // cmbListEcrans
            // 
            this.cmbListEcrans.IsControlLoading = false;
            this.cmbListEcrans.IsLocalized = true;
            this.cmbListEcrans.IsNotifyValueChangedControl = true;
            this.cmbListEcrans.Location = new System.Drawing.Point(117, 3);
            this.cmbListEcrans.Name = "cmbListEcrans";
            this.cmbListEcrans.Properties.AllowMouseWheel = false;
            this.cmbListEcrans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbListEcrans.SelectedItemValue = null;
            this.cmbListEcrans.Size = new System.Drawing.Size(164, 20);
            this.cmbListEcrans.TabIndex = 1;
            // 
            // ctlCoteExcavationRadio
            // 
            this.ctlCoteExcavationRadio.IsControlLoading = false;
            this.ctlCoteExcavationRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteExcavationRadio.Location = new System.Drawing.Point(3, 4);
            this.ctlCoteExcavationRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctlCoteExcavationRadio.Name = "ctlCoteExcavationRadio";
            this.ctlCoteExcavationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteExcavationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteExcavationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteExcavationRadio.Properties.Columns = 2;
            this.ctlCoteExcavationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Interieur_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Exterieur_")});
            this.ctlCoteExcavationRadio.SelectedItem = null;
            this.ctlCoteExcavationRadio.Size = new System.Drawing.Size(289, 26);
            this.ctlCoteExcavationRadio.TabIndex = 0;
            // 
            // gbxGeometrieExcavation
            // 
            this.gbxGeometrieExcavation.Controls.Add(this.txtGeometrieZh);
            this.gbxGeometrieExcavation.IsLocalized = true;
            this.gbxGeometrieExcavation.Location = new System.Drawing.Point(1, 99);
            this.gbxGeometrieExcavation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxGeometrieExcavation.Name = "gbxGeometrieExcavation";
            this.gbxGeometrieExcavation.Size = new System.Drawing.Size(300, 57);
            this.gbxGeometrieExcavation.TabIndex = 1;
            this.gbxGeometrieExcavation.Text = "Geometrie de l\'exacavation_";
            // 
            // txtGeometrieZh
            // 
            this.txtGeometrieZh.AllowDpiRescaling = false;
            this.txtGeometrieZh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtGeometrieZh.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtGeometrieZh.IsKeyUpManaged = false;
            this.txtGeometrieZh.IsLocalized = true;
            this.txtGeometrieZh.IsReadOnly = false;
            this.txtGeometrieZh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtGeometrieZh.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtGeometrieZh.LabelText = "zh_";
            this.txtGeometrieZh.LabelUnitWidth = 90;
            this.txtGeometrieZh.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtGeometrieZh.LabelWidth = 55;
            this.txtGeometrieZh.Location = new System.Drawing.Point(5, 26);
            this.txtGeometrieZh.Margin = new System.Windows.Forms.Padding(2);
            this.txtGeometrieZh.Name = "txtGeometrieZh";
            this.txtGeometrieZh.SharedLocalizedString = "";
            this.txtGeometrieZh.Size = new System.Drawing.Size(291, 26);
            this.txtGeometrieZh.TabIndex = 0;
            this.txtGeometrieZh.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtGeometrieZh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtGeometrieZh.TextBoxWidth = 80;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gbxCoteExcavation, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(300, 11);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 100);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // Excavation3DPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "Excavation3DPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoteExcavation)).EndInit();
            this.gbxCoteExcavation.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListEcrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteExcavationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieExcavation)).EndInit();
            this.gbxGeometrieExcavation.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private Common.Controls.KReaGroupBox gbxCoteExcavation;
        private Common.Controls.KReaGroupBox gbxGeometrieExcavation;
        /// <summary>
        /// Its SelectedItem holds EnumCoteParoi values, which OnSaveToData casts directly.
        /// </summary>
        private Common.Controls.KReaRadioButton ctlCoteExcavationRadio;
        private TableLayoutPanel tableLayoutPanel1;
        private KReaLabelValue txtGeometrieZh;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel6;
        private Common.Controls.KReaLabel txtChoixEcran;
        private Common.Controls.KReaComboBox cmbListEcrans;
    }
}
