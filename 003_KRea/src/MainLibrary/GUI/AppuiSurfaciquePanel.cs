using System.Windows.Forms;
using KRea.Properties;
using System;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Contrôle utilisateur de saisie des paramètres des actions sous un appui surfacique.
    /// </summary>
    public partial class AppuiSurfaciquePanel : ActionPanel, IEventSink<KReaAction>
    {
        #region Variables membres privées

        private EnumActions _TypeAction;

        #endregion Variables membres privées

        #region Constructeurs publics

        /// <summary>
        /// Constructeur public.Initialiser la liste des contrôles du Panel (Radio commandes, combos, M/A, Sous Groupeur...)
        /// </summary>
        /// <param name="actionAppuiSurfactique"></param>
        public AppuiSurfaciquePanel(ActionAppuiSurfacique actionAppuiSurfactique)
            : base()
        {
            //- InitializeComponents
            InitializeComponent();

            this.SubscribeSinkToSource(actionAppuiSurfactique);
            this.AddValueUpdatedHandler(this, ValueUpdatedEvent);
            this._TypeAction = actionAppuiSurfactique.TypeAction;
            // InitPanel builds the radio items before OnDataUpdated assigns their SelectedItem.
            this.InitPanel(actionAppuiSurfactique);
            this.OnDataUpdated(actionAppuiSurfactique);
        }


        /// <summary>
        /// Méthode gérant le titrage du Panel + Maj du contrôle des contrôles liés à la source de donnée.
        /// </summary>
        /// <param name="source">Source de données qui alimente le panel</param>
        private void InitPanel(KReaAction source)
        {
            //- Titrage
            this.gbxAction.Text = "Definition d'un appui surfacique_";
            //- Maj du contrôle des contrôles
            this.ChargeControls(source);
        }

        #region Méthodes évènementielles de IEventSink

        /// <summary>
        /// Méthode de mise à jour des contrôles.
        /// </summary>
        /// <param name="actionSource"></param>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            // The loading flag stays set while every control is refilled and is cleared only at
            // the end of the method.
            this.IsPanelLoading = true;

            // The cast throws InvalidCastException if the source is not an ActionAppuiSurfacique.
            ActionAppuiSurfacique action = (ActionAppuiSurfacique)actionSource;
            action.CheckIntegrity();
            //- Affectation des valeurs aux contrôles avec la source de données
            //- Disponible = Condition sup et inf
            this.ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;

            // The combo is rebuilt before the switch so that SelectionneActionByGuid can find the
            // target. AfficheMasqueControls also reads its item count afterwards.
            Tools.CreateComboBoxDesactivation(this.cmbNumAction, actionSource.TypeAction, new Tools.GenerateDesactivationComboStringDelegate(this.GenerateDesactivationComboString), actionSource, false);
            // InitFromAction branches on the activation radio's selected item, so the radio must
            // be set to TypeActivation just above before this switch runs.
            switch (action.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    //- Mise à jour des valeurs d'ancrage;
                    this.InitFromAction(action);
                    break;

                case EnumActiverDesactiver.Desactiver:
                    if (action.ActionCible != null)
                    {
                        //- Sélection de l'ancrage à désactiver
                        this.cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        // With no target, the combo shows no selection and carries the
                        // "AucuneSelection" error key.
                        this.cmbNumAction.SelectedIndex = -1;
                        this.cmbNumAction.SetError("AppuiSurfaciquePanel.AucuneSelection");
                    }
                    break;
                case EnumActiverDesactiver.Modifier:
                    if (action.ActionCible != null)
                    {
                        //- Mise à jour des valeurs d'ancrage;
                        this.InitFromAction(action);
                        //- Sélection de la target action à modifier
                        this.cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        // Same handling as Desactiver when no target is set.
                        this.cmbNumAction.SelectedIndex = -1;
                        this.cmbNumAction.SetError("AppuiSurfaciquePanel.AucuneSelection");
                    }
                    break;
            }
            //- Affichage/Masquage des champs du panel et des icones
            this.AfficheMasqueControls(action);

            //- Affectation de l'image de l'apui surfacique
            if (actionSource.CoteApplication == EnumCoteParoi.Gauche)
                this.pbxAction.Image = Resources.Action_AppuiSurfaciqueInt;
            else
                this.pbxAction.Image = Resources.Action_AppuiSurfaciqueExt;
            
            Tools.UpdateControlsIfFormEmpty(this);
            this.IsPanelLoading = false;
        }

        /// <summary>
        /// Méthode de mise à jour des données.
        /// </summary>
        /// <param name="actionSource"></param>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            ActionAppuiSurfacique action = (ActionAppuiSurfacique)actionSource;
            // Both modes are copied into the action further down, so at least one must be checked
            // first. If neither is, one is chosen from the action's stored compression flag.
            if (!this.chkModeCompression.Checked && !this.chkModeTraction.Checked)
            {
                if (action.TravailEnCompression)
                    this.chkModeTraction.Checked = true;
                else
                    this.chkModeCompression.Checked = true;
            }
            // With no selection the action keeps its current activation type, and that type
            // decides which fields are saved below.
            if (ctlActivationDesactivationRadio.SelectedItem != null)
            {
                action.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;
            }

            //- Paramètres à saisir
            action.ActionCible = null;
            // In Desactiver no parameter is read back, so the action keeps whatever levels,
            // stiffness and prestress it already held.
            if (action.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                action.NiveauSuperieur.SaveInputValue(this.txtAncrageZsup.Text);
                action.NiveauInferieur.SaveInputValue(this.txtAncrageZinf.Text);
                // ChangePrecontrainte is written only in Modifier. In Activer the stored flag is
                // left as it was, while the prestress value itself is always saved.
                if(action.TypeActivation == EnumActiverDesactiver.Modifier)
                    action.ChangePrecontrainte = this.chkPrecontrainte.Checked;
                action.Precontrainte.SaveInputValue(this.txtAncrageP.Text);
                action.RaideurSurfacique.SaveInputValue(this.txtAncrageKs.Text);

                // With no side selected the action keeps its current side.
                if (ctlCoteAncrageRadio.SelectedItem != null)
                {
                    action.CoteApplication = (EnumCoteParoi)ctlCoteAncrageRadio.SelectedItem;
                }

                action.TravailEnTraction = this.chkModeTraction.Checked;
                action.TravailEnCompression = this.chkModeCompression.Checked;
                action.OptionElastoplastique = this.chkParamAvances.Checked;
                // Pmax and Pmin are read only when the elastoplastic option is checked. Otherwise
                // the stored pressures are left untouched.
                if (this.chkParamAvances.Checked)
                {
                    action.PressionMaximale.SaveInputValue(this.txtAncragePmax.Text);
                    action.PressionMinimale.SaveInputValue(this.txtAncragePmin.Text);
                }
                
            }
            // Only Desactiver and Modifier point at a target. For Activer the target stays null,
            // as cleared above.
            if (action.TypeActivation != EnumActiverDesactiver.Activer)
            {
                // An empty combo selection saves a null target even in Desactiver or Modifier.
                if (cmbNumAction.SelectedItemValue != null)
                {
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                }
                else
                    action.ActionCible = null;
            }
        }

        /// <summary>
        /// Méthode se désabonnant de la source de données lors de sa destruction.
        /// </summary>
        /// <param name="actionSource"></param>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            // The panel stops receiving updates from this action once unsubscribed.
            this.UnSubscribeSinkFromSource(actionSource);
        }

        #endregion Méthodes évènementielles de IEventSink

        #endregion Constructeurs publics

        #region Méthodes privées

        /// <summary>
        /// Méthode en charge du mapping des contrôle. Permet la maj et la sauvegarde des données.
        /// </summary>
        /// <param name="source">Source de données</param>
        private void ChargeControls(KReaAction source)
        {
            Tools.CreateGaucheDroiteRadioGroupAccordingToProjectType(this.ctlCoteAncrageRadio, source.GetNumEcran());

            string activer = Localizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            string desactiver = Localizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            string modifier = Localizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];
            // Labels are paired with Enum.GetValues by position, in the order Activer, Desactiver,
            // Modifier. AfficheMasqueControls depends on Items[1] and Items[2] being Desactiver
            // and Modifier.
            Tools.CreateRadioGroupFromArrays(this.ctlActivationDesactivationRadio, Enum.GetValues(typeof(EnumActiverDesactiver)), new string[] { activer, desactiver, modifier });
        }

        /// <summary>
        /// Méthode gérant l'affichage des controles en fonction du mode de Panel.
        /// </summary>
        /// <param name="source">Source de donnée qui alimente le panel</param>
        private void AfficheMasqueControls(ActionAppuiSurfacique source)
        {
            // Radio boutons
            Tools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteAncrageRadio, source.GetNumEcran());
            // Desactiver and Modifier can only be chosen when at least one existing support is
            // listed in the combo.
            this.ctlActivationDesactivationRadio.Properties.Items[1].Enabled = this.cmbNumAction.Properties.Items.Count > 0;
            this.ctlActivationDesactivationRadio.Properties.Items[2].Enabled = this.cmbNumAction.Properties.Items.Count > 0;

            //- On affiche les paramètres en fonction du choix de type d'appui
            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    this.selectionPanel.Visible = false;
                    this.gbxDefinitionAncrage.Visible = true;
                    this.gbxDefinitionAncrage.Update();

                    //- On affiche les chekbox pour préciser le mode de fonctionne de l'ancrage
                    this.chkPrecontrainte.Visible = false;
                    this.chkModeCompression.Visible = true;
                    this.chkModeTraction.Visible = true;

                    //- Definition de l'ancrage
                    this.ctlCoteAncrageRadio.Visible = true;
                    this.txtAncrageZsup.Visible = true;
                    this.txtAncrageZinf.Visible = true;
                    this.txtAncragePmax.Visible = source.OptionElastoplastique && source.TravailEnCompression ;
                    this.txtAncragePmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;
                    this.txtAncrageP.Visible = true;
                    break;
                // Deactivation only needs the target choice, so the definition group is hidden.
                case EnumActiverDesactiver.Desactiver:
                    this.selectionPanel.Visible = true;
                    //- Pas de changement de la nature de l'ancrage
                    this.gbxDefinitionAncrage.Visible = false;

                    break;
                case EnumActiverDesactiver.Modifier:
                    this.selectionPanel.Visible = true;
                    //- Définition d'un nouvel ancrage
                    this.gbxDefinitionAncrage.Visible = true;
                    this.chkPrecontrainte.Visible = true;
                    this.chkPrecontrainte.Checked = source.ChangePrecontrainte;
                    // The prestress field is shown only when the prestress change is checked.
                    this.txtAncrageP.Visible = this.chkPrecontrainte.Checked;
                    //- Pas de changemnt du coté ni du mode de foctionnement
                    this.chkModeCompression.Visible = false;
                    this.chkModeTraction.Visible = false;
                    this.ctlCoteAncrageRadio.Visible = false;
                    //- Pas de changement des niveaux d'ancrage;
                    this.txtAncrageZsup.Visible = false;
                    this.txtAncrageZinf.Visible = false;
                    this.txtAncragePmax.Visible = source.OptionElastoplastique && source.TravailEnCompression;
                    this.txtAncragePmin.Visible = source.OptionElastoplastique && source.TravailEnTraction;

                    break;
            }
            // These lines run after every branch. Whatever the switch set, traction ends up
            // disabled and Pmax, Pmin and the elastoplastic checkbox end up hidden.
            this.chkModeTraction.Enabled = false;
            txtAncragePmax.Visible = false;
            txtAncragePmin.Visible = false;
            this.chkParamAvances.Visible = false;
        }

        /// <summary>
        /// Méthode en charge de générer le texte pour le combo des appuis 
        /// </summary>
        /// <param name="action">Object kreaAction convertible en KreaActionAppuiSurfacique</param>
        /// <returns>La chaîne de caractères résultante</returns>
        public string GenerateDesactivationComboString(KReaAction action)
        {
            // A null entry yields an empty string rather than throwing.
            if (action == null)
                return String.Empty;
            ActionAppuiSurfacique a = (ActionAppuiSurfacique)action;
            // The text is the action number, then the phase label and number in brackets, then
            // four label/value pairs separated by "|": upper level, lower level, stiffness and
            // angle.
            return String.Format("{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8} | {9} {10}",
                a.NumeroAction,
                Localizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages],
                a.ParentPhase.NumeroPhase,
                Localizer.Instance["AppuiSurfaciquePanel.Control.txtAncrageZsup", LocalizedGroup.Controls],
                a.NiveauSuperieur.DisplayValueAndUnit,
                Localizer.Instance["AppuiSurfaciquePanel.Control.txtAncrageZinf", LocalizedGroup.Controls],
                a.NiveauInferieur.DisplayValueAndUnit,
                Localizer.Instance["AppuiSurfaciquePanel.Control.txtAncrageKs", LocalizedGroup.Controls],
                a.RaideurSurfacique.DisplayValueAndUnit,
                Localizer.Instance["AppuiSurfaciquePanel.Control.txtAncrageAlpha", LocalizedGroup.Controls],
                a.Angle.DisplayValueAndUnit);
        }
        /// <summary>
        /// Méthode d'initialisation du panel à partir d'un action Appui surfacique choisie dans le combo
        /// </summary>
        /// <param name="action"></param>
        private void InitFromAction(ActionAppuiSurfacique action)
        {
            // A null action resets the fields to empty values, left side and compression only.
            if (action == null)
            {
                ctlCoteAncrageRadio.SelectedItem = EnumCoteParoi.Gauche;
                txtAncrageKs.Text = string.Empty;
                txtAncrageZsup.Text = string.Empty;
                txtAncrageZinf.Text = string.Empty;
                txtAncrageP.Text = string.Empty;
                txtAncragePmax.Text = string.Empty;
                txtAncragePmin.Text = string.Empty;
                //- Param avancés ;
                chkParamAvances.Checked = false;
                chkModeTraction.Checked = false;
                chkModeCompression.Checked = true;
                return;
            }
            // Unboxing the selected item requires the radio to hold a value. A null selection
            // throws NullReferenceException here.
            if((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
            {
                // The support number is shown only when activating a new support.
                lblAncrageNumero.Text = action.NumeroAction.ToString();
                ctlCoteAncrageRadio.SelectedItem = action.CoteApplication;
                txtAncrageZsup.SetValueFromSource(action.NiveauSuperieur);
                txtAncrageZinf.SetValueFromSource(action.NiveauInferieur);
                chkModeTraction.Checked = action.TravailEnTraction;
                chkModeCompression.Checked = action.TravailEnCompression;
            }
            else if((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier && action.ActionCible != null)
            {
                // In Modifier the side, levels and modes come from the target support, not from
                // the modifying action. This keeps the hidden fields consistent with what is being
                // modified.
                ctlCoteAncrageRadio.SelectedItem = action.ActionCible.CoteApplication;
                // The target is assumed to be an ActionAppuiSurfacique; any other type makes this
                // cast throw.
                txtAncrageZsup.SetValueFromSource(((ActionAppuiSurfacique)action.ActionCible).NiveauSuperieur);
                txtAncrageZinf.SetValueFromSource(((ActionAppuiSurfacique)action.ActionCible).NiveauInferieur);
                chkModeTraction.Checked = ((ActionAppuiSurfacique)action.ActionCible).TravailEnTraction;
                chkModeCompression.Checked = ((ActionAppuiSurfacique)action.ActionCible).TravailEnCompression;
            }
            // Prestress, stiffness, pressures and both flags are always taken from the action
            // itself, whatever the mode.
            txtAncrageP.SetValueFromSource(action.Precontrainte);
            txtAncrageKs.SetValueFromSource(action.RaideurSurfacique);
            txtAncragePmax.SetValueFromSource(action.PressionMaximale);
            txtAncragePmin.SetValueFromSource(action.PressionMinimale);
            chkParamAvances.Checked = action.OptionElastoplastique;
            chkPrecontrainte.Checked = action.ChangePrecontrainte;
        }

        #endregion Méthodes privées
    }
}
