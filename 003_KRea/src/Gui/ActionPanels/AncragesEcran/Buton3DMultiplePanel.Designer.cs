namespace KRea.Gui.ActionPanels.AncragesEcran {
    partial class Buton3DMultiplePanel {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
			this.gbxButonMultiple = new KRea.Gui.Common.Controls.KReaGroupBox();
			this.butonsGridControl = new KRea.Gui.Common.Controls.ExtendedKReaDataGridControl();
			((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
			this.ctlScrollAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxButonMultiple)).BeginInit();
			this.gbxButonMultiple.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.butonsGridControl)).BeginInit();
			this.SuspendLayout();
			// 
			// pbxAction
			// 
			this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
			this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
			this.pbxAction.Visible = false;
			// 
			// ctlScrollAction
			// 
			this.ctlScrollAction.Controls.Add(this.gbxButonMultiple);
			this.ctlScrollAction.Size = new System.Drawing.Size(646, 750);
			this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
			this.ctlScrollAction.Controls.SetChildIndex(this.gbxButonMultiple, 0);
			// 
			// gbxButonMultiple
			// 
			this.gbxButonMultiple.Controls.Add(this.butonsGridControl);
			this.gbxButonMultiple.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbxButonMultiple.IsLocalized = true;
			this.gbxButonMultiple.Location = new System.Drawing.Point(0, 0);
			this.gbxButonMultiple.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbxButonMultiple.Name = "gbxButonMultiple";
			this.gbxButonMultiple.Size = new System.Drawing.Size(646, 317);
			this.gbxButonMultiple.TabIndex = 6;
			this.gbxButonMultiple.Text = "Liste des butons_";
			// 
			// butonsGridControl
			// 
			this.butonsGridControl.AllowEditRows = true;
			this.butonsGridControl.AllowReorderRows = true;
			this.butonsGridControl.ColumnPrefix = "ctlCol";
			this.butonsGridControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.butonsGridControl.FieldPrefix = "Input";
			this.butonsGridControl.LocalizerGridName = "ButonMultiplegridView";
			this.butonsGridControl.Location = new System.Drawing.Point(2, 29);
			this.butonsGridControl.Name = "butonsGridControl";
			this.butonsGridControl.Size = new System.Drawing.Size(642, 240);
			this.butonsGridControl.TabIndex = 7;
			this.butonsGridControl.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.ButonsGridControl_InitNewRow);
			// 
			// Buton3DMultiplePanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "Buton3DMultiplePanel";
			((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
			this.ctlScrollAction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxButonMultiple)).EndInit();
			this.gbxButonMultiple.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.butonsGridControl)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion

        private KRea.Gui.Common.Controls.KReaGroupBox gbxButonMultiple;
		private KRea.Gui.Common.Controls.ExtendedKReaDataGridControl butonsGridControl;
	}
}
