/*
 * Holds a private AssistantParoiComposite and moves its values to and from the panel's controls,
 * following the radio selection between pieux circulaires, profilés métalliques and pieux mixtes.
 * The constructor fills the combos, then registers the panel as event sink of that model.
 * OnDataUpdated pushes model values into the controls, picks an illustration and sets panel
 * visibility; OnSaveToData rebuilds the sub-models for the selected type from the controls' text.
 * UpdatePanelFromSource loads an outside model through CopyFrom, and GetResults hands out a fresh
 * instance filled the same way. cmbProfile has two header entries at indexes 0 and 1 ahead of the
 * steel-section catalogue, and both directions branch on that index.
 */
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Gui.Common;
using KRea.Gui.Common.Controls;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.Localization;
using log4net;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.AssistantEcranPanels
{
    /// <summary>
    /// Loosely mimics definitionecran form's behaviour with its DataObject and Source systems
    /// </summary>
    public partial class KReaParoiCompositePanel : KReaPanelWithUpdateHandler, IEventSink<Assistant>
    {
        /// <summary>
        /// Invoked when user click on tranfer button
        /// </summary>
        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when user click on tranfer button")]
        public event EventHandler OnTransferButtonClick;

        /// <summary>
        /// The panel's own model; every refresh and save reads or writes this instance, and it is
        /// created here so it exists before the constructor subscribes to it.
        /// </summary>
        AssistantParoiComposite _AssistantParoiComposite = new AssistantParoiComposite();

        /// <summary>
        /// Initializes a new instance of the <see cref="KReaParoiCompositePanel"/> class.
        /// </summary>
        public KReaParoiCompositePanel()
        {
            // Must run first: every later step reads or fills the designer-created controls.
            InitializeComponent();
            // Fills the radio group and combos before the sink subscription, so any refresh
            // triggered afterwards finds populated item lists to select from.
            InitPanel();

            // Registers this panel as sink of its own model, the object whose updates reach
            // OnDataUpdated and OnSaveToData through the IEventSink<Assistant> contract.
            Tools.SubscribeSinkToSource<Assistant>(this, _AssistantParoiComposite);
            // Hands this panel and ValueUpdatedEvent to the base class's AddValueUpdatedHandler.
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
        }

        /// <summary>
        /// Gets the results.
        /// </summary>
        /// <returns></returns>
        public AssistantParoiComposite GetResults()
        {
            // A new instance filled by CopyFrom is returned rather than _AssistantParoiComposite,
            // so a caller holding the result does not hold the panel's own model object.
            AssistantParoiComposite res = new AssistantParoiComposite();
            res.CopyFrom(_AssistantParoiComposite);

            return res;
        }

        /// <summary>
        /// Inits the panel.
        /// </summary>
        private void InitPanel()
        {
            // Underlined appearance for the section labels.
            lblBeton.Appearance.Font = new System.Drawing.Font(lblBeton.Font, FontStyle.Underline);
            // Each section label gets an underlined copy of its current font; the original Font
            // object is left untouched.
            lblCaracteristiquePieux.Appearance.Font = new System.Drawing.Font(lblCaracteristiquePieux.Font, FontStyle.Underline);
            lblCaracteristiquesEcran.Appearance.Font = new System.Drawing.Font(lblCaracteristiquesEcran.Font, FontStyle.Underline);
            lblProfile.Appearance.Font = new System.Drawing.Font(lblProfile.Font, FontStyle.Underline);
            
            // Runs after the fonts are set; the order between the two steps carries no dependency.
            ChargeControls();
        }

        /// <summary>
        /// Charges the controls and defaults
        /// </summary>
        private void ChargeControls()
        {
            // The radio items come from the enum, so ctlParoiCompositeRadio.SelectedItem later
            // holds an EnumTypeAssistantParoiComposite value, which OnSaveToData casts directly.
            GuiTools.CreateRadioGroupFromEnum(typeof(AssistantParoiComposite.EnumTypeAssistantParoiComposite), ctlParoiCompositeRadio, null);

            // pieux
            GuiTools.CreateComboBoxFromEnum(typeof(EnumCaracteristiquesEcranPieuxBeton), cmbCaracteristiquePieux, null, null);
            // The guard avoids setting an index on an empty list; with items, index 0 becomes the
            // default characteristic.
            if (cmbCaracteristiquePieux.Properties.Items.Count > 0)
                cmbCaracteristiquePieux.SelectedIndex = 0;            

            // beton
            GuiTools.CreateComboBoxFromEnum(typeof(EnumCaracteristiquesEcranPieuxBeton), cmbBeton, null, null);
            // Same default for the beton combo, chosen before the steel entry is removed further
            // down, so index 0 is the first enum item whether or not it is the steel one.
            if (cmbBeton.Properties.Items.Count > 0)
                cmbBeton.SelectedIndex = 0;

            // ecran
            GuiTools.CreateComboBoxFromEnum(typeof(EnumCaracteristiquesEcranPieuxBeton), cmbCaracteristiquesEcran, null, null);
            // Default for the entre-pieux characteristic combo, filled from the same enum as the
            // two combos above.
            if (cmbCaracteristiquesEcran.Properties.Items.Count > 0)
                cmbCaracteristiquesEcran.SelectedIndex = 0;

            // profiles
            if (ExternalDataSteelSections.Instance != null)
            {
                // The catalogue entries are loaded first, then the two header rows are inserted in
                // front of them; without an ExternalDataSteelSections instance the combo stays
                // empty and SelectedIndex stays -1.
                GuiTools.CreateComboBoxFromArray(cmbProfile, SteelSection.GetSteelSectionsValuesFromList(ExternalDataSteelSections.Instance.SteelSections), SteelSection.GetSteelSectionsTextFromList(ExternalDataSteelSections.Instance.SteelSections));
                // After this call indexes 0 and 1 are the headers and catalogue sections start at
                // index 2; the save and refresh code relies on exactly this shift.
                UpdateComboProfileWithHeaderLines();
                // Selects the circular/hollow header, which the save logic maps to
                // ProfileCirculaireEtCreux.
                if (cmbProfile.Properties.Items.Count > 0)
                    cmbProfile.SelectedIndex = 0;
            }

            // don't show steel type in combo beton

            for (int i = 0; i < cmbBeton.Properties.Items.Count; i++)
            {
                // Items are compared by their enum value, not their text, so localization does not
                // affect the match.
                if (cmbBeton.Properties.Items[i].Value.Equals(EnumCaracteristiquesEcranPieuxBeton.Acier210GPa))
                {
                    // Removal shifts later items down, which is harmless because the loop stops
                    // right after it.
                    cmbBeton.Properties.Items.RemoveAt(i);
                    // Only the first Acier210GPa entry is removed.
                    break;
                }
            }
        }

        /// <summary>
        /// Updates the combo profile with header lines.
        /// </summary>
        private void UpdateComboProfileWithHeaderLines()
        {
            // Header row for circular and hollow profiles, stored with value 0 at index 0 and a
            // localized caption.
            cmbProfile.InsertItem(0, 0, Project.Localizer["DefinitionEcranForm.ProfileCirculaireEtCreux", LocalizedGroup.COMMONTEXT]);
            // Header row for a custom profile, value 1 at index 1; the save logic treats index 1
            // as user-entered inertia.
            cmbProfile.InsertItem(1, 1, Project.Localizer["DefinitionEcranForm.ProfileParticulier", LocalizedGroup.COMMONTEXT]);
        }

        /// <summary>
        /// Affiches the masque controls.
        /// </summary>
        /// <param name="type">The type.</param>
        private void AfficheMasqueControls(AssistantParoiComposite.EnumTypeAssistantParoiComposite type)
        {
            // Recherche si les pieux ne sont pas contigus et que la longueur de pieux ne sont pas tous du meme type
            panelWarning.Visible = type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine && (_AssistantParoiComposite.AssistantParoiCompoPieuxCircSectionPleine.ShowWarningEspacement || !_AssistantParoiComposite.AssistantParoiCompoPieuxCircSectionPleine.PieuxMemeLongueur);

            // The longueur checkbox and the circular inertia rows belong only to the pieux
            // circulaires type.
            memLongueurPanel.Visible = type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine;
            // Shares the checkbox panel's visibility, so both appear and disappear together.
            panelInertiePieuxCirculaires.Visible = memLongueurPanel.Visible;
            // Inertia is typed or shown only for profile-based types whose profile is not
            // circular/hollow; the null check covers the circulaires case, where OnSaveToData sets
            // the profile sub-model to null.
            inertiePieuxPanel.Visible = type != AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine
                                        && _AssistantParoiComposite.AssistantParoiCompoProfileMetallique != null
                                        && _AssistantParoiComposite.AssistantParoiCompoProfileMetallique.MainTypeProfile != AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux;
            // Diameter is shown for full circular pieux and for circular/hollow profiles; for
            // example type ProfilesMetalliques with MainTypeProfile ProfileCirculaireEtCreux gives
            // true through the second operand.
            diametrePieuxPanel.Visible = type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine
                                         || (_AssistantParoiComposite.AssistantParoiCompoProfileMetallique != null
                                             && _AssistantParoiComposite.AssistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux);
            // Wall thickness exists only for hollow circular profiles, the mirror of the inertia
            // condition above.
            epaisseurPieuxPanel.Visible = type != AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine
                                          && _AssistantParoiComposite.AssistantParoiCompoProfileMetallique != null
                                          && _AssistantParoiComposite.AssistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux;
            // The beton block is specific to pieux mixtes.
            betonPanel.Visible = type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxMixtes;
            // The characteristic combo applies only to full circular pieux; profile types take
            // their modulus from steel.
            caracteristiquePieuxPanel.Visible = type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine;
            // Both profile-based types share the profile combo.
            profilePanel.Visible = type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxMixtes || type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.ProfilesMetalliques;
        }

        /// <summary>
        /// Called when [save to data profile metallique].
        /// </summary>
        /// <param name="source">The source.</param>
        private void OnSaveToDataProfileMetallique(AssistantParoiComposite source)
        {
            // Indexes above 1 are catalogue sections, so the selected item's value is cast to a
            // SteelSection.
            if (cmbProfile.SelectedIndex > 1)
            {
                // A catalogue pick is recorded as ProfileBase together with the section object
                // itself.
                source.AssistantParoiCompoProfileMetallique.MainTypeProfile = AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileBase;
                source.AssistantParoiCompoProfileMetallique.TypeProfile = (SteelSection)cmbProfile.SelectedItemValue;
            }
            else
            {
                // Index 1 maps to ProfilePArticulier; index 0 and also -1 (empty combo) map to
                // ProfileCirculaireEtCreux.
                source.AssistantParoiCompoProfileMetallique.MainTypeProfile = cmbProfile.SelectedIndex == 1 ? AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfilePArticulier : AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux;
                // Header rows carry no section, so any earlier section reference is cleared.
                source.AssistantParoiCompoProfileMetallique.TypeProfile = null;
            }

            // The profile's Young modulus is always the Acier210GPa value, whatever the other
            // combos hold, passed as its display text.
            source.AssistantParoiCompoProfileMetallique.ModuleYoung.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(EnumCaracteristiquesEcranPieuxBeton.Acier210GPa).DisplayValue);
            // Spacing is saved from the text box for every profile kind.
            source.AssistantParoiCompoProfileMetallique.EspacementPieux.SaveInputValue(txtEspacementPieuxEh.Text);

            // Index 0 (circular/hollow) stores diameter and thickness; the inertia branch below is
            // skipped.
            if (cmbProfile.SelectedIndex == 0)
            {
                // Values go in as raw text through SaveInputValue, the same path used for every
                // typed field.
                source.AssistantParoiCompoProfileMetallique.DiametrePieux.SaveInputValue(txtPieuxDiametreD.Text);
                // Thickness is read from the same txtEpaisseurE shown in epaisseurPieuxPanel.
                source.AssistantParoiCompoProfileMetallique.Epaisseur.SaveInputValue(txtEpaisseurE.Text);
            }
            else
            {
                // Index 1 takes inertia typed by the user; catalogue picks fall through to the
                // section's own value.
                if (cmbProfile.SelectedIndex == 1)
                    source.AssistantParoiCompoProfileMetallique.Inertie.SaveInputValue(txtPieuxInertie.Text);
                else
                {
                    // For index -1 the earlier branch left TypeProfile null, so this check keeps
                    // the inertia untouched in that case.
                    if (source.AssistantParoiCompoProfileMetallique.TypeProfile != null)
                        source.AssistantParoiCompoProfileMetallique.Inertie.SaveInputValue(source.AssistantParoiCompoProfileMetallique.TypeProfile.Inertie.DisplayValue);
                }
            }
        }

        /// <summary>
        /// Updates the panel from source.
        /// </summary>
        /// <param name="assistantParoiComposite">The assistant paroi composite.</param>
        public void UpdatePanelFromSource(AssistantParoiComposite assistantParoiComposite)
        {
            // The incoming model is copied into the panel's instance rather than stored, so later
            // edits here do not go through the caller's reference.
            if (assistantParoiComposite != null)
                _AssistantParoiComposite.CopyFrom(assistantParoiComposite);
            else
            {
                // A null input resets the panel to a default-constructed model instead of keeping
                // the previous values.
                _AssistantParoiComposite.CopyFrom(new AssistantParoiComposite());
            }

            // Refreshes the controls from the model just copied.
            OnDataUpdated(_AssistantParoiComposite);
        }

        /// <summary>
        /// Called when [data updated profile metallique].
        /// </summary>
        /// <param name="source">The source.</param>
        private void OnDataUpdatedProfileMetallique(AssistantParoiComposite source)
        {
            // Maps the stored profile kind back to the same indexes the save logic uses:
            // circular/hollow to 0, particulier to 1.
            if (source.AssistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux)
                cmbProfile.SelectedIndex = 0;
            else if (source.AssistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfilePArticulier)
                cmbProfile.SelectedIndex = 1;
            else
                // The model holds a copy of the section, so the catalogue entry is found by its name.
                cmbProfile.SelectedItemValue = ExternalDataSteelSections.Instance?.SteelSections.Find(section => section.Nom == source.AssistantParoiCompoProfileMetallique.TypeProfile?.Nom);

            // Catalogue sections supply their own inertia, so the field is locked for indexes
            // above 1 and editable for the headers.
            txtPieuxInertie.IsReadOnly = cmbProfile.SelectedIndex > 1;

            // In profile mode the modulus always comes from steel, so it is never editable here.
            txtCompositePieuxModuleYoungE.IsReadOnly = true;
            // Shows the stored modulus, which OnSaveToDataProfileMetallique sets from Acier210GPa.
            txtCompositePieuxModuleYoungE.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.ModuleYoung);

            // Shared spacing field, also used by the pieux circulaires view.
            txtEspacementPieuxEh.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.EspacementPieux);

            // Uses the index chosen above, so a circular/hollow profile shows diameter and
            // thickness instead of inertia.
            if (cmbProfile.SelectedIndex == 0)
            {
                // Same diameter text box as the pieux circulaires view, now fed from the profile
                // sub-model.
                txtPieuxDiametreD.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.DiametrePieux);
                // After these two fields the spacing-to-diameter ratio times 1000 picks the tube
                // image: spacing 0.6 with diameter 500 gives 1.2, inside 1 to 1.3, so the tangent
                // tube picture is shown.
                txtEpaisseurE.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.Epaisseur);

                // Modifie image tube
                if (((source.AssistantParoiCompoProfileMetallique.EspacementPieux.Value / source.AssistantParoiCompoProfileMetallique.DiametrePieux.Value) * 1000.0) <= 1.3
                    && ((source.AssistantParoiCompoProfileMetallique.EspacementPieux.Value / source.AssistantParoiCompoProfileMetallique.DiametrePieux.Value) * 1000.0) >= 1)
                    pbxParoiComposite.Image = Resources.pieux_circulaires_section_tubulaire_tangents;
                else
                   pbxParoiComposite.Image = Resources.pieux_circulaires_section_tubulaire;
            }
            else
            {
                // Any other profile shows inertia and the H illustration.
                txtPieuxInertie.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.Inertie);
                // Modifie image H
                pbxParoiComposite.Image = Resources.profiles_metalliques_h;
            }

            // The profile's EI product is displayed in the same result field as for circular
            // pieux.
            lblCompositePieuxValeurProduitEI.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.ProduitInertie);
        }

        /// <summary>
        /// Called when [data updated].
        /// </summary>
        /// <param name="assistantSource">The assistant source.</param>
        public void OnDataUpdated(Assistant assistantSource)
        {
            // Raised for the whole refresh and lowered only at the end of this method.
            IsPanelLoading = true;
            // The cast assumes the source is an AssistantParoiComposite, true for the panel's own
            // model and for UpdatePanelFromSource.
            AssistantParoiComposite source = (AssistantParoiComposite)assistantSource;
            // CheckIntegrity is called on the source before any of its fields is read.
            source.CheckIntegrity();

            // Radio buttons
            ctlParoiCompositeRadio.SelectedItem = source.TypeAssistantParoiCompositeSelectionne;

            // Picks the sub-model view for the selected type; a type outside the three cases fills
            // no sub-model controls but still reaches the parement and visibility steps.
            switch (source.TypeAssistantParoiCompositeSelectionne)
            {
                // Full circular pieux read only the circular sub-model.
                case AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine:
                    OnDataUpdatedPieuxCirculaire(source);
                    break;
                // Profile types read the profile sub-model.
                case AssistantParoiComposite.EnumTypeAssistantParoiComposite.ProfilesMetalliques:
                    OnDataUpdatedProfileMetallique(source);
                    break;
                // Mixed pieux first load the profile fields, setting cmbProfile's index that
                // OnDataUpdatedIhmMixed then tests, and the mixed step replaces the image chosen
                // by the profile step.
                case AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxMixtes:
                    OnDataUpdatedProfileMetallique(source);
                    OnDataUpdatedIhmMixed(source);
                    break;
            }

            // The entre-pieux block is refreshed for every type.
            OnDataUpdatedParement(source);

            // Controls resultats

            lblValeurProduitEIMoyen.SetValueFromSource(source.ProduitInertieMoyenEcran);

            // Controls affichage
            AfficheMasqueControls(source.TypeAssistantParoiCompositeSelectionne);

            // Runs last so it sees the values and visibility set above.
            GuiTools.UpdateControlsIfFormEmpty(this);
            // Cleared last, after every control has been set.
            IsPanelLoading = false;
        }

        /// <summary>
        /// Called when [data updated pieux circulaire].
        /// </summary>
        /// <param name="source">The source.</param>
        private void OnDataUpdatedPieuxCirculaire(AssistantParoiComposite source)
        {
            // Shows the stored characteristic; the combo's items come from the same enum.
            cmbCaracteristiquePieux.SelectedItemValue = source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux;
            // Spacing and diameter share their text boxes with the profile view.
            txtEspacementPieuxEh.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux);
            txtPieuxDiametreD.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux);
            // Displays the circular sub-model's EI product.
            lblCompositePieuxValeurProduitEI.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.ProduitInertie);

            // Si l'option "Pieux type" est cochée (voir EnumCaracteristiquesEcranPieuxBeton) l'utilisateur n'est pas en mesure de saisir le module d'YOUNG.
            txtCompositePieuxModuleYoungE.IsReadOnly = source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux != EnumCaracteristiquesEcranPieuxBeton.MultiType;
            // Value is loaded after the read-only flag; for non-MultiType characteristics it is
            // the value derived at save time.
            txtCompositePieuxModuleYoungE.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung);

            // The checkbox reflects the stored flag, which also drives the warning panel in
            // AfficheMasqueControls.
            chkMemeLongueur.Checked = source.AssistantParoiCompoPieuxCircSectionPleine.PieuxMemeLongueur;
            // The two read-only inertia rows under the thickness panel are filled only in this
            // mode.
            txtInertieE.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.InertieEquivalente);
            txtInertieP.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.InertieElementPrincipal);

            // Cleared first so the warnings below are rebuilt, not appended to the previous
            // refresh's text.
            lblInfoPieux.Text = string.Empty;

            // Modifie image pleine
            if (source.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux.Value  >= source.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux.Value / 1000
                && source.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux.Value <= 1.3 * source.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux.Value / 1000)
                pbxParoiComposite.Image = Resources.pieux_circulaires_section_pleine_tangents;
            else
                pbxParoiComposite.Image = source.AssistantParoiCompoPieuxCircSectionPleine.ShowWarningEspacement ? Resources.pieux_circulaires_section_pleine_discontinus : Resources.pieux_circulaires_section_pleine_secants;

            // The spacing warning, when present, is written first.
            if (source.AssistantParoiCompoPieuxCircSectionPleine.ShowWarningEspacement)
                lblInfoPieux.Text = Project.Localizer["KReaParoiCompositePanel.WarningEspacement", LocalizedGroup.COMMONTEXT];

            // The longueur warning is appended after the spacing one; with both set, two line
            // breaks separate them, and with only this one it is written alone.
            if (!source.AssistantParoiCompoPieuxCircSectionPleine.PieuxMemeLongueur)
            {
                if (lblInfoPieux.Text != string.Empty)
                    lblInfoPieux.Text += Environment.NewLine + Environment.NewLine;

                lblInfoPieux.Text += Project.Localizer["KReaParoiCompositePanel.WarningLongeurPieux", LocalizedGroup.COMMONTEXT];
            }
        }

        /// <summary>
        /// Called when [data updated ihm mixed].
        /// </summary>
        /// <param name="source">The source.</param>
        private void OnDataUpdatedIhmMixed(AssistantParoiComposite source)
        {
            // Mixed mode adds beton type, beton modulus and beton diameter on top of the profile
            // fields.
            cmbBeton.SelectedItemValue = source.AssistantParoiCompoPieuxMixtes.TypeBeton;
            txtCompositeBetonModuleYoungE.SetValueFromSource(source.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton);
            txtBetonDiametreD.SetValueFromSource(source.AssistantParoiCompoPieuxMixtes.DiametreBeton);
            // The beton EI product is computed from the mixed sub-model together with the profile
            // sub-model, so both must be loaded.
            lblValeurProduitEIMixte.SetValueFromSource(source.AssistantParoiCompoPieuxMixtes.GetProduitInertieBeton(source.AssistantParoiCompoProfileMetallique));

            // Si l'option "Pieux type" est cochée (voir EnumCaracteristiquesEcranPieuxBeton) l'utilisateur n'est pas en mesure de saisir le module d'YOUNG.
            txtCompositeBetonModuleYoungE.IsReadOnly = source.AssistantParoiCompoPieuxMixtes.TypeBeton != EnumCaracteristiquesEcranPieuxBeton.MultiType;

            // Modifie image pleine
            pbxParoiComposite.Image = Resources.pieux_circulaires_section_pleine_discontinus;

            // The index was set by OnDataUpdatedProfileMetallique just before this call; index 0
            // keeps the tube views, others the mixed H view.
            if (cmbProfile.SelectedIndex == 0)
            {
                // Modifie image tube
                txtPieuxDiametreD.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.DiametrePieux);
                // Same ratio test as the profile view: spacing 0.5 with diameter 500 gives exactly
                // 1, the lower bound, so the tangent tube image is chosen.
                txtEpaisseurE.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.Epaisseur);

                if (((source.AssistantParoiCompoProfileMetallique.EspacementPieux.Value / source.AssistantParoiCompoProfileMetallique.DiametrePieux.Value) * 1000.0) <= 1.3
                    && ((source.AssistantParoiCompoProfileMetallique.EspacementPieux.Value / source.AssistantParoiCompoProfileMetallique.DiametrePieux.Value) * 1000.0) >= 1)
                    pbxParoiComposite.Image = Resources.pieux_circulaires_section_tubulaire_tangents;
                else
                    pbxParoiComposite.Image = Resources.pieux_circulaires_section_tubulaire;
            }
            else
            {
                // For non-tube profiles inertia comes from the profile sub-model and the mixed
                // solid-section picture replaces the default one.
                txtPieuxInertie.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.Inertie);
                
                // Modifie image H
                pbxParoiComposite.Image = Resources.pieux_mixtes_section_pleine_profile;
            }
        }

        /// <summary>
        /// Called when [data updated parement].
        /// </summary>
        /// <param name="source">The source.</param>
        private void OnDataUpdatedParement(AssistantParoiComposite source)
        {
            // The entre-pieux block reads its own sub-model, present for every type since
            // OnSaveToData never replaces it.
            cmbCaracteristiquesEcran.SelectedItemValue = source.AssistantParoiCompoParement.CaracteristiquesEcran;

            // Si l'option "Type Poutrelle" est cochée (voir EnumCaracteristiquesEcranPieuxBeton) l'utilisateur n'est pas en mesure de saisir le module d'YOUNG.
            txtCompositeEntrePieuxModuleYoungE.SetValueFromSource(source.AssistantParoiCompoParement.ModuleYoung);

            // Thickness is shown as stored, whatever the characteristic.
            txtEpaisseurEcranE.SetValueFromSource(source.AssistantParoiCompoParement.Epaisseur);
            // Displays the EI product between pieux.
            lblCompositeEntrePieuxValeurProduitEI.SetValueFromSource(source.AssistantParoiCompoParement.ProduitInertieEntrePieux);

            // Only MultiType lets the user type the modulus; any other characteristic locks it,
            // matching OnSaveToDataParement, which then ignores the box.
            txtCompositeEntrePieuxModuleYoungE.IsReadOnly = source.AssistantParoiCompoParement.CaracteristiquesEcran != EnumCaracteristiquesEcranPieuxBeton.MultiType;
        }

        /// <summary>
        /// Called when [save to data].
        /// </summary>
        /// <param name="assistantSource">The assistant source.</param>
        public void OnSaveToData(Assistant assistantSource)
        {
            // Reads every value from the controls into the given model.
            AssistantParoiComposite source = (AssistantParoiComposite)assistantSource;

            // Radio buttons
            source.TypeAssistantParoiCompositeSelectionne = (AssistantParoiComposite.EnumTypeAssistantParoiComposite)ctlParoiCompositeRadio.SelectedItem;

            // Each branch nulls the sub-models of the other types and creates a fresh one for the
            // selected type, so values typed earlier under another type are dropped.
            if (source.TypeAssistantParoiCompositeSelectionne == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine)
            {
                // Both profile-based sub-models are cleared for circular pieux;
                // AfficheMasqueControls checks the profile one for null for this reason.
                source.AssistantParoiCompoPieuxMixtes = null;
                source.AssistantParoiCompoProfileMetallique = null;

                // A new sub-model is created before filling, so no field of the previous one
                // survives.
                source.AssistantParoiCompoPieuxCircSectionPleine = new AssistantParoiCompoPieuxCircSectionPleine();
                OnSaveToDataPieuxCirculaireSectionPleine(source);
            }
            else if (source.TypeAssistantParoiCompositeSelectionne == AssistantParoiComposite.EnumTypeAssistantParoiComposite.ProfilesMetalliques)
            {
                // Metal profiles keep no mixed or circular data.
                source.AssistantParoiCompoPieuxMixtes = null;
                source.AssistantParoiCompoPieuxCircSectionPleine = null;

                // The profile sub-model is rebuilt from the controls on each save.
                source.AssistantParoiCompoProfileMetallique = new AssistantParoiCompoProfileMetallique();
                OnSaveToDataProfileMetallique(source);
            }
            else if (source.TypeAssistantParoiCompositeSelectionne == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxMixtes)
            {
                // Mixed pieux need both the profile and the mixed sub-models.
                source.AssistantParoiCompoPieuxCircSectionPleine = null;

                // Both are recreated before either save helper runs.
                source.AssistantParoiCompoPieuxMixtes = new AssistantParoiCompoPieuxMixtes();
                source.AssistantParoiCompoProfileMetallique = new AssistantParoiCompoProfileMetallique();

                // Profile data is saved before the mixed data; the mixed save reads only its own
                // controls.
                OnSaveToDataProfileMetallique(source);
                OnSaveToDataAssistantMixte(source);
            }

            // The parement sub-model is updated in place for every type rather than recreated.
            OnSaveToDataParement(source);
        }

        /// <summary>
        /// Called when [save to data parement].
        /// </summary>
        /// <param name="source">The source.</param>
        private void OnSaveToDataParement(AssistantParoiComposite source)
        {
            // The selected value is cast to the enum, as the combo was built from it.
            source.AssistantParoiCompoParement.CaracteristiquesEcran = (EnumCaracteristiquesEcranPieuxBeton)cmbCaracteristiquesEcran.SelectedItemValue;

            // Si l'option "Personnalise" n'est sélectionnée l'utilisateur saisit les carcatéristiques personnalisées
            if (source.AssistantParoiCompoParement.CaracteristiquesEcran == EnumCaracteristiquesEcranPieuxBeton.MultiType)
                source.AssistantParoiCompoParement.ModuleYoung.SaveInputValue(txtCompositeEntrePieuxModuleYoungE.Text);
            else
                source.AssistantParoiCompoParement.ModuleYoung.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(source.AssistantParoiCompoParement.CaracteristiquesEcran).DisplayValue);

            // Thickness is saved from text for every characteristic.
            source.AssistantParoiCompoParement.Epaisseur.SaveInputValue(txtEpaisseurEcranE.Text);
        }

        /// <summary>
        /// Called when [save to data assistant mixte].
        /// </summary>
        /// <param name="source">The source.</param>
        private void OnSaveToDataAssistantMixte(AssistantParoiComposite source)
        {
            // Beton type comes from the combo without the steel entry, so Acier210GPa cannot be
            // chosen here.
            source.AssistantParoiCompoPieuxMixtes.TypeBeton = (EnumCaracteristiquesEcranPieuxBeton)cmbBeton.SelectedItemValue;

            // Si l'option "Coulé in-situ" n'est sélectionnée l'utilisateur saisit les carcatéristiques personnalisées
            if (source.AssistantParoiCompoPieuxMixtes.TypeBeton == EnumCaracteristiquesEcranPieuxBeton.MultiType)
                source.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton.SaveInputValue(txtCompositeBetonModuleYoungE.Text);
            else
                source.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(source.AssistantParoiCompoPieuxMixtes.TypeBeton).DisplayValue);

            // Diameter is saved as typed text whatever the beton type.
            source.AssistantParoiCompoPieuxMixtes.DiametreBeton.SaveInputValue(txtBetonDiametreD.Text);
        }

        /// <summary>
        /// Called when [save to data pieux circulaire section pleine].
        /// </summary>
        /// <param name="source">The source.</param>
        private void OnSaveToDataPieuxCirculaireSectionPleine(AssistantParoiComposite source)
        {
            // Only MultiType takes the modulus typed by the user; any other value takes the
            // modulus derived from the enum through its display text.
            source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux = (EnumCaracteristiquesEcranPieuxBeton)cmbCaracteristiquePieux.SelectedItemValue;

            // Si l'option "Multi-Type" est cochée (voir EnumCaracteristiquesEcranPieuxBeton) l'utilisateur n'est pas en mesure de calculer le module d'YOUNG.
            // De ce fait l'utilisateur saisit les caractéristiques personnalisées pour le module d'YOUNG.
            if (source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux == EnumCaracteristiquesEcranPieuxBeton.MultiType)
                source.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung.SaveInputValue(txtCompositePieuxModuleYoungE.Text);
            else
                source.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux).DisplayValue);

            // Spacing, diameter and the same-length flag are saved for every characteristic.
            source.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux.SaveInputValue(txtEspacementPieuxEh.Text);
            source.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux.SaveInputValue(txtPieuxDiametreD.Text);
            source.AssistantParoiCompoPieuxCircSectionPleine.PieuxMemeLongueur = chkMemeLongueur.Checked;
        }

        /// <summary>
        /// Called when [shall unsubscribe].
        /// </summary>
        /// <param name="source">The source.</param>
        public void OnShallUnsubscribe(Assistant source)
        {
            // Undoes the subscription made in the constructor for the given source.
            Tools.UnSubscribeSinkFromSource(this, source);
        }

        /// <summary>
        /// Handles the VisibleChanged event of the KReaParoiCompositePanel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void KReaParoiCompositePanel_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every visibility change, showing and hiding alike, and reloads the controls
            // from the panel's own model.
            OnDataUpdated(_AssistantParoiComposite);
        }

        /// <summary>
        /// The click only forwards to subscribers; no model data is saved here.
        /// </summary>
        private void btnCompositeTransferer_Click(object sender, EventArgs e)
        {
            // With no subscriber the null-conditional call does nothing.
            OnTransferButtonClick?.Invoke(this, EventArgs.Empty);
        }

    }
}
