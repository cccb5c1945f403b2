/*
 * Shows and edits the data of a continuous wall through label/value controls, backed by a private
 * AssistantParoiContinue instance. The constructor builds the controls, fills the Young's modulus
 * combo from an enum, and subscribes the panel as sink of that internal instance.
 * UpdatePanelFromSource copies a caller's object (or a fresh default) into the instance, applies
 * the cylindrical checkbox state, and refreshes the controls through OnDataUpdated. OnSaveToData
 * writes the edited text back into a given assistant, and GetResults returns a separate copy. The
 * radius and cylindrical rigidity are shown, and the radius written, only when the enclosure is
 * cylindrical.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;

namespace KRea.CommonLibrary.GUI.Controls
{
	/// <summary>
	/// Panneau contenant les informations pour la paroi continue
	/// </summary>
	public class KReaParoiContinuePanel : KReaPanelWithUpdateHandler, IEventSink<KRea.MainLibrary.Classes.Assistant>
	{
		// --- DEFINITIONS LIEES A LA PAROI CONTINUE ---
		#region DEFINITIONS LIEES A LA PAROI CONTINUE

        AssistantParoiContinue _AssistantParoiContinue = new AssistantParoiContinue();
        
        #endregion
		
        #region DEFINITION DES ELEMENTS GRAPHIQUES

        #region KReaGroupBox

        /// <summary>
        /// Hosts the four input rows (modulus text, modulus combo, radius, thickness). The two
        /// read-only result rows sit directly on the panel below it.
        /// </summary>
        private KReaGroupBox gbxMain;
        #endregion
        #region TEXTES

        /// <summary>
        /// Editable only while the combo holds Personnalise, because OnDataUpdated sets IsReadOnly
        /// from the combo value.
        /// </summary>
        private KReaLabelValue txtContinueModuleYoungE;
        /// <summary>
        /// Its items come from EnumCaracteristiquesEcranPieuxBeton in InitPanel, so
        /// SelectedItemValue is cast back to that enum in OnSaveToData.
        /// </summary>
        private KReaComboBox cmbContinueModuleYoungE;
        private KReaLabelValue txtEpaisseurEcran;
        private KReaLabelValue txtRayonEnceinteCylindrique;
        /// <summary>
        /// Display-only results: OnDataUpdated fills them from ProduitInertie and
        /// RigiditeCylindrique, and OnSaveToData never reads them back.
        /// </summary>
        private KReaLabelValue txtContinueValeurProduitEI;
        private KReaLabelValue txtRigiditeCylindrique;
        #endregion
        #endregion
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        public KReaParoiContinuePanel()
        {
            // The controls must exist before InitPanel fills the combo and before any update
            // writes into them.
            InitializeComponent();
            
            InitPanel();
            
            // The sink is the panel itself and the source is its own internal assistant, not the
            // object later passed to UpdatePanelFromSource.
            Tools.SubscribeSinkToSource<KRea.MainLibrary.Classes.Assistant>(this, _AssistantParoiContinue);
            
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
        }
        /// <summary>
        /// Met à jour le panel à partir des valeurs de la structure AssistantParoiContinue
        /// </summary>
        /// <param name="assistantParoiContinue">AssistantParoiContinue</param>
        /// <param name="isEnceinteCylindriqueChecked">Etat de la case à cocher IsEnceinteCylindrique</param>
        public void UpdatePanelFromSource(AssistantParoiContinue assistantParoiContinue, bool isEnceinteCylindriqueChecked)
        {
            // On copie la source (par valeur)
            if (assistantParoiContinue != null) _AssistantParoiContinue.CopyFrom(assistantParoiContinue);
            else
            {
                // On crée une nouvelle instance de structure AssistantParoiContinue
                _AssistantParoiContinue.CopyFrom(new AssistantParoiContinue());
            }
            
            // Applied after the copy, so the checkbox state overrides whatever
            // IsEnceinteCylindrique the copied source carried. The call also triggers the refresh.
            UpdateFromEnceinteCylindrique(isEnceinteCylindriqueChecked);
        }
        /// <summary>
        /// Met à jour le panel à partir de l'état de la case à cocher "Enceinte Cylindrique"
        /// </summary>
        /// <param name="isEnceinteCylindriqueChecked">Etat de la case</param>
        public void UpdateFromEnceinteCylindrique(bool isEnceinteCylindriqueChecked)
        {
            _AssistantParoiContinue.IsEnceinteCylindrique = isEnceinteCylindriqueChecked;
            
            // The refresh always reads the internal instance, never the caller's object.
            OnDataUpdated(_AssistantParoiContinue);
        }
        /// <summary>
        /// Retourne les résultats
        /// </summary>
        /// <returns>AssistantParoiContinue</returns>
        public AssistantParoiContinue GetResults()
        {
            // Callers get a new instance filled by CopyFrom rather than the panel's own field.
            AssistantParoiContinue assistant = new AssistantParoiContinue();
            assistant.CopyFrom(_AssistantParoiContinue);
            
            return assistant;
        }
        /// <summary>
        /// Initialise le panneau
        /// </summary>
        private void InitPanel()
        {
        // ComboBox du module de Young
        Tools.CreateComboBoxFromEnum(typeof(AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton), cmbContinueModuleYoungE, null);
        }

        /// <summary>
        /// Mise à jour du panel quand on a modifié la source
        /// </summary>
        public void OnDataUpdated(Assistant assistantSource)
        {
            #region Préparation à l'interface

            // Set before any control is written and cleared only after UpdateControlsIfFormEmpty,
            // so every step in between runs with the flag on.
            IsPanelLoading = true;

            #endregion
            
            // The cast throws if an Assistant of another subtype is passed.
            AssistantParoiContinue assistantParoiContinue = (AssistantParoiContinue)assistantSource;
            
            // Runs before any value is read, so the controls show the values as they stand after
            // the integrity check.
            assistantParoiContinue.CheckIntegrity();
            
            txtContinueModuleYoungE.SetValueFromSource(assistantParoiContinue.ModuleYoung);
            // When the enclosure is not cylindrical the radius control keeps its previous text,
            // but it is hidden a few lines below.
            if (assistantParoiContinue.IsEnceinteCylindrique) txtRayonEnceinteCylindrique.SetValueFromSource(assistantParoiContinue.RayonEnceinteCylindrique);
            txtEpaisseurEcran.SetValueFromSource(assistantParoiContinue.EpaisseurEcran);
            txtRigiditeCylindrique.SetValueFromSource(assistantParoiContinue.RigiditeCylindrique);
            txtContinueValeurProduitEI.SetValueFromSource(assistantParoiContinue.ProduitInertie);
            cmbContinueModuleYoungE.SelectedItemValue = assistantParoiContinue.ValeurModuleYoungPredefini;
            
            // Si l'enceinte est cylindrique alors on affiche les valeurs qui sont liées
            txtRayonEnceinteCylindrique.Visible = assistantParoiContinue.IsEnceinteCylindrique;
            txtRigiditeCylindrique.Visible = assistantParoiContinue.IsEnceinteCylindrique;
            
            // En fonction de la valeur prédéfinie du Module de Young on active ou pas la zone de saisie personnalisée
            txtContinueModuleYoungE.IsReadOnly = assistantParoiContinue.ValeurModuleYoungPredefini != AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Personnalise;

            #region Préparation à l'interface
            
            // Mise à jour des contrôles du panel
            SingletonClasses.Tools.UpdateControlsIfFormEmpty(this);
            
            // Fermeture du flag d'initialisation de l'interface
            IsPanelLoading = false;

            #endregion
        }
        /// <summary>
        /// Met à jour la source à partir des informations contenues dans le panel
        /// </summary>
        public void OnSaveToData(Assistant assistantSource)
        {
            // The same cast rule as in OnDataUpdated applies here.
            AssistantParoiContinue assistantParoiContinue = (AssistantParoiContinue)assistantSource;
            assistantParoiContinue.ValeurModuleYoungPredefini = (AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton)cmbContinueModuleYoungE.SelectedItemValue;
            // A predefined choice stores the DisplayValue returned by
            // GetModuleYoungFromCaracteristiquesEcranPieuxBeton, and whatever was typed in the box
            // is ignored.
            if (assistantParoiContinue.ValeurModuleYoungPredefini == AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Personnalise) assistantParoiContinue.ModuleYoung.SaveInputValue(txtContinueModuleYoungE.Text);
            else assistantParoiContinue.ModuleYoung.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(assistantParoiContinue.ValeurModuleYoungPredefini).DisplayValue);
            // Hidden radius text is not written back when the enclosure is not cylindrical.
            if (assistantParoiContinue.IsEnceinteCylindrique) assistantParoiContinue.RayonEnceinteCylindrique.SaveInputValue(txtRayonEnceinteCylindrique.Text);
            // Rigidity and the EI product are not saved from the panel; only the modulus, radius
            // and thickness are written.
            assistantParoiContinue.EpaisseurEcran.SaveInputValue(txtEpaisseurEcran.Text);
        }
        
        /// <summary>
        /// Décide ou non de se désabonner de la source. Permet de vérifier dans certains cas que l'abonnement est toujours nécessaire
        /// </summary>
        /// <param name="source">source de l'abonnement</param>
        public void OnShallUnsubscribe(Assistant source)
        {
            // Unsubscribes whenever asked, with no further condition checked.
            Tools.UnSubscribeSinkFromSource<KRea.MainLibrary.Classes.Assistant>(this, source);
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
        /// Builds the controls and their layout. The group box is docked at the top, and the
        /// rigidity and EI rows are placed at fixed positions below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtRigiditeCylindrique = new KRea.CommonLibrary.GUI.Controls.KReaLabelValue();
            this.txtContinueValeurProduitEI = new KRea.CommonLibrary.GUI.Controls.KReaLabelValue();
            this.gbxMain = new KRea.CommonLibrary.GUI.Controls.KReaGroupBox();
            this.txtRayonEnceinteCylindrique = new KRea.CommonLibrary.GUI.Controls.KReaLabelValue();
            this.txtContinueModuleYoungE = new KRea.CommonLibrary.GUI.Controls.KReaLabelValue();
            this.cmbContinueModuleYoungE = new KRea.CommonLibrary.GUI.Controls.KReaComboBox();
            this.txtEpaisseurEcran = new KRea.CommonLibrary.GUI.Controls.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMain)).BeginInit();
            this.gbxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContinueModuleYoungE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRigiditeCylindrique
            // 
            this.txtRigiditeCylindrique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRigiditeCylindrique.ControlsOrientation = KRea.CommonLibrary.GUI.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRigiditeCylindrique.IsKeyUpManaged = false;
            this.txtRigiditeCylindrique.IsLocalized = true;
            this.txtRigiditeCylindrique.IsReadOnly = true;
            this.txtRigiditeCylindrique.LabelMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.InfoMessage;
            this.txtRigiditeCylindrique.LabelText = "Rigidité cylindrique Rc :_";
            this.txtRigiditeCylindrique.LabelUnitWidth = 56;
            this.txtRigiditeCylindrique.LabelValueMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.InfoMessage;
            this.txtRigiditeCylindrique.LabelWidth = 170;
            this.txtRigiditeCylindrique.Location = new System.Drawing.Point(2, 166);
            this.txtRigiditeCylindrique.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtRigiditeCylindrique.MinimumSize = new System.Drawing.Size(140, 20);
            this.txtRigiditeCylindrique.Name = "txtRigiditeCylindrique";
            this.txtRigiditeCylindrique.Size = new System.Drawing.Size(313, 22);
            this.txtRigiditeCylindrique.TabIndex = 23;
            this.txtRigiditeCylindrique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtRigiditeCylindrique.TextBoxWidth = 70;
            // 
            // txtContinueValeurProduitEI
            // 
            this.txtContinueValeurProduitEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtContinueValeurProduitEI.ControlsOrientation = KRea.CommonLibrary.GUI.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtContinueValeurProduitEI.IsKeyUpManaged = false;
            this.txtContinueValeurProduitEI.IsLocalized = true;
            this.txtContinueValeurProduitEI.IsReadOnly = true;
            this.txtContinueValeurProduitEI.LabelMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.InfoMessage;
            this.txtContinueValeurProduitEI.LabelText = "Produit EI :_";
            this.txtContinueValeurProduitEI.LabelUnitWidth = 56;
            this.txtContinueValeurProduitEI.LabelValueMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.InfoMessage;
            this.txtContinueValeurProduitEI.LabelWidth = 170;
            this.txtContinueValeurProduitEI.Location = new System.Drawing.Point(2, 134);
            this.txtContinueValeurProduitEI.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtContinueValeurProduitEI.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtContinueValeurProduitEI.Name = "txtContinueValeurProduitEI";
            this.txtContinueValeurProduitEI.Size = new System.Drawing.Size(313, 22);
            this.txtContinueValeurProduitEI.TabIndex = 21;
            this.txtContinueValeurProduitEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtContinueValeurProduitEI.TextBoxWidth = 70;
            // 
            // gbxMain
            // 
            this.gbxMain.Controls.Add(this.txtRayonEnceinteCylindrique);
            this.gbxMain.Controls.Add(this.txtContinueModuleYoungE);
            this.gbxMain.Controls.Add(this.cmbContinueModuleYoungE);
            this.gbxMain.Controls.Add(this.txtEpaisseurEcran);
            this.gbxMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxMain.IsLocalized = true;
            this.gbxMain.Location = new System.Drawing.Point(0, 0);
            this.gbxMain.Name = "gbxMain";
            this.gbxMain.ShowCaption = false;
            this.gbxMain.Size = new System.Drawing.Size(893, 117);
            this.gbxMain.TabIndex = 22;
            this.gbxMain.Text = "kReaGroupBox1";
            // 
            // txtRayonEnceinteCylindrique
            // 
            this.txtRayonEnceinteCylindrique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRayonEnceinteCylindrique.ControlsOrientation = KRea.CommonLibrary.GUI.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRayonEnceinteCylindrique.IsKeyUpManaged = false;
            this.txtRayonEnceinteCylindrique.IsLocalized = true;
            this.txtRayonEnceinteCylindrique.IsReadOnly = false;
            this.txtRayonEnceinteCylindrique.LabelMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtRayonEnceinteCylindrique.LabelText = "Rayon de l\'enceinte cylindrique r_";
            this.txtRayonEnceinteCylindrique.LabelUnitWidth = 56;
            this.txtRayonEnceinteCylindrique.LabelValueMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtRayonEnceinteCylindrique.LabelWidth = 170;
            this.txtRayonEnceinteCylindrique.Location = new System.Drawing.Point(4, 45);
            this.txtRayonEnceinteCylindrique.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtRayonEnceinteCylindrique.MinimumSize = new System.Drawing.Size(140, 20);
            this.txtRayonEnceinteCylindrique.Name = "txtRayonEnceinteCylindrique";
            this.txtRayonEnceinteCylindrique.Size = new System.Drawing.Size(313, 22);
            this.txtRayonEnceinteCylindrique.TabIndex = 2;
            this.txtRayonEnceinteCylindrique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtRayonEnceinteCylindrique.TextBoxWidth = 69;
            // 
            // txtContinueModuleYoungE
            // 
            this.txtContinueModuleYoungE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtContinueModuleYoungE.ControlsOrientation = KRea.CommonLibrary.GUI.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtContinueModuleYoungE.IsKeyUpManaged = false;
            this.txtContinueModuleYoungE.IsLocalized = true;
            this.txtContinueModuleYoungE.IsReadOnly = false;
            this.txtContinueModuleYoungE.LabelMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtContinueModuleYoungE.LabelText = "Module d\'Young E_";
            this.txtContinueModuleYoungE.LabelUnitWidth = 56;
            this.txtContinueModuleYoungE.LabelValueMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtContinueModuleYoungE.LabelWidth = 170;
            this.txtContinueModuleYoungE.Location = new System.Drawing.Point(4, 15);
            this.txtContinueModuleYoungE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtContinueModuleYoungE.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtContinueModuleYoungE.Name = "txtContinueModuleYoungE";
            this.txtContinueModuleYoungE.Size = new System.Drawing.Size(313, 22);
            this.txtContinueModuleYoungE.TabIndex = 0;
            this.txtContinueModuleYoungE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtContinueModuleYoungE.TextBoxWidth = 69;
            // 
            // cmbContinueModuleYoungE
            // 
            this.cmbContinueModuleYoungE.IsControlLoading = false;
            this.cmbContinueModuleYoungE.IsLocalized = true;
            this.cmbContinueModuleYoungE.IsNotifyValueChangedControl = true;
            this.cmbContinueModuleYoungE.Location = new System.Drawing.Point(333, 17);
            this.cmbContinueModuleYoungE.Name = "cmbContinueModuleYoungE";
            this.cmbContinueModuleYoungE.Properties.AllowMouseWheel = false;
            this.cmbContinueModuleYoungE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbContinueModuleYoungE.SelectedItemValue = null;
            this.cmbContinueModuleYoungE.Size = new System.Drawing.Size(190, 20);
            this.cmbContinueModuleYoungE.TabIndex = 1;
            // 
            // txtEpaisseurEcran
            // 
            this.txtEpaisseurEcran.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEpaisseurEcran.ControlsOrientation = KRea.CommonLibrary.GUI.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEpaisseurEcran.IsKeyUpManaged = false;
            this.txtEpaisseurEcran.IsLocalized = true;
            this.txtEpaisseurEcran.IsReadOnly = false;
            this.txtEpaisseurEcran.LabelMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEpaisseurEcran.LabelText = "Epaisseur de l\'ecran e_";
            this.txtEpaisseurEcran.LabelUnitWidth = 56;
            this.txtEpaisseurEcran.LabelValueMessageType = KRea.CommonLibrary.GUI.Controls.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEpaisseurEcran.LabelWidth = 170;
            this.txtEpaisseurEcran.Location = new System.Drawing.Point(4, 78);
            this.txtEpaisseurEcran.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtEpaisseurEcran.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtEpaisseurEcran.Name = "txtEpaisseurEcran";
            this.txtEpaisseurEcran.Size = new System.Drawing.Size(313, 22);
            this.txtEpaisseurEcran.TabIndex = 3;
            this.txtEpaisseurEcran.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEpaisseurEcran.TextBoxWidth = 69;
            // 
            // KReaParoiContinuePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbxMain);
            this.Controls.Add(this.txtRigiditeCylindrique);
            this.Controls.Add(this.txtContinueValeurProduitEI);
            this.Name = "KReaParoiContinuePanel";
            this.Size = new System.Drawing.Size(893, 469);
            ((System.ComponentModel.ISupportInitialize)(this.gbxMain)).EndInit();
            this.gbxMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbContinueModuleYoungE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
