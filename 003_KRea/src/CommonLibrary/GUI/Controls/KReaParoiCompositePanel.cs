/*
 * Lets the user edit a composite wall description held in a private AssistantParoiComposite,
 * switching between three pile types. UpdatePanelFromSource copies an incoming assistant into that
 * private instance and redraws through OnDataUpdated, which fills the controls of the selected
 * type and then uses UpdateIHMFromType to show or hide the sub-panels. OnSaveToData goes the other
 * way: it rebuilds the sub-assistants of a target assistant from the controls and keeps only the
 * one for the selected type. GetResults hands out a copy, so callers never share the panel's
 * working instance. The steel-profile combo has two fixed header entries (indices 0 and 1) ahead
 * of the catalogue sections, and both profile helpers rely on that layout.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;

namespace KRea.CommonLibrary.GUI.Controls
{
    public partial class KReaParoiCompositePanel : KReaPanelWithUpdateHandler, IEventSink<Assistant>
    {
        /// <summary>
        /// Working state of the panel. It is only filled by CopyFrom and only read out as a copy,
        /// so outside code cannot change it directly.
        /// </summary>
        private readonly AssistantParoiComposite _AssistantParoiComposite = new AssistantParoiComposite();

        #region INIT

        /// <summary>
        /// Cette methode doit être appelée par le MainForm du projet hote.
        /// </summary>
        public KReaParoiCompositePanel()
        {
            // Must run first, because InitPanel sets fonts and fills items on controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Fills the combos and the radio group, then draws the default assistant before the
            // panel is subscribed to it.
            InitPanel();

            // Registers the panel as a sink of its own assistant. OnShallUnsubscribe reverses this
            // through Tools.UnSubscribeSinkFromSource.
            Tools.SubscribeSinkToSource(this, _AssistantParoiComposite);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
        }

        #endregion INIT

        #region Méthodes

        /// <summary>
        /// Rempli le Panel à partir d'une source
        /// </summary>
        /// <param name="assistantParoiComposite">Source pour MAJ</param>
        public void UpdatePanelFromSource(AssistantParoiComposite assistantParoiComposite)
        {
            // A null argument resets the panel to a fresh default assistant instead of keeping the
            // previous values.
            if (assistantParoiComposite != null)
                _AssistantParoiComposite.CopyFrom(assistantParoiComposite);
            else
            {
                _AssistantParoiComposite.CopyFrom(new AssistantParoiComposite());
            }

            // Redraws from the private copy, not from the argument, so later edits of the caller's
            // object do not reach the controls.
            OnDataUpdated(_AssistantParoiComposite);
        }

        /// <summary>
        /// Retourne le resultat
        /// </summary>
        /// <returns></returns>
        public AssistantParoiComposite GetResults()
        {
            // A new instance is filled and returned, so the caller can modify the result without
            // touching the panel's state.
            AssistantParoiComposite result = new AssistantParoiComposite();
            result.CopyFrom(_AssistantParoiComposite);

            return result;
        }

        
        /// <summary>
        /// Runs once from the constructor. Labels are styled first, then the combos are filled,
        /// then the default data is displayed.
        /// </summary>
        private void InitPanel()
        {
            // un peu d'huile de coude parce que le Resource designer a oublié de créer un style souligné ...
            lblBeton.Appearance.Font = new System.Drawing.Font(lblBeton.Font, System.Drawing.FontStyle.Underline);
            // Each Font is built from the label's current font with only the underline style
            // applied.
            lblCaracteristiquePieux.Appearance.Font = new System.Drawing.Font(lblCaracteristiquePieux.Font, System.Drawing.FontStyle.Underline);
            lblCaracteristiquesEcran.Appearance.Font = new System.Drawing.Font(lblCaracteristiquesEcran.Font, System.Drawing.FontStyle.Underline);
            lblProfile.Appearance.Font = new System.Drawing.Font(lblProfile.Font, System.Drawing.FontStyle.Underline);

            // The items must exist before OnDataUpdated assigns SelectedItem and
            // SelectedItemValue, otherwise those selections have nothing to match.
            ChargeControls();

            OnDataUpdated(_AssistantParoiComposite);

        }

        /// <summary>
        /// The pile, concrete and facing combos are all built from the same characteristics enum,
        /// and the radio group from the pile-type enum. Each combo selects its first entry only
        /// when it has items.
        /// </summary>
        private void ChargeControls()
        {
            // Pieux
            Tools.CreateRadioGroupFromEnum(typeof(AssistantParoiComposite.EnumTypeAssistantParoiComposite), ctlParoiCompositeRadio);

            Tools.CreateComboBoxFromEnum(typeof(AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton), cmbCaracteristiquePieux);
            // The count check keeps SelectedIndex = 0 from being applied to an empty list.
            if (cmbCaracteristiquePieux.Properties.Items.Count > 0)
                cmbCaracteristiquePieux.SelectedIndex = 0;

            Tools.CreateComboBoxFromEnum(typeof(AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton), cmbBeton);
            if (cmbBeton.Properties.Items.Count > 0)
                cmbBeton.SelectedIndex = 0;

            Tools.CreateComboBoxFromEnum(typeof(AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton), cmbCaracteristiquesEcran);
            if (cmbCaracteristiquesEcran.Properties.Items.Count > 0)
                cmbCaracteristiquesEcran.SelectedIndex = 0;

            // When no steel-section data instance exists, cmbProfile gets neither catalogue
            // entries nor header entries.
            if (ExternalDataSteelSections.Instance != null)
            {
                Tools.CreateComboBoxFromArray(cmbProfile, SteelSection.GetSteelSectionsValuesFromList(ExternalDataSteelSections.Instance.SteelSections),
                             SteelSection.GetSteelSectionsTextFromList(ExternalDataSteelSections.Instance.SteelSections));
                // Inserts the two header rows in front of the sections. For example, three
                // catalogue sections end up at indices 2, 3 and 4.
                UpdateComboProfileWithHeaderLines();
                if (cmbProfile.Properties.Items.Count > 0)
                    cmbProfile.SelectedIndex = 0;

            }
          
            // On retire l'entree acier du combo beton :
            for (int i = 0; i < cmbBeton.Properties.Items.Count; i++)
            {
                // Removes the steel entry from the concrete choices. The loop stops at the first
                // match because RemoveAt shifts the later items down one index.
                if (cmbBeton.Properties.Items[i].Value.Equals(AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Acier210GPa))
                {
                    cmbBeton.Properties.Items.RemoveAt(i);
                    break;
                }

            }


        }

        /// <summary>
        /// Inserts the values 0 and 1 at positions 0 and 1, both with localized text. Index 0 then
        /// means circular hollow profile and index 1 means particular profile.
        /// </summary>
        private void UpdateComboProfileWithHeaderLines()
        {
            // Construction du menu supplementaire
            cmbProfile.InsertItem(0, 0, TSLocalizer.Instance["DefinitionEcranForm.ProfileCirculaireEtCreux", LocalizedGroup.Messages ]);
            cmbProfile.InsertItem(1, 1, TSLocalizer.Instance["DefinitionEcranForm.ProfileParticulier", LocalizedGroup.Messages ]);

        }

        /// <summary>
        /// Mutually exclusive visibility rules. With a full-section circular pile, only the
        /// diameter and pile-characteristics panels show. With steel profiles and a circular hollow
        /// main profile, diameter, thickness and profile show, and inertia is hidden. With any
        /// other main profile, inertia shows instead.
        /// </summary>
        private void UpdateIHMFromType(AssistantParoiComposite.EnumTypeAssistantParoiComposite type, AssistantParoiCompoProfileMetallique assistantParoiCompoProfileMetallique)
        {
            // The inertia and diameter panels share the same location. Their conditions can never
            // both be true, so they never overlap on screen.
            inertiePieuxPanel.Visible = (type != AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine) &&
                                            (assistantParoiCompoProfileMetallique != null && assistantParoiCompoProfileMetallique.MainTypeProfile != AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux);
                                                       
            diametrePieuxPanel.Visible = (type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine) ||
                (assistantParoiCompoProfileMetallique != null && assistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux);
            epaisseurPieuxPanel.Visible = (type != AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine) &&
                              (assistantParoiCompoProfileMetallique != null && assistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux);

            // The concrete block appears only for mixed piles, which also keep the steel-profile
            // controls above it.
            betonPanel.Visible = (type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxMixtes);
            caracteristiquePieuxPanel.Visible = type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine;
            profilePanel.Visible = type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxMixtes || type == AssistantParoiComposite.EnumTypeAssistantParoiComposite.ProfilesMetalliques;
        }

        /// <summary>
        /// Mets à jour le source EcranCompo à partir de l'IHM 
        /// </summary>
        private void UpdateAssistantParoiCompoProfileMetallique(AssistantParoiComposite source)
        {
            // Indices above 1 are real catalogue entries, so the selected value is cast to
            // SteelSection.
            if (cmbProfile.SelectedIndex > 1)
            {
                source.AssistantParoiCompoProfileMetallique.MainTypeProfile = AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileBase;
                source.AssistantParoiCompoProfileMetallique.TypeProfile = (SteelSection)cmbProfile.SelectedItemValue;
            }
            else
            {
                // Index 1 maps to the particular profile and index 0 to the circular hollow
                // profile. Neither header carries a catalogue section.
                source.AssistantParoiCompoProfileMetallique.MainTypeProfile = (cmbProfile.SelectedIndex == 1 ? AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfilePArticulier : AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux);
                source.AssistantParoiCompoProfileMetallique.TypeProfile = null;
            }
            // Le module de young est toujours celui de l'acier
            source.AssistantParoiCompoProfileMetallique.ModuleYoung.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Acier210GPa).DisplayValue);
            source.AssistantParoiCompoProfileMetallique.EspacementPieux.SaveInputValue(txtEspacementPieuxEh.Text);
            // Which inputs are kept depends on the index. Index 0 saves diameter and thickness,
            // index 1 saves the typed inertia, and a catalogue entry copies the section's own
            // inertia.
            if (cmbProfile.SelectedIndex == 0)
            {
                source.AssistantParoiCompoProfileMetallique.DiametrePieux.SaveInputValue(txtPieuxDiametreD.Text);
                source.AssistantParoiCompoProfileMetallique.Epaisseur.SaveInputValue(txtEpaisseurE.Text);
            }
            else if ( cmbProfile.SelectedIndex == 1)
                source.AssistantParoiCompoProfileMetallique.Inertie.SaveInputValue(txtPieuxInertie.Text);
            else
                source.AssistantParoiCompoProfileMetallique.Inertie.SaveInputValue(source.AssistantParoiCompoProfileMetallique.TypeProfile.Inertie.DisplayValue);

        }

        /// <summary>
        /// Reverse of UpdateAssistantParoiCompoProfileMetallique. The two header types select
        /// indices 0 and 1, and ProfileBase selects the combo entry whose value equals TypeProfile.
        /// </summary>
        private void UpdateIHMFromAssistantParoiCompoProfileMetallique(AssistantParoiComposite source)
        {
            if ( source.AssistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfileCirculaireEtCreux)
                cmbProfile.SelectedIndex = 0;
            else if (source.AssistantParoiCompoProfileMetallique.MainTypeProfile == AssistantParoiCompoProfileMetallique.EnumMainTypeProfile.ProfilePArticulier)
                cmbProfile.SelectedIndex = 1;
            else
                cmbProfile.SelectedItemValue = source.AssistantParoiCompoProfileMetallique.TypeProfile;

            // Steel Young's modulus is fixed, so this field is never editable for profiles.
            txtCompositePieuxModuleYoungE.IsReadOnly = true; // toujours l'acier ...
            txtCompositePieuxModuleYoungE.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.ModuleYoung);
            txtEspacementPieuxEh.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.EspacementPieux);
            // Fills the diameter and thickness for the circular hollow header, and the inertia for
            // every other entry.
            if (cmbProfile.SelectedIndex == 0)
            {
                txtPieuxDiametreD.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.DiametrePieux);
                txtEpaisseurE.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.Epaisseur);
            }
            else
                txtPieuxInertie.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.Inertie);
                    
            lblCompositePieuxValeurProduitEI.SetValueFromSource(source.AssistantParoiCompoProfileMetallique.ProduitInertie);

            // Inertia can be typed only for the header entries. A catalogue section supplies its
            // own inertia, so the field is locked.
            txtPieuxInertie.IsReadOnly = (cmbProfile.SelectedIndex > 1);
        }

        #endregion Méthodes


        

        #region Interface

        /// <summary>
        /// Mets à jour les controles de la fênetre
        /// </summary>
        /// <param name="assistantSource"></param>
        public void OnDataUpdated(Assistant assistantSource)
        {
            // Set for the whole refresh and cleared at the end of this method.
            IsPanelLoading = true;

            // The argument must be an AssistantParoiComposite; any other Assistant type makes this
            // cast throw.
            AssistantParoiComposite source = (AssistantParoiComposite) assistantSource;
            source.CheckIntegrity();
            ctlParoiCompositeRadio.SelectedItem = source.TypeAssistantParoiCompositeSelectionne;
            // Only the branch of the selected type is filled. Controls of other types keep their
            // old values and are hidden later by UpdateIHMFromType.
            if (source.TypeAssistantParoiCompositeSelectionne == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine)
            {
                cmbCaracteristiquePieux.SelectedItemValue = source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux;
                txtCompositePieuxModuleYoungE.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung);
                txtEspacementPieuxEh.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux);
                txtPieuxDiametreD.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux);
                lblCompositePieuxValeurProduitEI.SetValueFromSource(source.AssistantParoiCompoPieuxCircSectionPleine.ProduitInertie);
                
                // The Young's modulus is editable only for Personnalise. For any other choice it
                // shows the preset value.
                txtCompositePieuxModuleYoungE.IsReadOnly = (source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux != AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Personnalise);
            }
            else if (source.TypeAssistantParoiCompositeSelectionne == AssistantParoiComposite.EnumTypeAssistantParoiComposite.ProfilesMetalliques)
            {
                UpdateIHMFromAssistantParoiCompoProfileMetallique(source);
            }
            else  if (source.TypeAssistantParoiCompositeSelectionne == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxMixtes)
            {
                // Mixed piles reuse the steel-profile controls, then add the concrete values. The
                // concrete EI value is computed from the steel profile as well.
                UpdateIHMFromAssistantParoiCompoProfileMetallique(source);
                cmbBeton.SelectedItemValue = source.AssistantParoiCompoPieuxMixtes.TypeBeton;
                txtCompositeBetonModuleYoungE.SetValueFromSource(source.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton);
                txtBetonDiametreD.SetValueFromSource(source.AssistantParoiCompoPieuxMixtes.DiametreBeton);
                lblValeurProduitEIMixte.SetValueFromSource(source.AssistantParoiCompoPieuxMixtes.GetProduitInertieBeton(source.AssistantParoiCompoProfileMetallique) );
                
                txtCompositeBetonModuleYoungE.IsReadOnly = (source.AssistantParoiCompoPieuxMixtes.TypeBeton != AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Personnalise);
            }

            // The facing between the piles is shown for every pile type.
            cmbCaracteristiquesEcran.SelectedItemValue = source.AssistantParoiCompoParement.CaracteristiquesEcran;
            txtCompositeEntrePieuxModuleYoungE.SetValueFromSource(source.AssistantParoiCompoParement.ModuleYoung);
            txtEpaisseurEcranE.SetValueFromSource(source.AssistantParoiCompoParement.Epaisseur);
            lblCompositeEntrePieuxValeurProduitEI.SetValueFromSource(source.AssistantParoiCompoParement.ProduitInertieEntrePieux);
            
            txtCompositeEntrePieuxModuleYoungE.IsReadOnly = (source.AssistantParoiCompoParement.CaracteristiquesEcran != AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Personnalise);
          
            // resultat 
            lblValeurProduitEIMoyen.SetValueFromSource(source.ProduitInertieMoyenEcran);


            // Visibility is applied after the values, from the source's type and main profile
            // rather than from the controls.
            UpdateIHMFromType(source.TypeAssistantParoiCompositeSelectionne, source.AssistantParoiCompoProfileMetallique );

            Tools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        /// <summary>
        /// Mets à jour la source à partir des controles
        /// </summary>
        /// <param name="assistantSource">The assistant source.</param>
        public void OnSaveToData(Assistant assistantSource)
        {
            // Each branch below replaces the sub-assistants with new instances and sets the unused
            // ones to null. Only the selected type's data survives a save.
            AssistantParoiComposite source = (AssistantParoiComposite )assistantSource;
            // The cast relies on the radio items having been built from the same enum in
            // ChargeControls.
            source.TypeAssistantParoiCompositeSelectionne = (AssistantParoiComposite.EnumTypeAssistantParoiComposite)ctlParoiCompositeRadio.SelectedItem;
            if ( source.TypeAssistantParoiCompositeSelectionne == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine)
            {
                source.AssistantParoiCompoPieuxMixtes = null; // reinit
                source.AssistantParoiCompoProfileMetallique = null; // reinit
                source.AssistantParoiCompoPieuxCircSectionPleine = new AssistantParoiCompoPieuxCircSectionPleine();
                // The chosen characteristic decides where the Young's modulus comes from in the
                // next lines.
                source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux = (AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton) cmbCaracteristiquePieux.SelectedItemValue;
                // Si on sélectionne le Personnalisé, on prends les données en entrée, sinon les données par défaut.
                if (source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux == AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Personnalise)
                    source.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung.SaveInputValue(txtCompositePieuxModuleYoungE.Text);
                else
                    source.AssistantParoiCompoPieuxCircSectionPleine.ModuleYoung.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(source.AssistantParoiCompoPieuxCircSectionPleine.CaracteristiquesPieux).DisplayValue);
                // Spacing and diameter are always taken from the text fields, whatever
                // characteristic is chosen.
                source.AssistantParoiCompoPieuxCircSectionPleine.EspacementPieux.SaveInputValue(txtEspacementPieuxEh.Text);
                source.AssistantParoiCompoPieuxCircSectionPleine.DiametrePieux.SaveInputValue(txtPieuxDiametreD.Text);
            }
            else if (source.TypeAssistantParoiCompositeSelectionne == AssistantParoiComposite.EnumTypeAssistantParoiComposite.ProfilesMetalliques)
            {
                source.AssistantParoiCompoPieuxMixtes = null; // reinit
                source.AssistantParoiCompoPieuxCircSectionPleine = null; // reinit
                source.AssistantParoiCompoProfileMetallique = new AssistantParoiCompoProfileMetallique();
                // The steel-profile assistant must be created just before this call, because the
                // helper writes into its fields.
                UpdateAssistantParoiCompoProfileMetallique(source);
            }
            else if (source.TypeAssistantParoiCompositeSelectionne == AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxMixtes)
            {
                source.AssistantParoiCompoPieuxCircSectionPleine = null; // reinit
                source.AssistantParoiCompoPieuxMixtes = new AssistantParoiCompoPieuxMixtes();
                source.AssistantParoiCompoProfileMetallique = new AssistantParoiCompoProfileMetallique();
                // The steel part is saved first, then the concrete part of the mixed pile is
                // filled from its own controls.
                UpdateAssistantParoiCompoProfileMetallique(source);
                source.AssistantParoiCompoPieuxMixtes.TypeBeton = (AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton) cmbBeton.SelectedItemValue;
                // si on is sélectionne le Personnalisé, on prends les données en entrée, sinon les données par défaut.
                if (source.AssistantParoiCompoPieuxMixtes.TypeBeton == AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Personnalise)
                    source.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton.SaveInputValue(txtCompositeBetonModuleYoungE.Text);
                else
                    source.AssistantParoiCompoPieuxMixtes.ModuleYoungBeton.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(source.AssistantParoiCompoPieuxMixtes.TypeBeton).DisplayValue);
                // The concrete diameter always comes from the text field, even when the modulus is
                // a preset.
                source.AssistantParoiCompoPieuxMixtes.DiametreBeton.SaveInputValue(txtBetonDiametreD.Text);

            }

            // The facing is saved for every pile type. It follows the same Personnalise-or-preset
            // rule for its Young's modulus.
            source.AssistantParoiCompoParement.CaracteristiquesEcran = (AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton)cmbCaracteristiquesEcran.SelectedItemValue;
            // si on is sélectionne le Personnalisé, on prends les données en entrée, sinon les données par défaut.
            if (source.AssistantParoiCompoParement.CaracteristiquesEcran == AssistantParoiComposite.EnumCaracteristiquesEcranPieuxBeton.Personnalise)
                source.AssistantParoiCompoParement.ModuleYoung.SaveInputValue(txtCompositeEntrePieuxModuleYoungE.Text);
            else
                source.AssistantParoiCompoParement.ModuleYoung.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(source.AssistantParoiCompoParement.CaracteristiquesEcran).DisplayValue);
            // The thickness is always read from the field.
            source.AssistantParoiCompoParement.Epaisseur.SaveInputValue(txtEpaisseurEcranE.Text);

        }

        /// <summary>
        /// Notification de desabonnement de la source
        /// </summary>
        /// <param name="source">source concernée (si plusieurs surlignés la meme interface)</param>
        public void OnShallUnsubscribe(Assistant source)
        {
            // Counterpart of the subscription made in the constructor.
            Tools.UnSubscribeSinkFromSource(this, source);
        }

        #endregion

    }
}
