/*
 * Edits the soil that replaces one layer in a soil-layer redefinition action. The constructor
 * subscribes the panel to the action, fills the side radio group and soil combos, then loads the
 * action through OnDataUpdated. The user fills 18 parameter text boxes by hand or through the
 * buttons, which copy a soil from a combo, from phase 0, from the soil database or from the
 * calculation assistants. OnSaveToData writes the boxes back into SolApresModifications and resets
 * the dependent coefficients when phi, c or an obliquity changes. _Soil is the working copy shared
 * by the assistants, and _HasClickImportDataSoil marks bulk loads so that those resets are
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Panneau pour saisir les parametres de redifinitions des couches des sols
    /// </summary>
    public partial class RedefinitionCouchesSolsPanel : CommonLibrary.GUI.ActionPanel, CommonLibrary.Interfaces.IEventSink<Classes.Action>
    {
        #region Fields

        /// <summary> Action de redefinition des sols</summary>
        private Classes.ActionRedefinitionCouchesSols actionRedefinitionCouchesSols;

        /// <summary>
        /// Working copy of the edited soil. OnDataUpdated refreshes it from SolApresModifications,
        /// the assistant buttons store their results in it, and OnSaveToData copies its assistant
        /// objects back into the action.
        /// </summary>
        private Classes.Soil _Soil = new Classes.Soil();

        /// <summary>
        /// Indique si le bouton transferer est enclenche, dans ce cas pas de controle de modification des donnees du sol 
        /// </summary>
        private bool _HasClickImportDataSoil = false;

        #endregion Fields

        #region Constructeurs

        /// <summary>
        /// The order matters: controls must exist before the combos are filled, the subscription
        /// lets the action push updates, and InitColumsHeaders runs last so tooltips are set once
        /// the boxes hold their values.
        /// </summary>
        public RedefinitionCouchesSolsPanel(Classes.ActionRedefinitionCouchesSols actionRedefinitionCouchesSols)
        {
            InitializeComponent();

            // On charge l'action
            this.actionRedefinitionCouchesSols = actionRedefinitionCouchesSols;

            // Souscription aux evenements lie a l'action
            CommonLibrary.SingletonClasses.Tools.SubscribeSinkToSource(this, actionRedefinitionCouchesSols);

            AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));

            // Initialisation du panel
            InitPanel(actionRedefinitionCouchesSols);
            // Marks the panel as loading while the action's values are pushed into the controls,
            // so the load can be told apart from user edits.
            IsPanelLoading = true;
            OnDataUpdated(actionRedefinitionCouchesSols);
            IsPanelLoading = false;

            InitColumsHeaders();
        }


        #endregion Constructeurs

        #region Methodes

        /// <summary>
        /// Initialisation du panel
        /// </summary>
        public void InitPanel(Classes.ActionRedefinitionCouchesSols actionRedefinitionCouchesSols)
        {
            // The generic action picture box is hidden because this panel has no illustration.
            gbxAction.Text = "Nouveaux parametres pour une couche de sol_";
            pbxAction.Visible = false;

            // Builds the side radio group and both soil combos before any value is selected in
            // them.
            ChargeControls(actionRedefinitionCouchesSols);

            // Controls.Find searches every nested level for controls named like parametrePanel.
            // Each KReaPanel that is a direct child of a match gets the Default border instead of
            // the NoBorder set at design time.
            foreach (System.Windows.Forms.Control c in this.Controls.Find(this.parametrePanel.Name, true))
            {
                if (c is CommonLibrary.GUI.KReaPanel)
                {
                    foreach (System.Windows.Forms.Control g in (c as CommonLibrary.GUI.KReaPanel).Controls)
                    {
                        if (g is CommonLibrary.GUI.KReaPanel)
                        {
                            (g as CommonLibrary.GUI.KReaPanel).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Recuperation des données nouvelles
        /// </summary>
        public void OnDataUpdated(Classes.Action actionSource)
        {
            // The base class handles its own part of the refresh first; the loading flag is then
            // raised for the rest of this method.
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;

            // The cast throws if the panel is handed any other kind of action, so only
            // ActionRedefinitionCouchesSols sources are supported.
            Classes.ActionRedefinitionCouchesSols action = (Classes.ActionRedefinitionCouchesSols)actionSource;

            // A missing target soil is replaced by an empty one flagged as modified, so every
            // SetValueFromSource call below has a property to read.
            if (action.SolApresModifications == null)
            {
                action.SolApresModifications = new Classes.Soil();

                action.SolApresModifications.isModified = true;

            }

            //on initialise les solxxxAModifier si le types d'action est une redefinition de sols
            action.CheckIntegrity();

            //On affecte les données de l'action aux différents controls
            ctlCoteRadio.SelectedItem = action.CoteApplication;
            // Rebuilds cmbSol for the side stored on the action before looking for the soil to
            // select in it.
            ChargeControlsSolAModifier(action);

            // on initialise le bouton sol de référence
            if (action.SolAModifier != null)
            {

                // Matches by Identifiant, not by reference, because the combo items are rebuilt
                // from the project's soil list. Items with a null value are skipped, and the first
                // match wins.
                foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in cmbSol.Properties.Items)
                {
                    if (item.Value != null)
                    {
                        if (((Classes.Soil)item.Value).Identifiant == action.SolAModifier.Identifiant)
                        {
                            cmbSol.SelectedItem = item;
                            break;
                        }
                    }
                }
                // The error is cleared even when no item matched, which leaves the previous
                // selection in place.
                cmbSol.SetError(null);
            }
            else
            {
                // With no soil to modify the combo is emptied and flagged as a required field.
                cmbSol.SelectedIndex = -1;
                cmbSol.SetError("CommonErrors.ErreurChampObligatoire");
            }

            txtC.SetValueFromSource(action.SolApresModifications.Cohesion);
            txtDc.SetValueFromSource(action.SolApresModifications.IncrementCohesion);
            txtDeltaAPhi.SetValueFromSource(action.SolApresModifications.ObliquiteContraintePoussee);
            txtDeltaPPhi.SetValueFromSource(action.SolApresModifications.ObliquiteContrainteButee);
            txtDkh.SetValueFromSource(action.SolApresModifications.IncrementCoefficientReactionHorizontalProf);
            txtGamma.SetValueFromSource(action.SolApresModifications.PoidsVolumiqueHumide);
            txtGammaD.SetValueFromSource(action.SolApresModifications.PoidsVolumiqueDejauge);
            txtKac.SetValueFromSource(action.SolApresModifications.CoefficientPousseeAppliqueCohesion);
            txtKaGamma.SetValueFromSource(action.SolApresModifications.CoefficientPousseeActiveHorizontale);
            txtKd.SetValueFromSource(action.SolApresModifications.CoefficientDecompression);
            txtKh.SetValueFromSource(action.SolApresModifications.CoefficientReactionHorizontal);
            txtK0.SetValueFromSource(action.SolApresModifications.CoefficientPousseeTerreRepos);
            txtKpc.SetValueFromSource(action.SolApresModifications.CoefficientButeeAppliqueCohesion);
            txtKpGamma.SetValueFromSource(action.SolApresModifications.CoefficientPousseePassiveHorizontale);
            txtKr.SetValueFromSource(action.SolApresModifications.CoefficientRecompression);
            txtPhi.SetValueFromSource(action.SolApresModifications.AngleFrottement);
            txtKaMin.SetValueFromSource(action.SolApresModifications.CoefficientPousseeMinimale);
            txtPmax.SetValueFromSource(action.SolApresModifications.PressionLimite);

            // _Soil is refreshed after the boxes so that the assistants open on the same values
            // the user sees.
            _Soil.CopyFrom(action.SolApresModifications, true, true);

            CommonLibrary.SingletonClasses.Tools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }


        /// <summary>
        /// Sauvegarde des donnees modifiées
        /// </summary>
        public void OnSaveToData(Classes.Action actionSource)
        {
            // Writes in the reverse direction of OnDataUpdated: combo and radio first, then each
            // text box into its matching soil property.
            base.OnSaveToData(actionSource);

            Classes.ActionRedefinitionCouchesSols action = (Classes.ActionRedefinitionCouchesSols)actionSource;

            // Same fallback as in OnDataUpdated, so a save before any load still has a target
            // soil.
            if (action.SolApresModifications == null)
            {
                action.SolApresModifications = new Classes.Soil();
                action.SolApresModifications.isModified = true;
            }

            if (cmbSol.SelectedItemValue != null)
            {
                action.SolAModifier = (Classes.Soil)cmbSol.SelectedItemValue;

                // Only when the soil combo was the last edited control is the whole target soil
                // replaced by the chosen soil, identifier included. A later save caused by a text
                // box keeps the typed values instead of copying the chosen soil over them.
                if (_LastEditedControl == cmbSol)
                {
                    action.SolApresModifications.CopyFrom(action.SolAModifier, true, false);
                    action.SolApresModifications.Identifiant = action.SolAModifier.Identifiant;
                }
            }
            else
                action.SolAModifier = null;

            // A null radio selection leaves the action's side unchanged.
            if (ctlCoteRadio.SelectedItem != null)
                action.CoteApplication = (Classes.Action.EnumCoteParoi)ctlCoteRadio.SelectedItem;



            // Each box's raw text is stored as the input value of its property. The 18 calls cover
            // all boxes, so a new parameter field needs its own line here and in OnDataUpdated and
            // InitFromSolInitial.
            action.SolApresModifications.IncrementCohesion.SaveInputValue(txtDc.Text);
            action.SolApresModifications.IncrementCoefficientReactionHorizontalProf.SaveInputValue(txtDkh.Text);
            action.SolApresModifications.PoidsVolumiqueHumide.SaveInputValue(txtGamma.Text);
            action.SolApresModifications.PoidsVolumiqueDejauge.SaveInputValue(txtGammaD.Text);
            action.SolApresModifications.CoefficientPousseeAppliqueCohesion.SaveInputValue(txtKac.Text);
            action.SolApresModifications.CoefficientPousseeActiveHorizontale.SaveInputValue(txtKaGamma.Text);
            action.SolApresModifications.CoefficientDecompression.SaveInputValue(txtKd.Text);
            action.SolApresModifications.CoefficientReactionHorizontal.SaveInputValue(txtKh.Text);
            action.SolApresModifications.CoefficientPousseeTerreRepos.SaveInputValue(txtK0.Text);
            action.SolApresModifications.CoefficientButeeAppliqueCohesion.SaveInputValue(txtKpc.Text);
            action.SolApresModifications.CoefficientPousseePassiveHorizontale.SaveInputValue(txtKpGamma.Text);
            action.SolApresModifications.CoefficientRecompression.SaveInputValue(txtKr.Text);
            action.SolApresModifications.AngleFrottement.SaveInputValue(txtPhi.Text);
            action.SolApresModifications.Cohesion.SaveInputValue(txtC.Text);
            action.SolApresModifications.ObliquiteContraintePoussee.SaveInputValue(txtDeltaAPhi.Text);
            action.SolApresModifications.ObliquiteContrainteButee.SaveInputValue(txtDeltaPPhi.Text);
            action.SolApresModifications.PressionLimite.SaveInputValue(txtPmax.Text);
            action.SolApresModifications.CoefficientPousseeMinimale.SaveInputValue(txtKaMin.Text);

            // The phi text is parsed into value. When it differs from the stored friction angle,
            // the thrust and reaction coefficients derived from it are reset. The reset is skipped
            // during bulk loads flagged by _HasClickImportDataSoil, because those loads bring
            // consistent coefficients of their own.
            action.SolApresModifications.AngleFrottement.TrySetValueFromDisplay(txtPhi.Text, out CommonLibrary.Classes.Data value);
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(value))
            {
                if (!_HasClickImportDataSoil)
                {
                    if (value.Value != action.SolApresModifications.AngleFrottement.Value)
                    {
                        action.SolApresModifications.ResetCoefficients();

                        action.SolApresModifications.ResetCoefficientReaction();
                    }
                }
            }

            // A change of cohesion resets the cohesion-related coefficients and the reaction
            // coefficient, under the same rule as phi.
            action.SolApresModifications.Cohesion.TrySetValueFromDisplay(txtC.Text, out CommonLibrary.Classes.Data valueC);
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(valueC))
            {
                if (!_HasClickImportDataSoil)
                {
                    if (valueC.Value != action.SolApresModifications.Cohesion.Value)
                    {
                        action.SolApresModifications.ResetCoefficientsCohesion();

                        action.SolApresModifications.ResetCoefficientReaction();
                    }
                }
            }


            // A change of the active obliquity ratio resets both the general and the cohesion
            // coefficients but leaves the reaction coefficient alone.
            action.SolApresModifications.ObliquiteContraintePoussee.TrySetValueFromDisplay(txtDeltaAPhi.Text, out CommonLibrary.Classes.Data valuePousseee);
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(valuePousseee))
            {
                if (!_HasClickImportDataSoil)
                {
                    if (valuePousseee.Value != action.SolApresModifications.ObliquiteContraintePoussee.Value)
                    {
                        action.SolApresModifications.ResetCoefficients();

                        action.SolApresModifications.ResetCoefficientsCohesion();
                    }
                }
            }

            // The passive obliquity ratio follows the same reset rule as the active one.
            action.SolApresModifications.ObliquiteContrainteButee.TrySetValueFromDisplay(txtDeltaPPhi.Text, out CommonLibrary.Classes.Data valueButee);
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(valueButee))
            {
                if (!_HasClickImportDataSoil)
                {
                    if (valueButee.Value != action.SolApresModifications.ObliquiteContrainteButee.Value)
                    {
                        action.SolApresModifications.ResetCoefficients();

                        action.SolApresModifications.ResetCoefficientsCohesion();
                    }
                }
            }

            // Fresh assistant objects are created and filled by CopyFrom, so the action does not
            // hold the instances that _Soil keeps editing. A null assistant in _Soil clears the
            // action's one.
            if (_Soil.AssistantCoefficientReaction != null)
            {
                action.SolApresModifications.AssistantCoefficientReaction = new Classes.AssistantCoefficientReaction();
                action.SolApresModifications.AssistantCoefficientReaction.CopyFrom(_Soil.AssistantCoefficientReaction);
            }
            else
                action.SolApresModifications.AssistantCoefficientReaction = null;

            if (_Soil.AssistantCoefficientPousseeTerreRepos != null)
            {
                action.SolApresModifications.AssistantCoefficientPousseeTerreRepos = new Classes.AssistantCoefficientPousseeTerresRepos();
                action.SolApresModifications.AssistantCoefficientPousseeTerreRepos.CopyFrom(_Soil.AssistantCoefficientPousseeTerreRepos);
            }
            else
                action.SolApresModifications.AssistantCoefficientPousseeTerreRepos = null;

            if (_Soil.AssistantKacKpc != null)
            {
                action.SolApresModifications.AssistantKacKpc = new Classes.AssistantKacKpc();
                action.SolApresModifications.AssistantKacKpc.CopyFrom(_Soil.AssistantKacKpc);
            }
            else
                action.SolApresModifications.AssistantKacKpc = null;

            // Unlike the three assistants above, this one is always recreated and filled from
            // _Soil, with no null branch.
            action.SolApresModifications.AssistantKayKpy = new Classes.AssistantKayKpy();
            action.SolApresModifications.AssistantKayKpy.CopyFrom(_Soil.AssistantKayKpy);
        }


        /// <summary>
        /// Méthode de fin de souscription du contrôle à l'action
        /// Permet de désinscrire le contrôle aux évènements de l'action.
        /// </summary>
        public void OnShallUnsubscribe(Classes.Action actionSource)
        {
            // Counterpart of the subscription made in the constructor. It detaches the panel from
            // the action's events.
            CommonLibrary.SingletonClasses.Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Chargement des combos
        /// </summary>
        private void ChargeControls(Classes.ActionRedefinitionCouchesSols actionRedefinitionCouchesSols)
        {
            // The radio items come from the EnumCoteParoi values, so ChargeControlsSolAModifier
            // can then select the action's side among them.
            CommonLibrary.SingletonClasses.Tools.CreateRadioGroupFromEnum(typeof(Classes.Action.EnumCoteParoi), ctlCoteRadio);
            ChargeControlsSolAModifier(actionRedefinitionCouchesSols);


            //initialisation combobox écrans actifs
            List<Classes.Soil> listeSol = actionRedefinitionCouchesSols.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols((Classes.Action.EnumCoteParoi)ctlCoteRadio.SelectedItem, actionRedefinitionCouchesSols.ParentPhase.NumeroPhase, true, true, true, actionRedefinitionCouchesSols);

            // Creation combobox sols
            CommonLibrary.SingletonClasses.Tools.CreateComboBoxSols(cmbCoucheEcranActif, listeSol);  // La combobox listera les sols disponibles en fonction du coté (défini par ctlCoteRadio.SelectedItem)

        }

        /// <summary>
        /// Permet la creation du combo couche sol a modifier
        /// </summary>
        private void ChargeControlsSolAModifier(Classes.ActionRedefinitionCouchesSols actionRedefinitionCouchesSols)
        {
            // Only when the action has a side is cmbSol filled. Otherwise the combo keeps whatever
            // items it had.
            if (actionRedefinitionCouchesSols != null)
            {
                ctlCoteRadio.SelectedItem = actionRedefinitionCouchesSols.CoteApplication;

                if (ctlCoteRadio.SelectedItem != null)
                {
                    List<Classes.Soil> listeSol = actionRedefinitionCouchesSols.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols((Classes.Action.EnumCoteParoi)ctlCoteRadio.SelectedItem, actionRedefinitionCouchesSols.ParentPhase.NumeroPhase, true, true, true, actionRedefinitionCouchesSols);
                    CommonLibrary.SingletonClasses.Tools.CreateComboBoxSols(cmbSol, listeSol);
                }
            }
        }


        /// <summary>
        /// Initialiser les controles a partir du sol initial
        /// </summary>
        private void InitFromSolInitial(Classes.Soil soil)
        {
            // A null soil clears all 18 boxes, which is what the copy buttons give when their
            // source combo has no selection.
            if (soil == null)
            {

                txtC.Text = string.Empty;
                txtDc.Text = string.Empty;
                txtDeltaAPhi.Text = string.Empty;
                txtDeltaPPhi.Text = string.Empty;
                txtDkh.Text = string.Empty;
                txtGamma.Text = string.Empty;
                txtGammaD.Text = string.Empty;
                txtKac.Text = string.Empty;
                txtKaGamma.Text = string.Empty;
                txtKd.Text = string.Empty;
                txtKh.Text = string.Empty;
                txtK0.Text = string.Empty;
                txtKpc.Text = string.Empty;
                txtKpGamma.Text = string.Empty;
                txtKr.Text = string.Empty;
                txtPhi.Text = string.Empty;
                txtKaMin.Text = string.Empty;
                txtPmax.Text = string.Empty;
            }
            else
            {
                // The box-to-property pairing here must match the one in OnSaveToData, or values
                // would move between fields on the next save.
                txtC.SetValueFromSource(soil.Cohesion);
                txtDc.SetValueFromSource(soil.IncrementCohesion);
                txtDeltaAPhi.SetValueFromSource(soil.ObliquiteContraintePoussee);
                txtDeltaPPhi.SetValueFromSource(soil.ObliquiteContrainteButee);
                txtDkh.SetValueFromSource(soil.IncrementCoefficientReactionHorizontalProf);
                txtGamma.SetValueFromSource(soil.PoidsVolumiqueHumide);
                txtGammaD.SetValueFromSource(soil.PoidsVolumiqueDejauge);
                txtKac.SetValueFromSource(soil.CoefficientPousseeAppliqueCohesion);
                txtKaGamma.SetValueFromSource(soil.CoefficientPousseeActiveHorizontale);
                txtKd.SetValueFromSource(soil.CoefficientDecompression);
                txtKh.SetValueFromSource(soil.CoefficientReactionHorizontal);
                txtK0.SetValueFromSource(soil.CoefficientPousseeTerreRepos);
                txtKpc.SetValueFromSource(soil.CoefficientButeeAppliqueCohesion);
                txtKpGamma.SetValueFromSource(soil.CoefficientPousseePassiveHorizontale);
                txtKr.SetValueFromSource(soil.CoefficientRecompression);
                txtPhi.SetValueFromSource(soil.AngleFrottement);
                txtKaMin.SetValueFromSource(soil.CoefficientPousseeMinimale);
                txtPmax.SetValueFromSource(soil.PressionLimite);
            }

            // Both branches request a save so the action picks up the new box contents.
            FireNeedSaveTo();
        }

        /// <summary>
        /// Used by the phase n-1 and transfer buttons. It loads the boxes from the soil selected in
        /// the given combo, or clears them when nothing is selected.
        /// </summary>
        private void GetDataSoil(CommonLibrary.GUI.KReaComboBox combo)
        {

            if (combo.SelectedItemValue == null)
                InitFromSolInitial(null);
            else
                InitFromSolInitial((Classes.Soil)combo.SelectedItemValue);
        }

        /// <summary>
        /// Init des tooltips pour les colonnes du tableau
        /// </summary>
        private void InitColumsHeaders()
        {
            // A new Soil is built only to read the unit labels. A label "kPa", for example, shows
            // as the tooltip "[kPa]". Only 7 of the 18 boxes get a unit tooltip.
            Classes.Soil soil = new Classes.Soil();

            this.txtGamma.ToolTip = "[" + soil.PoidsVolumiqueHumide.UnitLabel + "]";
            this.txtGammaD.ToolTip = "[" + soil.PoidsVolumiqueDejauge.UnitLabel + "]";
            this.txtPhi.ToolTip = "[" + soil.AngleFrottement.UnitLabel + "]";
            this.txtC.ToolTip = "[" + soil.Cohesion.UnitLabel + "]";
            this.txtDc.ToolTip = "[" + soil.IncrementCohesion.UnitLabel + "]";
            this.txtKh.ToolTip = "[" + soil.CoefficientReactionHorizontal.UnitLabel + "]";
            this.txtDkh.ToolTip = "[" + soil.IncrementCoefficientReactionHorizontalProf.UnitLabel + "]";
        }














        #endregion Methodes

        /// <summary>
        /// Affiche les details 
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // The assistant works on _Soil through its view model, so on OK the results are
            // already in _Soil and only need showing.
            Forms.AssistantEditionSolForm assistant = new Forms.AssistantEditionSolForm(new ViewModels.AssistantSaisieSolFormVM(_Soil),
                                                                                                    Forms.AssistantEditionSolForm.EnumCaller.RedefCoucheSol);

            if (assistant.ShowDialog() == DialogResult.OK)
            {
                // The flag is up while the boxes are reloaded. A save that runs during the reload
                // therefore skips the coefficient resets in OnSaveToData, which would otherwise
                // wipe the assistant's coefficients.
                _HasClickImportDataSoil = true;
                 
                InitFromSolInitial(_Soil);

                // A second save request after the one made inside InitFromSolInitial, still under
                // the flag.
                FireNeedSaveTo();
                _HasClickImportDataSoil = false;
            }

            assistant = null;
        }


        /// <summary>
        /// Cliquer sur le bouton parametre de la phase 0
        /// </summary>
        private void btnAParametrePhase0_Click(object sender, EventArgs e)
        {
            // Nothing happens without a soil to modify, because the phase 0 soil is found from
            // that selection.
            if (cmbSol.SelectedItemValue != null)
            {
                _HasClickImportDataSoil = true;

                Classes.Soil sol = (Classes.Soil)cmbSol.SelectedItemValue;

                Classes.Soil solCopy = new Classes.Soil();

                // Finds, through the project data, the initial soil that the selected, possibly
                // already redefined, soil comes from.
                Classes.Soil solSource = actionRedefinitionCouchesSols.ParentPhase.ParentPhasage.ParentDonneesProjet.GetSolInitialBySolModifie(sol);

                // The boxes are loaded from a copy, so later edits never touch the project's
                // initial soil. If no source is found, the blank new Soil is shown instead, with
                // its default values.
                if (solSource != null)
                    solCopy.CopyFrom(solSource, true, true);

                InitFromSolInitial(solCopy);

                _HasClickImportDataSoil = false;
            }
        }

        /// <summary>
        /// Cliquer sur le bouton parametre de la phase n-1
        /// </summary>
        private void btnParametrePhaseNMoins1_Click(object sender, EventArgs e)
        {
            // Loads the values of the soil currently selected in cmbSol, as it stands before this
            // action. The flag keeps the coefficients it brings from being reset.
            if (cmbSol.SelectedItemValue != null)
            {
                _HasClickImportDataSoil = true;
                GetDataSoil(cmbSol);
                _HasClickImportDataSoil = false;
            }
        }

        /// <summary>
        /// Import d'un sols dans la base des données
        /// Si retour ok, ona  déjà tout récupéré dasn la partie data sol
        /// </summary>
        private void btnImportSol_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag covers the whole dialog, so the imported coefficients survive the save
                // that follows.
                _HasClickImportDataSoil = true;

                using (BaseDonneesGeneraleSolsForm baseDonnees = new BaseDonneesGeneraleSolsForm())
                {
                    if (baseDonnees.ShowDialog() == DialogResult.OK)
                    {
                        Classes.Soil sol = new Classes.Soil();

                        // The dialog copies the chosen database soil into a fresh Soil, which is
                        // then shown and saved.
                        baseDonnees.GetResults(sol);

                        InitFromSolInitial(sol);

                        FireNeedSaveTo();
                    }
                }

                _HasClickImportDataSoil = false;
            }
            catch (Exception ex)
            {
                // Errors from the database dialog are logged at ERROR level rather than thrown to
                // the caller.
                CommonLibrary.SingletonClasses.ExceptionManager.ManageException(ex, CommonLibrary.SingletonClasses.Logger.Level.ERROR);
            }
        }



        /// <summary>
        /// Ajout du sols dans la base de données
        /// </summary>
        private void btnAjoutSol_Click(object sender, EventArgs e)
        {
            // Exports the working copy _Soil to the external soil base. The designer hides this
            // button by default.
            string resultat = Classes.ExternalDataSoils.Instance.ExportSoil(_Soil);

            // A non-empty result is a message key. It is localized and shown as an error on
            // cmbSol, while an empty result clears that error.
            if (!string.IsNullOrEmpty(resultat))
                cmbSol.SetError(CommonLibrary.SingletonClasses.TSLocalizer.Instance[resultat, CommonLibrary.SingletonClasses.LocalizedGroup.Messages]);
            else
                cmbSol.SetError(string.Empty);
        }

        /// <summary>
        /// Opens the kac/kpc assistant seeded with the soil's current assistant data. On OK a new
        /// assistant object receives the results, and both boxes are updated from it before the
        /// save request.
        /// </summary>
        private void btnKacKpc_Click(object sender, EventArgs e)
        {
            try
            {
                if (_Soil == null)
                    return;

                using (AssistantKacKpcForm assistantKacKpc = new AssistantKacKpcForm(_Soil.AssistantKacKpc, _Soil, true))
                {
                    if (assistantKacKpc.ShowDialog() == DialogResult.OK)
                    {
                        _Soil.AssistantKacKpc = new Classes.AssistantKacKpc();

                        assistantKacKpc.GetResults(_Soil.AssistantKacKpc);

                        txtKac.SetValueFromSource(_Soil.AssistantKacKpc.Kac);
                        txtKpc.SetValueFromSource(_Soil.AssistantKacKpc.Kpc);

                        // Releases the links the dialog kept to _Soil and its assistant before the
                        // dialog is disposed.
                        assistantKacKpc.ClearDependencies();

                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonLibrary.SingletonClasses.ExceptionManager.ManageException(ex, CommonLibrary.SingletonClasses.Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Results of this assistant come back through the UpdateKaKpFromAssistant callback rather
        /// than the dialog result, so ShowDialog's return value is not read.
        /// </summary>
        private void btnKaGammaKpGamma_Click(object sender, EventArgs e)
        {
            try
            {
                if (_Soil == null)
                    return;

                using (AssistantKayKpyForm assistantKayKpy = new AssistantKayKpyForm(this.UpdateKaKpFromAssistant, _Soil.AssistantKayKpy, _Soil, true, null))
                {
                    assistantKayKpy.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonLibrary.SingletonClasses.ExceptionManager.ManageException(ex, CommonLibrary.SingletonClasses.Logger.Level.ERROR);
            }
        }



        /// <summary>
        /// Update des data avec les Ka et Kp issus de l'assistant
        /// </summary>
        /// <param name="assistant"></param>
        private void UpdateKaKpFromAssistant(Classes.AssistantKayKpy assistant)
        {
            CommonLibrary.Classes.Data ka;
            CommonLibrary.Classes.Data kp;

            // Extracts ka and kp from the assistant and updates _Soil's own assistant with them,
            // so OnSaveToData later copies them into the action.
            CommonLibrary.SingletonClasses.Tools.GetKaKpFromAssistantAndUpdateAssistantDestination(assistant, _Soil.AssistantKayKpy, out ka, out kp);

            // A void ka or kp leaves its box untouched. One value can therefore be updated without
            // the other.
            if (!CommonLibrary.Classes.Data.IsNullOrVoid(ka))
                txtKaGamma.SetValueFromSource(ka);

            if (!CommonLibrary.Classes.Data.IsNullOrVoid(kp))
                txtKpGamma.SetValueFromSource(kp);

            FireNeedSaveTo();

            // Lets pending window messages run so the new box values can show while the assistant
            // is still open.
            Application.DoEvents();
        }

        private void btnKh_Click(object sender, EventArgs e)
        {
            if (_Soil == null)
                return;

            try
            {
                // The 0 argument and true flag are passed to the form as they are. On OK a new
                // reaction assistant object receives the results.
                using (AssistantCoefReactionForm assistantCoefficientReaction = new AssistantCoefReactionForm(_Soil.AssistantCoefficientReaction, _Soil, 0, true))
                {
                    if (assistantCoefficientReaction.ShowDialog() == DialogResult.OK)
                    {
                        _Soil.AssistantCoefficientReaction = new Classes.AssistantCoefficientReaction();

                        assistantCoefficientReaction.CopyResultsTo(_Soil.AssistantCoefficientReaction);

                        // kh is read from whichever of the three methods the user picked. Any
                        // other value of AssistantSelectionne leaves txtKh unchanged, but the
                        // assistant data is still kept and saved.
                        switch (_Soil.AssistantCoefficientReaction.AssistantSelectionne)
                        {
                            case Classes.AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Balay:

                                txtKh.SetValueFromSource(_Soil.AssistantCoefficientReaction.AssistantBalay.CoefficientReaction);
                                break;

                            case Classes.AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson:

                                txtKh.SetValueFromSource(_Soil.AssistantCoefficientReaction.AssistantChadeisson.CoefficientReaction);
                                break;

                            case Classes.AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt:

                                txtKh.SetValueFromSource(_Soil.AssistantCoefficientReaction.AssistantSchmitt.CoefficientReaction);
                                break;
                        }

                        assistantCoefficientReaction.ClearDependencies();

                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonLibrary.SingletonClasses.ExceptionManager.ManageException(ex, CommonLibrary.SingletonClasses.Logger.Level.ERROR);
            }
        }

        private void btnKi_Click(object sender, EventArgs e)
        {
            // Copies the k0 text verbatim into kd and kr, so an empty or invalid k0 is copied as
            // is.
            string data = txtK0.Text;
            txtKd.Text = data;
            txtKr.Text = data;
            FireNeedSaveTo();
        }

        /// <summary>
        /// Action du boutn k0
        /// </summary>
        private void btnK0_Click(object sender, EventArgs e)
        {
            if (_Soil == null)
                return;

            try
            {
                // On OK a new rest-pressure assistant receives the results, and k0 is shown from
                // it.
                using (AssistantPressionTerresReposForm assistantCoefficientPousseeTerreRepos = new AssistantPressionTerresReposForm(_Soil.AssistantCoefficientPousseeTerreRepos, _Soil))
                {
                    if (assistantCoefficientPousseeTerreRepos.ShowDialog() == DialogResult.OK)
                    {
                        _Soil.AssistantCoefficientPousseeTerreRepos = new Classes.AssistantCoefficientPousseeTerresRepos();

                        assistantCoefficientPousseeTerreRepos.GetResults(_Soil.AssistantCoefficientPousseeTerreRepos);

                        txtK0.SetValueFromSource(_Soil.AssistantCoefficientPousseeTerreRepos.CoefficientPousseeTerresRepos);

                        assistantCoefficientPousseeTerreRepos.ClearDependencies();

                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonLibrary.SingletonClasses.ExceptionManager.ManageException(ex, CommonLibrary.SingletonClasses.Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Copies the soil chosen in cmbCoucheEcranActif into the boxes under the flag. An empty
        /// selection clears every box.
        /// </summary>
        private void btnTransfererSol_Click(object sender, EventArgs e)
        {
            _HasClickImportDataSoil = true;

            GetDataSoil(cmbCoucheEcranActif);

            _HasClickImportDataSoil = false;
        }







    }
}
