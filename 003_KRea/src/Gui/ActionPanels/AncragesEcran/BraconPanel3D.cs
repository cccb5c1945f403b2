/*
 * Binds one ActionBracon3D to the form controls laid out by InitializeComponent. The constructor
 * subscribes the panel to the action, fills the radio groups and combos, loads the action's values
 * and only then attaches the catalogue and section/inertia handlers. OnDataUpdated pushes action
 * values into the controls with IsPanelLoading set, and OnSaveToData pulls control text back into
 * the action only when that flag is clear. The activation type (Activer, Desactiver, Modifier)
 * decides which groups are shown, which fields are read-only and which values are saved. Picking a
 * catalogue beam fills the section and three inertia fields; editing any of them to a different
 * value clears the catalogue choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using KRea.Gui.Common;
using KRea.Gui.Common.Panels;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Referential;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    public partial class BraconPanel3D : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// True only while CmbCatalogueLierne_ValueUpdated writes the four beam fields, so
        /// Txt_ValueUpdated does not mistake those writes for a manual edit and clear the catalogue
        /// selection it is applying.
        /// </summary>
        bool _lierneUpdated = false;
        /// <summary>
        /// The edited action, shared by the handlers; OnDataUpdated and OnSaveToData instead work
        /// on the action passed to them.
        /// </summary>
        ActionBracon3D _actionBracon;
        /// <summary>
        /// Order matters: InitPanel fills the radio items and combos before OnDataUpdated selects
        /// values in them, and the value handlers are attached last, so the initial load cannot run
        /// them.
        /// </summary>
        public BraconPanel3D(ActionBracon3D actionBracon)
        {
            this._actionBracon = actionBracon;
            InitializeComponent();
            // OnShallUnsubscribe removes this subscription.
            KReaBusinessLibrary.Tools.SubscribeSinkToSource(this, actionBracon);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            InitPanel(actionBracon);
            OnDataUpdated(actionBracon);

            cmbCatalogBeam.ValueUpdated += CmbCatalogueLierne_ValueUpdated;

            txtSection.ValueUpdated += Txt_ValueUpdated;
            txtInertieTorsion.ValueUpdated += Txt_ValueUpdated;
            txtInertieFlexionHorizontale.ValueUpdated += Txt_ValueUpdated;
            txtInertieFlexionVerticale.ValueUpdated += Txt_ValueUpdated;
        }

        /// <summary>
        /// Acts only when a catalogue beam is selected and no catalogue fill is in progress. The
        /// four fields are parsed with the invariant culture and thousands separators allowed, so
        /// "1,250.5" reads as 1250.5. If any field fails to parse, nothing happens.
        /// </summary>
        private void Txt_ValueUpdated(object sender, EventArgs e)
        {
            if (cmbCatalogBeam.SelectedItemValue is BeamData beam && !_lierneUpdated)
            {
                if (double.TryParse(txtSection.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out var section) &&
                    double.TryParse(txtInertieTorsion.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out var inertieTorsion) &&
                    double.TryParse(txtInertieFlexionVerticale.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out var inertieVerticale) &&
                    double.TryParse(txtInertieFlexionHorizontale.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out var inertieHorizontale))
                {
                    // The comparison is exact. With beam.Section = 12.5, typing "12.6" in
                    // txtSection makes it differ, so both the action's catalogue beam and the
                    // combo are cleared. Typing "12.50" parses to 12.5 and keeps the selection.
                    if ((section != beam.Section ||
                         inertieTorsion != beam.InertieTorsion ||
                         inertieHorizontale != beam.InertieFlexionHorizontale ||
                         inertieVerticale != beam.InertieFlexionVerticale))
                    {
                        _actionBracon.SelectedBeamData = null;
                        // reset le combo de lierne
                        cmbCatalogBeam.SelectedItemValue = null;
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when the combo is empty, for example after Txt_ValueUpdated cleared it.
        /// Otherwise it writes the beam's four values into the action before showing them, so the
        /// text fields and the action agree.
        /// </summary>
        private void CmbCatalogueLierne_ValueUpdated(object sender, EventArgs e)
        {
            if (cmbCatalogBeam.SelectedItemValue is BeamData beam)
            {
                // Must be set before the first SetValueFromSource, because each of those updates
                // raises Txt_ValueUpdated on a field the other three may not match yet.
                _lierneUpdated = true;
                // mettre à jour les champs avec les valeurs de BeamData
                _actionBracon.Section.Value = beam.Section;
                txtSection.SetValueFromSource(_actionBracon.Section, false);

                _actionBracon.InertieTorsion.Value = beam.InertieTorsion;
                txtInertieTorsion.SetValueFromSource(_actionBracon.InertieTorsion, false);

                _actionBracon.InertieFlexionHorizontale.Value = beam.InertieFlexionHorizontale;
                txtInertieFlexionHorizontale.SetValueFromSource(_actionBracon.InertieFlexionHorizontale, false);

                _actionBracon.InertieFlexionVerticale.Value = beam.InertieFlexionVerticale;
                txtInertieFlexionVerticale.SetValueFromSource(_actionBracon.InertieFlexionVerticale, false);
                // Cleared before OnDataUpdated, so later manual edits are checked against the beam
                // again.
                _lierneUpdated = false;

                // Reloads the whole panel from the action so that visibility and read-only state
                // follow the new values.
                OnDataUpdated(_actionBracon);
            }
        }

        /// <summary>
        /// Initialiser le titre, la liste des écrans et les controles du panel
        /// </summary>
        /// <param name="source"></param>
        private void InitPanel(KReaAction source)
        {
            gbxAction.Text = "Definition d'un buton_";
            // The screen combo is built from the active project's 3D structure and must exist
            // before OnDataUpdated selects source.Noeud.NumeroEcran in it.
            GuiTools.CreateWallComboBoxFromStructure(KReaBusinessLibrary.Project.ActiveProject.Structure3D, cbxEcranPoint, false);
            ChargeControls(source);
        }

        /// <summary>
        /// Initialiser le panel à partir des valeurs dans projet
        /// </summary>
        /// <param name="actionSource"></param>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            // While this flag is set, OnSaveToData ignores the value changes that the following
            // selections and SetValueFromSource calls trigger.
            IsPanelLoading = true;
            base.OnDataUpdated(actionSource);

            ActionBracon3D source = (ActionBracon3D)actionSource;
            // Called before any field of the action is read.
            source.CheckIntegrity();

            // The radio items hold the enum values themselves, as ChargeControls builds them, so
            // the enum can be assigned directly.
            ctlActivationDesactivationRadio.SelectedItem = source.TypeActivation;

            cbxEcranPoint.SelectedItemValue = source.Noeud.NumeroEcran; 
            cmbCatalogBeam.SelectedItemValue = source.SelectedBeamData;

            // Rebuilds the list of existing actions on each load, labelled by
            // GenerateDesactivationComboString; SelectionneActionByGuid below can only find
            // entries present after this rebuild.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationComboString, source);
            // Activer loads the fields from the action itself. Desactiver only selects the target
            // action. Modifier loads the fields and selects the target. Without a target, the
            // combo is emptied and shows an error.
            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction(source);
                    break;
                case EnumActiverDesactiver.Desactiver:
                    if (source.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(source.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
                case EnumActiverDesactiver.Modifier:
                    if (source.ActionCible != null)
                    {
                        InitFromAction(source);

                        cmbNumAction.SelectionneActionByGuid(source.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ButonPanel.AucuneSelection");
                    }
                    break;
            }

            // Runs after the values are loaded because it reads the selected edge condition to
            // lock the traction checkbox.
            AfficheMasqueControls(source);
            // mise à jour de l'image de l'action 
            pbxAction.Image = KRea.Properties.Resources.Action_Bracon;


            // IsPanelLoading is cleared only after this call, so anything it changes is not saved
            // back either.
            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        /// <summary>
        /// Sauvegarder dans le projet les valeurs du panel
        /// </summary>
        /// <param name="actionSource"></param>
        public override void OnSaveToData(KReaAction actionSource)
        {
            // Skipped during a load, so pushing values into the controls never writes them back
            // into the action.
            if (!IsPanelLoading)
            {
                base.OnSaveToData(actionSource);
                ActionBracon3D source = (ActionBracon3D)actionSource;

                // Recup le type activation / désactivation / modification
                if (ctlActivationDesactivationRadio.SelectedItem != null)
                    source.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

                // The previous target is kept for the Modifier comparison below. ActionCible is
                // then cleared and set again only for Desactiver and Modifier, so an Activer
                // action always ends with no target.
                ActionDesactivable before = null;

                if (source.ActionCible != null)
                    before = source.ActionCible;

                source.ActionCible = null;

                // Definition fields are saved for Activer and Modifier; Desactiver keeps only the
                // type and the target.
                if (source.TypeActivation != EnumActiverDesactiver.Desactiver)
                {
                    if (source.TypeActivation == EnumActiverDesactiver.Modifier)
                    {
                        // When Modifier points at a different action than before (before = #3,
                        // user picks #5), the panel is first refilled from #5, so the fields saved
                        // below come from #5 and not from #3. The cast assumes the combo lists
                        // only ActionBracon3D items.
                        if (cmbNumAction.SelectedItemValue != null && (((before == null) || !before.Equals(cmbNumAction.SelectedItemValue))))
                        {
                            InitFromAction((ActionBracon3D)cmbNumAction.SelectedItemValue);
                        }
                    }

                    // An empty catalogue combo does not overwrite SelectedBeamData here. Clearing
                    // is done in Txt_ValueUpdated on _actionBracon.
                    if (cmbCatalogBeam.SelectedItem != null)
                    {
                        source.SelectedBeamData = (BeamData)cmbCatalogBeam.SelectedItemValue;
                    }

                    // The screen combo holds screen numbers as int, so the unboxing cast matches
                    // what CreateWallComboBoxFromStructure put in it.
                    if(cbxEcranPoint.SelectedItemValue != null)
                        source.Noeud.NumeroEcran = (int)cbxEcranPoint.SelectedItemValue;
                    // Each input value receives the raw text of its control.
                    source.Noeud.AbscissePoint.SaveInputValue(txtAbcissePoint.Text);
                    source.Noeud.LevelPoint.SaveInputValue(txtNiveauPoint.Text);
                    source.SemelleX.SaveInputValue(txtSemelleX.Text);
                    source.SemelleY.SaveInputValue(txtSemelleY.Text);
                    source.SemelleZ.SaveInputValue(txtSemelleZ.Text);

                    source.Temperature.SaveInputValue(txtTemperature.Text);
                    source.PoidsLineique.SaveInputValue(txtPoidsLineique.Text);
                    source.ModuleYoung.SaveInputValue(txtModuleYoung.Text);
                    source.CoefficientPoisson.SaveInputValue(txtCoefficientPoisson.Text);
                    source.CoefficientDilatationThermiqueLineique.SaveInputValue(txtCoefficientDilatationThermique.Text);
                    source.Section.SaveInputValue(txtSection.Text);
                    source.InertieTorsion.SaveInputValue(txtInertieTorsion.Text);
                    source.InertieFlexionHorizontale.SaveInputValue(txtInertieFlexionHorizontale.Text);
                    source.InertieFlexionVerticale.SaveInputValue(txtInertieFlexionVerticale.Text);

                    if (ctlConditionBord.SelectedItem != null)
                    {
                        source.ConditionBord = (EnumConditionBord)ctlConditionBord.SelectedItem;
                    }
                    // Saved on every Activer or Modifier save, including when
                    // AfficheMasqueControls forced it checked for a built-in (Encastre) edge.
                    source.TravailTraction = cbxTravailTraction.Checked;

                    source.RigiditeNormale.SaveInputValue(txtRigiditeNormale.Text);
                    source.RigiditeTangentielle.SaveInputValue(txtRigiditeTangentielle.Text);
                    source.RigiditeRotationelle.SaveInputValue(txtRigiditeRotationelle.Text);
                }

                // Desactiver and Modifier take their target from the combo; an empty combo leaves
                // the action with no target.
                if (source.TypeActivation != EnumActiverDesactiver.Activer)
                {
                    bool modified = KReaBusinessLibrary.Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU &&
                        !source.ParentPhase.EcranConsole && !source.ParentPhase.CanSetEcranConsole;

                    if (cmbNumAction.SelectedItemValue != null)
                        source.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                    else source.ActionCible = null;
                }
            }
        }

        /// <summary>
        /// Counterpart of the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            KReaBusinessLibrary.Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Returns an empty string for null; any non-bracon action makes the cast throw
        /// InvalidCastException. The result has the form "number (phase-label phase-name)
        /// abscissa-label value | level-label value | X-label value | Y-label value | Z-label
        /// value", with labels from the localizer and values with their units.
        /// </summary>
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            if (action == null) return string.Empty;

            ActionBracon3D bracon = (ActionBracon3D)action;

            return string.Format("{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8} | {9} {10} | {11} {12}", bracon.NumeroAction,
                KReaBusinessLibrary.Project.Localizer["CommonMessages.Phase", KReaBusinessLibrary.Localization.LocalizedGroup.InterfaceMessages],
                bracon.ParentPhase.NomPhasePourOnglet,
                KReaBusinessLibrary.Project.Localizer["ButonPanel3D.Control.txtAbcissePoint1", KReaBusinessLibrary.Localization.LocalizedGroup.ActionGroup],
                bracon.Noeud.AbscissePoint.DisplayValueAndUnit,
                KReaBusinessLibrary.Project.Localizer["ButonPanel3D.Control.txtNiveauPoint1", KReaBusinessLibrary.Localization.LocalizedGroup.ActionGroup],
                bracon.Noeud.LevelPoint.DisplayValueAndUnit,
                KReaBusinessLibrary.Project.Localizer["ButonPanel3D.Control.txtSemelleX",
                    KReaBusinessLibrary.Localization.LocalizedGroup.ActionGroup],
                bracon.SemelleX.DisplayValueAndUnit,
                KReaBusinessLibrary.Project.Localizer["ButonPanel3D.Control.txtSemelleY", KReaBusinessLibrary.Localization.LocalizedGroup.ActionGroup],
                bracon.SemelleY.DisplayValueAndUnit,
                KReaBusinessLibrary.Project.Localizer["ButonPanel3D.Control.txtSemelleZ", KReaBusinessLibrary.Localization.LocalizedGroup.ActionGroup],
                bracon.SemelleZ.DisplayValueAndUnit);
        }

        #region GUI Methods
        /// <summary>
        /// Méthode permettant de charger les différents controles et de les initialisés.
        /// </summary>
        /// <param name="source">Données de référence</param>
        private void ChargeControls(KReaAction source)
        {
            // The three labels pair by position with Enum.GetValues, which lists members in
            // ascending underlying value, so this array has to follow that order of
            // EnumActiverDesactiver.
            string activer = KReaBusinessLibrary.Project.Localizer["EnumActiverDesactiver.Activer", KReaBusinessLibrary.Localization.LocalizedGroup.EnumGroup];
            string desactiver = KReaBusinessLibrary.Project.Localizer["EnumActiverDesactiver.Desactiver", KReaBusinessLibrary.Localization.LocalizedGroup.EnumGroup];
            string modifier = KReaBusinessLibrary.Project.Localizer["EnumActiverDesactiver.Modifier", KReaBusinessLibrary.Localization.LocalizedGroup.EnumGroup];
            GuiTools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, 
                Enum.GetValues(typeof(EnumActiverDesactiver)), new string[] { activer, desactiver, modifier });

            // The same positional pairing with EnumConditionBord applies here.
            string rotule = KReaBusinessLibrary.Project.Localizer["EnumConditionBord.Rotule", KReaBusinessLibrary.Localization.LocalizedGroup.EnumGroup];
            string encastre = KReaBusinessLibrary.Project.Localizer["EnumConditionBord.Encastre", KReaBusinessLibrary.Localization.LocalizedGroup.EnumGroup];
            GuiTools.CreateRadioGroupFromArrays(ctlConditionBord, Enum.GetValues(typeof(EnumConditionBord)), new string[] { rotule, encastre});

            // The values and keys come from the same dictionary, and a Dictionary lists Values and
            // Keys in matching order, so each beam is shown under its own key.
            Dictionary<string, BeamData> beamReferential = BeamReferential.GetBeamReferential();
            GuiTools.CreateComboBoxFromArray(cmbCatalogBeam, beamReferential.Values.ToArray(), beamReferential.Keys.ToArray());
        }

        /// <summary>
        /// Méthode permettant d'afficher ou masquer les controles en fonction du radiogroup ctlActivationDesactivationRadio.
        /// </summary>
        private void AfficheMasqueControls(ActionBracon3D source)
        {
            // Items 1 and 2 (Desactiver, Modifier) can be chosen only when at least one existing
            // action is listed in the target combo.
            this.ctlActivationDesactivationRadio.Properties.Items[1].Enabled = this.cmbNumAction.Properties.Items.Count > 0;
            this.ctlActivationDesactivationRadio.Properties.Items[2].Enabled = this.cmbNumAction.Properties.Items.Count > 0;
            // Thermal fields count only when the option is on and the project is 3D; a missing
            // project or options gives false.
            bool useThermal = (KReaBusinessLibrary.Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D ?? false) &&
                              (KReaBusinessLibrary.Project.ActiveProject?.ProjectOptions?.TypeProjet ?? 0) == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.Projet3D;
            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    gbxDefinitionAncrage.Visible = true;
                    selectionPanel.Visible = false;
                    UpdateControlsReadOnly(false);

                    this.txtTemperature.LabelText = KReaBusinessLibrary.Project.Localizer["ButonPanel3D.Control.txtTemperature", KReaBusinessLibrary.Localization.LocalizedGroup.ActionGroup];
                    this.txtTemperature.SetToolTip(DevExpress.Utils.ToolTipController.DefaultController, KReaBusinessLibrary.Project.Localizer["ButonPanel3D.ToolTip.txtTemperature", KReaBusinessLibrary.Localization.LocalizedGroup.ActionGroup]);

                    // A built-in (Encastre) edge forces traction on and locks the checkbox; any
                    // other or no edge condition unlocks it without changing its value.
                    if ((EnumConditionBord?)this.ctlConditionBord.SelectedItem == EnumConditionBord.Encastre)
                    {
                        this.cbxTravailTraction.Checked = true;
                        this.cbxTravailTraction.ReadOnly = true;
                    }
                    else
                    {
                        this.cbxTravailTraction.ReadOnly = false;
                    }

                    this.gbxDefinitionAncrage.Update();
                    if (!useThermal)
                    {
                        this.txtTemperature.Visible = false;
                        this.txtCoefficientDilatationThermique.Visible = false;
                    }
                    else
                    {
                        this.txtTemperature.Visible = true;
                        this.txtCoefficientDilatationThermique.Visible = true;
                    }
                    break;
                // Only the target selection is shown; the read-only state of the hidden fields is
                // left as it was.
                case EnumActiverDesactiver.Desactiver:
                    this.selectionPanel.Visible = true;
                    this.gbxDefinitionAncrage.Visible = false;
                    break;
                // Modifier locks the geometry, section, inertia, Poisson, dilatation and edge
                // controls. Temperature, linear weight, Young's modulus, the footing X/Y/Z and the
                // three stiffnesses stay editable, because UpdateControlsReadOnly does not cover
                // them.
                case EnumActiverDesactiver.Modifier:
                    this.selectionPanel.Visible = true;
                    UpdateControlsReadOnly(true);

                    if (source.ActionCible != null)
                    {
                        this.gbxAction.Visible = true;
                        this.gbxDefinitionAncrage.Visible = true;

                        this.txtTemperature.LabelText = KReaBusinessLibrary.Project.Localizer["ButonPanel3D.Control.txtModificationTemperature", KReaBusinessLibrary.Localization.LocalizedGroup.ActionGroup];
                        this.txtTemperature.SetToolTip(DevExpress.Utils.ToolTipController.DefaultController, KReaBusinessLibrary.Project.Localizer["ButonPanel3D.ToolTip.txtModificationTemperature", KReaBusinessLibrary.Localization.LocalizedGroup.ActionGroup]);

                        // Reloads the fields and reselects the target by its identifier, since
                        // OnDataUpdated has just rebuilt the combo.
                        InitFromAction(source);
                        cmbNumAction.SelectionneActionByGuid(source.ActionCible.Identifiant);
                        if (!useThermal)
                        {
                            this.txtTemperature.Visible = false;
                            this.txtCoefficientDilatationThermique.Visible = false;
                        }
                        else
                        {
                            this.txtTemperature.Visible = true;
                            this.txtCoefficientDilatationThermique.Visible = true;
                        }
                    }
                    else
                    {  
                        // Without a target the definition group keeps its current visibility, and
                        // the combo is emptied and shows an error.
                        this.cmbNumAction.SelectedIndex = -1;
                        this.cmbNumAction.SetError("LiernePanel3D.AucuneSelectionModification");
                    }
                    break;
            }
        }
        /// <summary>
        /// Covers only part of the inputs; see the Modifier case above for those left out.
        /// </summary>
        private void UpdateControlsReadOnly(bool isReadOnly)
        {
            cbxEcranPoint.ReadOnly = isReadOnly;
            txtAbcissePoint.IsReadOnly = isReadOnly;
            txtNiveauPoint.IsReadOnly = isReadOnly;
            txtCoefficientPoisson.IsReadOnly = isReadOnly;
            txtCoefficientDilatationThermique.IsReadOnly = isReadOnly;
            txtSection.IsReadOnly = isReadOnly;
            txtInertieTorsion.IsReadOnly = isReadOnly;
            txtInertieFlexionHorizontale.IsReadOnly = isReadOnly;
            txtInertieFlexionVerticale.IsReadOnly = isReadOnly;
            ctlConditionBord.ReadOnly = isReadOnly;
            cbxTravailTraction.ReadOnly = isReadOnly;
        }
        #endregion

        /// <summary>
        /// Méthode permettant d'intialisé les différents controles a partir du bracon sélectionné dans le combobox.
        /// </summary>
        private void InitFromAction(ActionBracon3D action)
        {
            // The caller's flag is kept and restored at the end, so a call from OnDataUpdated
            // leaves it set, and a call from OnSaveToData blocks saves only during the refill.
            bool isPanelLoading = IsPanelLoading;
            IsPanelLoading = true;
            if (action == null)
                return;

            // The mode is read from the radio group, not from the action. In Activer the anchor
            // number label is also refreshed. In Modifier the fields load only if the action has a
            // target. In Desactiver nothing loads.
            if ((EnumActiverDesactiver)this.ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
            {
                this.lblAncrageNumero.Text = action.NumeroAction.ToString();
                UpdatePanelFromAction(action);
            }
            else if ((EnumActiverDesactiver)this.ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier)
            {
                if (action.ActionCible != null)
                {
                    UpdatePanelFromAction(action);

                }
            }

            IsPanelLoading = isPanelLoading;
        }

        /// <summary>
        /// Copies every definition value of the action into its control.
        /// </summary>
        private void UpdatePanelFromAction(ActionBracon3D action)
        {
            // The catalogue is matched by the beam's name; with no beam, the combo keeps its
            // current selection.
            if (action.SelectedBeamData != null)
            {
                cmbCatalogBeam.SelectItemByDescription(action.SelectedBeamData.Name);
            }
            cbxEcranPoint.SelectedItemValue = action.Noeud.NumeroEcran;
            txtAbcissePoint.SetValueFromSource(action.Noeud.AbscissePoint, false);
            txtNiveauPoint.SetValueFromSource(action.Noeud.LevelPoint, false);
            txtSemelleX.SetValueFromSource(action.SemelleX, false);
            txtSemelleY.SetValueFromSource(action.SemelleY, false);
            txtSemelleZ.SetValueFromSource(action.SemelleZ, false);

            txtModuleYoung.SetValueFromSource(action.ModuleYoung, false);
            txtCoefficientPoisson.SetValueFromSource(action.CoefficientPoisson, false);
            txtSection.SetValueFromSource(action.Section, false);
            txtInertieTorsion.SetValueFromSource(action.InertieTorsion, false);
            txtInertieFlexionHorizontale.SetValueFromSource(action.InertieFlexionHorizontale, false);
            txtInertieFlexionVerticale.SetValueFromSource(action.InertieFlexionVerticale, false);
            txtCoefficientDilatationThermique.SetValueFromSource(action.CoefficientDilatationThermiqueLineique, false);
            txtTemperature.SetValueFromSource(action.Temperature, false);
            txtPoidsLineique.SetValueFromSource(action.PoidsLineique, false);
            ctlConditionBord.SelectedItem = action.ConditionBord;
            cbxTravailTraction.Checked = action.TravailTraction;
            txtRigiditeNormale.SetValueFromSource(action.RigiditeNormale, false);
            txtRigiditeTangentielle.SetValueFromSource(action.RigiditeTangentielle, false);
            txtRigiditeRotationelle.SetValueFromSource(action.RigiditeRotationelle, false);
        }
    }
}
