using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using KRea.CommonLibrary.SingletonClasses;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Common.Controls;
using KRea.CommonLibrary;

namespace KRea.Gui.Common.Panels
{
    /// <summary>
    /// Classe ActionPanel : la classe mère de tous les panels de réaction (ActionPanel).<br/>
    /// Elle fonctionne sous la forme d'un UserControl. <br/>
    /// Elle comprend une design-zone, une image et le choix de l'écran pour les projets à deux écrans.
    /// </summary>
    public class ActionPanel : UserControl, IEventSink_Base
    {
        /// <summary>
        /// Design-zone : groupe principal
        /// </summary>
        public KReaGroupBox gbxAction;
        /// <summary>
        /// Pictobox : dessin de la mire
        /// </summary>
        public KReaPictureEdit pbxAction;
        /// <summary>
        /// Scrollbar pour la design-zone
        /// </summary>
        protected KReaScrollControl ctlScrollAction;
        /// <summary>
        /// Affichage de l'écran
        /// </summary>
        KReaGroupBox gbxEcranAction;
        /// <summary>
        /// Choix de l'écran
        /// </summary>
        KReaRadioButton ctlChoixEcranRadio;
        /// <summary>
        /// Conteneur des composants
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Constructeur : initialise toutes les variables et fait appel à InitializeComponent().
        /// </summary>
        public ActionPanel()
        {
            DisableNeedSaveToEventOnClosing = false;
            // Stays true until the end of the constructor, so ValueUpdatedEvent ignores any value
            // change raised while the panel is being built.
            this.IsPanelLoading = true;
            InitializeComponent();
            this.ErrorProvider = new TSErrorProvider();

            // These values override the designer ones, so they must come after
            // InitializeComponent. The picture ends up 260 by 229 instead of the designer's 260 by
            // 245.
            this.pbxAction.BorderStyle = BorderStyles.NoBorder;
            this.pbxAction.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Width = 260;
            this.pbxAction.Height = 229;

            // SaveDoubleWallSelector casts the selected item to Project.EnumEcran, so the radio
            // items must be filled from that enum.
            Tools.CreateRadioGroupFromEnum(typeof(Project.EnumEcran), this.ctlChoixEcranRadio);
            // With no active project, the screen selector keeps its default visibility.
            if(Project.ActiveProject != null)
                this.DoubleWallSelectorVisible = Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran;

            this.IsPanelLoading = false;
        }

        /// <summary>
        /// Gestion de la visualisation des options pour les projets à deux écrans
        /// </summary>
        public bool DoubleWallSelectorVisible
        {
            get { return this.gbxEcranAction.Visible; }
            set { this.gbxEcranAction.Visible = value; }
        }

        /// <summary>
        /// Fire les données sur les panels si le projet est en deux écrans
        /// </summary>
        /// <param name="actionSource"></param>
        public virtual void OnDataUpdated(KReaAction actionSource)
        {
            // Requires an active project. In single-screen projects the selector is not updated
            // from the action.
            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                UpdateDoubleWallSelector(actionSource);
        }

        /// <summary>
        /// Sauve les données sur l'action si le projet est en deux écrans
        /// </summary>
        /// <param name="actionSource"></param>
        public virtual void OnSaveToData(KReaAction actionSource)
        {
            // Requires an active project. In single-screen projects the action's screen is left as
            // it is.
            if (Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                SaveDoubleWallSelector(actionSource);
        }

        /// <summary>
        /// Update du controle du choix d'ecran à partir de la source d'action
        /// </summary>
        /// <param name="source">action source</param>
        void UpdateDoubleWallSelector(KReaAction source)
        {
            this.ctlChoixEcranRadio.SelectedItem = source.GetActuWall();
        }

        /// <summary>
        /// Update de l'action source depuis les controls du panel
        /// </summary>
        /// <param name="cible">action cible</param>
        void SaveDoubleWallSelector(KReaAction cible)
        {
            // A null selection, or a selected item that is not a Project.EnumEcran, throws on this
            // cast.
            cible.SwitchToWall((Project.EnumEcran)this.ctlChoixEcranRadio.SelectedItem);
        }

        /// <summary>
        /// Meurt
        /// </summary>
        public event SinkEventHandlerWithType Dies;
        /// <summary>
        /// Les informations doivent être sauvées
        /// </summary>
        public event SinkEventHandler NeedSaveTo;
        /// <summary>
        /// Lance l'évènement associé 'Dies'
        /// </summary>
        public void FireDies()
        {
            if (this.Dies != null) Dies(this, null);
        }
        /// <summary>
        /// Lance l'évènement associé 'NeedSaveTo'
        /// </summary>
        public virtual void FireNeedSaveTo()
        {
            // Suppresses both the event and the main-form refresh, not only the event.
            if (this.DisableNeedSaveToEventOnClosing)
                return;

            if (this.NeedSaveTo != null) NeedSaveTo(this);
            // The main form is refreshed after the subscribers have run, and also when there are
            // no subscribers.
            Program.MainForm.UpdateMainFormFromErrors();
            Program.MainForm.UpdateDrawingPanel();
        }

        /// <summary>
        /// Ajoute l'evenement "valueUpdated" du nouveau control fourni en parametre à la mtéhode fournie en parametre à l'ensemble 
        /// des controls de l'action courante
        /// </summary>
        /// <param name="control"></param>
        /// <param name="delegue"></param>
        protected void AddValueUpdatedHandler(Control control, EventHandler delegue)
        {
            // Children are subscribed before the control itself, at any depth. Calling this twice
            // on the same tree subscribes the handler twice, so each change raises it twice.
            foreach (Control c in control.Controls)
            {
                AddValueUpdatedHandler(c, delegue);
            }

            INotifyValueChanged updatableControl = control as INotifyValueChanged;
            if (updatableControl != null)
                updatableControl.ValueUpdated += delegue;
        }

        /// <summary>
        /// Méthode associée à l'événement valueUpdated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void ValueUpdatedEvent(object sender, EventArgs e)
        {
            // Changes made while the panel is loading must not flag the data for saving.
            if (this.IsPanelLoading) return;

            // The sender must be a Control; any other sender throws here.
            _LastEditedControl = (Control)sender;
            this.FireNeedSaveTo();
        }

        /// <summary>
        /// Détermine si le panel a été complètement chargé pour définir si on peut lancer les événements "NeedSaveTo"
        /// </summary>
        public bool IsPanelLoading { get; set; }

        /// <summary>
        /// Désactive le lancement des événements "NeedSaveTo"
        /// </summary>
        public bool DisableNeedSaveToEventOnClosing { get; set; }

        /// <summary>
        /// Référence le control du dernier editeur utilisé
        /// </summary>
        protected Control _LastEditedControl = null;

        /// <summary>
        /// Revérifie les erreurs de chaque contrôle editor
        /// </summary>
        public TSErrorProvider ErrorProvider { get; set; }

        #region overloading
        /// <summary>
        /// Méthode de specialisation du process de deconstruction
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Gives the focus to the first text field of the panel, in tab order, that can take it.
        /// </summary>
        public void FocusFirstInput()
        {
            for (Control c = GetNextControl(this, true); c != null; c = GetNextControl(c, true))
            {
                if (c is KReaTextBox && c.CanFocus)
                {
                    c.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Fonction utilisée pour traiter les contrôles spécifiques à certains textes de la langue (erreurs de hauteurs, etc).
        /// </summary>
        public virtual void LocalizerPostTreatment()
        {
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.gbxAction = new KReaGroupBox();
            this.gbxEcranAction = new KReaGroupBox();
            this.ctlChoixEcranRadio = new KReaRadioButton();
            this.ctlScrollAction = new KReaScrollControl();
            this.pbxAction = new KReaPictureEdit();
            ((ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((ISupportInitialize)(this.gbxEcranAction)).BeginInit();
            this.gbxEcranAction.SuspendLayout();
            ((ISupportInitialize)(this.ctlChoixEcranRadio.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.Controls.Add(this.gbxEcranAction);
            this.gbxAction.Controls.Add(this.ctlScrollAction);
            this.gbxAction.Dock = DockStyle.Fill;
            this.gbxAction.IsLocalized = true;
            this.gbxAction.Location = new System.Drawing.Point(0, 0);
            this.gbxAction.Name = "gbxAction";
            this.gbxAction.Size = new System.Drawing.Size(557, 700);
            this.gbxAction.TabIndex = 1;
            // 
            // gbxEcranAction
            // 
            this.gbxEcranAction.Controls.Add(this.ctlChoixEcranRadio);
            this.gbxEcranAction.IsLocalized = true;
            this.gbxEcranAction.Location = new System.Drawing.Point(8, 20);
            this.gbxEcranAction.Margin = new Padding(5, 3, 3, 3);
            this.gbxEcranAction.Name = "gbxEcranAction";
            this.gbxEcranAction.ShowCaption = false;
            this.gbxEcranAction.Size = new System.Drawing.Size(257, 20);
            this.gbxEcranAction.TabIndex = 8;
            this.gbxEcranAction.Text = "Choix de l'éran_";
            // 
            // ctlChoixEcranRadio
            // 
            this.ctlChoixEcranRadio.IsControlLoading = false;
            this.ctlChoixEcranRadio.IsNotifyValueChangedControl = true;
            this.ctlChoixEcranRadio.Location = new System.Drawing.Point(3, -2);
            this.ctlChoixEcranRadio.Name = "ctlChoixEcranRadio";
            this.ctlChoixEcranRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlChoixEcranRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlChoixEcranRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            this.ctlChoixEcranRadio.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Ecran 1_"),
                new RadioGroupItem(null, "Ecran 2_")});
            this.ctlChoixEcranRadio.SelectedItem = null;
            this.ctlChoixEcranRadio.Size = new System.Drawing.Size(205, 23);
            this.ctlChoixEcranRadio.TabIndex = 0;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.pbxAction);
            this.ctlScrollAction.Dock = DockStyle.Fill;
            this.ctlScrollAction.Location = new System.Drawing.Point(2, 21);
            this.ctlScrollAction.Name = "ctlScrollAction";
            this.ctlScrollAction.Size = new System.Drawing.Size(553, 677);
            this.ctlScrollAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pbxAction.Location = new System.Drawing.Point(271, 6);
            this.pbxAction.Name = "pbxAction";
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pbxAction.Size = new System.Drawing.Size(260, 245);
            this.pbxAction.TabIndex = 3;
            // 
            // ActionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gbxAction);
            this.Name = "ActionPanel";
            this.Size = new System.Drawing.Size(557, 700);
            ((ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((ISupportInitialize)(this.gbxEcranAction)).EndInit();
            this.gbxEcranAction.ResumeLayout(false);
            ((ISupportInitialize)(this.ctlChoixEcranRadio.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
