/*
 * Edits a wall-screen geometry change action and binds its values to the panel's controls. The
 * constructor subscribes the panel to the action, fills the radio group, section grid and field
 * visibility, then loads the action's values. OnDataUpdated copies the action into the controls
 * with IsPanelLoading raised. OnSaveToData writes the controls back into the action.
 * _TempAssistant holds the assistant settings between the Assistant dialog and the next save. The
 * dialog handler fills EI and Rc and then calls FireNeedSaveTo so the new values reach the action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KRea.Properties;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Assistants.Paroi;
using KRea.Gui.Forms;

namespace KRea.Gui.ActionPanels
{
    public partial class RehausseEcranPanel : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Working copy of the action's assistant settings. OnDataUpdated overwrites it from the
        /// source, and the Assistant button writes the dialog result into it. It only reaches the
        /// action when OnSaveToData copies it back, so a dialog result is not kept until a save
        /// runs.
        /// </summary>
        private AssistantParoi _TempAssistant = new AssistantParoi();

        /// <summary>
        /// InitializeComponent must run before anything touches the controls. InitPanel runs before
        /// OnDataUpdated so the radio group already holds the enum items that OnDataUpdated
        /// selects.
        /// </summary>
        public RehausseEcranPanel(ActionRehausseEcran actionRehausseEcran)
        {
            InitializeComponent();
            Tools.SubscribeSinkToSource<KReaAction>(this, actionRehausseEcran);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel(actionRehausseEcran);
            OnDataUpdated(actionRehausseEcran);

        }

        public void InitPanel(ActionRehausseEcran actionRehausseEcran)
        {
            ctlEcranListControl.InitGrid(DrawFocusRectStyle.CellFocus, false, true);
            ChargeControls();
            ChargeGridEcranListControl(actionRehausseEcran);
            AfficheMasqueControls(actionRehausseEcran);
        }

        #region IControl implementation

        /// <summary>
        /// IsPanelLoading stays true while the controls are filled. Assigning
        /// ctlTypeModif.SelectedItem raises SelectedIndexChanged, and without the flag that handler
        /// would clear the z0 and zf fields that were just loaded. The grid and field visibility
        /// are rebuilt on every update, not only in InitPanel.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            try
            {
                IsPanelLoading = true;
                ActionRehausseEcran source = (ActionRehausseEcran)actionSource;
                // The integrity check runs on the source before any of its values are read into
                // the controls.
                source.CheckIntegrity();

                // Update AssistantParoi
                _TempAssistant.CopyFrom(source.AssistantParoi);

                // On charge d'abord tout les controles :
                // Radio group
                ctlTypeModif.SelectedItem = source.TypeModif;

                // Input values
                // Chaque controle est liée à la source via SetValueFromSource
                // Il récupère la valeur numérique et l'affiche correctement suivant l'unité active
                txtEi.SetValueFromSource(source.ProduitInertieSection);
                txtPP.SetValueFromSource(source.PoidsPropreSection);
                txtZ0.SetValueFromSource(source.NiveauTeteSection);
                txtZf.SetValueFromSource(source.NiveauBaseSection);
                txtRc.SetValueFromSource(source.RigiditeCylindriqueSection);
                txtR.SetValueFromSource(source.Rayon);

                // On récupère la valeur de la cote à partir de l'action
                lblEcranZ0.SetValueFromSource(actionSource.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetTopWallValueIncludingRehausses(source.ParentPhase.ParentPhasage, source.ParentPhase.NumeroPhase));

                // Chargement de la grille des sections
                ChargeGridEcranListControl(source);

                // Libre masque les controles inutiles à la saisie utilisateur suivant les différents cas possibles
                AfficheMasqueControls(source);

                // Changer l'image par rapport au type de modification
                switch (source.TypeModif)
                {
                    // Only the three known modification types change the picture. Any other value
                    // leaves the current image, which the designer sets to the Rehausse picture.
                    case ActionRehausseEcran.EnumTypeModifGeometrieEcran.Rehausse:
                        pbxAction.Image = Resources.Action_RehausseEcran;
                        break;
                    case ActionRehausseEcran.EnumTypeModifGeometrieEcran.Desactivation:
                        pbxAction.Image = Resources.Action_Desactivation;
                        break;
                    case ActionRehausseEcran.EnumTypeModifGeometrieEcran.Approfondissement:
                        pbxAction.Image = Resources.Action_Approfondissement;
                        break;
                }

                // Always Update Controls is control is not part of Form
                Tools.UpdateControlsIfFormEmpty(this);

                // The flag is also lowered in the catch block. If it stayed true after an error,
                // later user changes of the modification type would no longer clear z0 and zf.
                IsPanelLoading = false;
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
                IsPanelLoading = false;
            }
        }

        /// <summary>
        /// The radio group's SelectedItem is cast straight to the enum, so an item must be
        /// selected. All six fields are saved from their raw text whatever their visibility, so
        /// hidden fields still pass their current text to SaveInputValue.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            ActionRehausseEcran actionSaving = (ActionRehausseEcran)actionSource;

            // Radiogroup modif
            actionSaving.TypeModif = (ActionRehausseEcran.EnumTypeModifGeometrieEcran)ctlTypeModif.SelectedItem;

            // Input values
            actionSaving.NiveauTeteSection.SaveInputValue(txtZ0.Text);
            actionSaving.NiveauBaseSection.SaveInputValue(txtZf.Text);
            actionSaving.ProduitInertieSection.SaveInputValue(txtEi.Text);
            actionSaving.PoidsPropreSection.SaveInputValue(txtPP.Text);
            actionSaving.RigiditeCylindriqueSection.SaveInputValue(txtRc.Text);
            actionSaving.Rayon.SaveInputValue(txtR.Text);

            // Assistant
            actionSaving.AssistantParoi.CopyFrom(_TempAssistant);
        }

        /// <summary>
        /// Undoes the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource<KReaAction>(this, actionSource);
        }
        #endregion

        /// <summary>
        /// The dialog opens with _TempAssistant as its starting state. On OK, the result is written
        /// into a throwaway SectionEcran and its assistant is copied back into _TempAssistant. EI
        /// is always shown from the result. Rc is shown only when the result has a value, so
        /// otherwise the current Rc text stays. FireNeedSaveTo then asks for the new values to be
        /// saved into the action. Cancel changes nothing, and exceptions are logged.
        /// </summary>
        private void btnAssistant_Click(object sender, EventArgs e)
        {
            try
            {
                using (DefinitionEcranForm frmDefEcran = new DefinitionEcranForm(Project.ActiveProject, false, true, _TempAssistant))
                {
                    if ((frmDefEcran.ShowDialog()) == DialogResult.OK)
                    {
                        SectionEcran sectionTemp = new SectionEcran();

                        frmDefEcran.GetResultAssistant(sectionTemp);

                        _TempAssistant.CopyFrom(sectionTemp.AssistantParoi);

                        txtEi.SetValueFromSource(sectionTemp.ProduitInertieSection);
                        if (!Data.IsNullOrVoid(sectionTemp.RigiditeCylindriqueSection)) txtRc.SetValueFromSource(sectionTemp.RigiditeCylindriqueSection);

                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {

                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        #region Private methods

        /// <summary>
        /// In internal mode the radio group offers Rehausse and Approfondissement; in any other
        /// mode it offers Rehausse only. Desactivation is in neither array, so it is never offered
        /// here even though the designer lists it.
        /// </summary>
        private void ChargeControls()
        {
            if (Configuration.ModeInterneExterne == Configuration.EnumInterne.Interne)
            {
                string strRehausse = Localizer.Instance["EnumTypeModifGeometrieEcran.Rehausse", LocalizedGroup.Enumerations];
                string strApprof = Localizer.Instance["EnumTypeModifGeometrieEcran.Approfondissement", LocalizedGroup.Enumerations];
                Tools.CreateRadioGroupFromArrays(ctlTypeModif, new ActionRehausseEcran.EnumTypeModifGeometrieEcran[] { ActionRehausseEcran.EnumTypeModifGeometrieEcran.Rehausse, ActionRehausseEcran.EnumTypeModifGeometrieEcran.Approfondissement }, new string[] { strRehausse, strApprof });

            }
            else
            {
                string strRehausse = Localizer.Instance["EnumTypeModifGeometrieEcran.Rehausse", LocalizedGroup.Enumerations];
                Tools.CreateRadioGroupFromArrays(ctlTypeModif, new ActionRehausseEcran.EnumTypeModifGeometrieEcran[] { ActionRehausseEcran.EnumTypeModifGeometrieEcran.Rehausse }, new string[] { strRehausse });
            }

        }

        /// <summary>
        /// Modifie la visibilité des controles suivant les cas possibles lors de la saisie de la rehausse
        /// </summary>
        private void AfficheMasqueControls(ActionRehausseEcran source)
        {
            // Each type hides the inputs it does not use: Approfondissement hides z0,
            // Desactivation hides EI and PP, and Rehausse hides zf. Any other value leaves
            // visibility unchanged.
            switch (source.TypeModif)
            {
                case ActionRehausseEcran.EnumTypeModifGeometrieEcran.Approfondissement:
                    txtZ0.Visible = false;
                    txtZf.Visible = true;
                    txtEi.Visible = true;
                    txtPP.Visible = true;
                    break;
                case ActionRehausseEcran.EnumTypeModifGeometrieEcran.Desactivation:
                    txtZ0.Visible = true;
                    txtZf.Visible = true;
                    txtEi.Visible = false;
                    txtPP.Visible = false;
                    break;
                case ActionRehausseEcran.EnumTypeModifGeometrieEcran.Rehausse:
                    txtZ0.Visible = true;
                    txtZf.Visible = false;
                    txtEi.Visible = true;
                    txtPP.Visible = true;
                    break;
            }

            // Rc and R fields and their grid columns appear only for a cylindrical enclosure and a
            // type other than Desactivation. For example, cylindrical with Rehausse shows them,
            // while cylindrical with Desactivation or a non-cylindrical wall hides them.
            bool visible = source.EnceinteCylindrique && source.TypeModif != ActionRehausseEcran.EnumTypeModifGeometrieEcran.Desactivation;
            txtRc.Visible = visible;
            ctlColEcranRigidite.Visible = visible;

            txtR.Visible = visible;
            ctlColEcranRayon.Visible = visible;

            // The W column follows the project option that turns on the ELU checks, not the
            // modification type.
            ctlColEcranPoidsPropre.Visible = Project.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
        }

        /// <summary>
        /// Lists the wall sections in effect at this action's phase, taken from the project's wall
        /// properties for the parent phasing and phase number. If the action is null, the grid
        /// keeps its previous data source.
        /// </summary>
        private void ChargeGridEcranListControl(ActionRehausseEcran actionRehausseEcran)
        {
            if (actionRehausseEcran != null)
            {
                List<SectionEcran> listeSections = actionRehausseEcran.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetListeSectionAtPhase(actionRehausseEcran.ParentPhase.ParentPhasage, actionRehausseEcran.ParentPhase.NumeroPhase);

                // The sections are copied into a new BindingList, and that list becomes the grid's
                // data source.
                BindingList<SectionEcran> bdlSectionEcran = new BindingList<SectionEcran>();

                foreach (SectionEcran sect in listeSections)
                {
                    bdlSectionEcran.Add(sect);
                }

                ctlEcranListControl.DataSource = bdlSectionEcran;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// A type change made by the user clears z0 and zf, since their meaning depends on the
        /// type. During loading IsPanelLoading is true, so the values just loaded are kept.
        /// </summary>
        private void ctlTypeModif_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsPanelLoading)
            {
                this.txtZf.Text = string.Empty;
                this.txtZ0.Text = string.Empty;
            }
            
        }
        #endregion
    }
}
