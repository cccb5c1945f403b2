/*
 * Edits one fill action in a panel. The constructor subscribes the panel to the action, builds the
 * radio groups and the soil combo, then fills every control through OnDataUpdated. OnDataUpdated
 * copies the action's values into the controls, picks the illustration from side and slope type,
 * and sets field errors. OnSaveToData writes the controls back into the action and its fill soil.
 * The soil buttons open the soil assistant, copy an accepted soil into the action's fill soil and
 * call FireNeedSaveTo. All of them share _currentAction and the IsPanelLoading flag.
 */
using System;
using System.Collections.Generic;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.ViewModels;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using KRea.Gui.Common.Panels;

namespace KRea.Gui.ActionPanels.Travaux;

public partial class RemblaiementPanel : ActionPanel, IEventSink<KReaAction>
{
    /// <summary>
    /// Action given to the constructor; the button handlers read and change this object rather than
    /// an action passed in by an event.
    /// </summary>
    private ActionRemblaiement _currentAction;


    public RemblaiementPanel(ActionRemblaiement actionRemblaiement)
    {
        // Controls must exist before anything below touches them; InitPanel then has to add the
        // radio items and combo entries before OnDataUpdated selects values in them.
        InitializeComponent();
        _currentAction = actionRemblaiement;
        Tools.SubscribeSinkToSource(this, actionRemblaiement);
        AddValueUpdatedHandler(this, ValueUpdatedEvent);
        InitPanel(actionRemblaiement);
        OnDataUpdated(actionRemblaiement);
    }

    private void InitPanel(ActionRemblaiement actionRemblaiement)
    {
        GuiTools.CreateRadioGroupFromEnum(typeof(OptionTalusRisberme.EnumTalusRisberme), ctlTalusRisberme, null);
        GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteRemblaiRadio, actionRemblaiement.GetNumEcran());

        // If the list holds the action's own fill soil, it is removed, so the combo offers only
        // other soils to transfer from.
        List<Soil> sols = actionRemblaiement.ParentPhase.ParentPhasage.ParentDonneesProjet.GetSolsEtRemblaisInitiaux();

        if (sols.Contains(actionRemblaiement.SolRemblai))
        {
            sols.Remove(actionRemblaiement.SolRemblai);
        }

        GuiTools.CreateComboBoxSols(cmbSol, sols, true);
    }

    public override void OnDataUpdated(KReaAction actionSource)
    {
        base.OnDataUpdated(actionSource);

        // While this flag is true, ctlCoteRemblaiRadio_SelectedIndexChanged returns early, so
        // filling the controls does not trigger FireNeedSaveTo; it is cleared at the end of the
        // method.
        IsPanelLoading = true;
        ActionRemblaiement action = (ActionRemblaiement)actionSource;
        action.CheckIntegrity();

        ctlCoteRemblaiRadio.SelectedItem = action.CoteApplication;
        ctlCouleurSol.Color = action.SolRemblai.Couleur;
        // Forces a repaint so btnColorPickEdit_Paint redraws the swatch from the soil's current
        // colour.
        btnColorPickEdit.Invalidate();
        txtNomCouche.Text = action.SolRemblai.Nom;
        txtRemblaiZb.SetValueFromSource(action.NiveauBaseRemblai, false);
        txtRemblaiZt.SetValueFromSource(action.SolRemblai.NiveauToitCouche, false);
        chkTalusRisberme.Checked = action.optionTalusRisberme.IsActif;

        ctlTalusRisberme.SelectedItem = action.optionTalusRisberme.TypeTalusRisberme;
        txtZBase.SetValueFromSource(action.optionTalusRisberme.zBase, false);
        txtA.SetValueFromSource(action.optionTalusRisberme.aDistanceTete, false);
        txtB.SetValueFromSource(action.optionTalusRisberme.bDistanceBase, false);
        txtAE.SetValueFromSource(action.optionTalusRisberme.aeCoefMultiplicateur, false);
        txtAngleTalus.SetValueFromSource(action.optionTalusRisberme.Angle, false);

        AfficheMasqueControls(action);

        // Picks one of six images: with the option active, slope type and side choose among four
        // (Talus on Gauche gives Action_RemblaiIntTalus, Risberme on Droite gives
        // Action_RisbermeExt); with it inactive, only the side matters. Any side other than Gauche
        // gets an Ext image.
        if (action.optionTalusRisberme.IsActif)
        {
            if (action.optionTalusRisberme.TypeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Talus)
            {
                if (ctlCoteRemblaiRadio.SelectedItem.Equals(EnumCoteParoi.Gauche))
                {
                    pbxAction.Image = Resources.Action_RemblaiIntTalus;
                }
                else
                {
                    pbxAction.Image = Resources.Action_RemblaiExtTalus;
                }
            }
            else
            {
                if (ctlCoteRemblaiRadio.SelectedItem.Equals(EnumCoteParoi.Gauche))
                {
                    pbxAction.Image = Resources.Action_RisbermeInt;
                }
                else
                {
                    pbxAction.Image = Resources.Action_RisbermeExt;
                }
            }
        }
        else
        {
            if (ctlCoteRemblaiRadio.SelectedItem.Equals(EnumCoteParoi.Gauche))
            {
                pbxAction.Image = Resources.Action_RemblaiInt;
            }
            else
            {
                pbxAction.Image = Resources.Action_RemblaiExt;
            }

        }


        // Marks the side selector in error when ActionHelper.ExisteAction reports a Rabattre or
        // Remblaiement action on the same side in the parent phase; the current action is passed
        // as the last argument of both checks.
        if (ActionHelper.ExisteAction(action.ParentPhase, EnumActions.Rabattre, action.CoteApplication, action) || ActionHelper.ExisteAction(action.ParentPhase, EnumActions.Remblaiement, action.CoteApplication, action))
        {
            ctlCoteRemblaiRadio.SetError("RemblaiementPanel.CoteApplicationNonDisponible");
        }
        else
        {
            ctlCoteRemblaiRadio.SetError(null);
        }

        // The layer name is mandatory; an empty name shows the required-field error, and any other
        // value clears it.
        if (txtNomCouche.Text == "")
        {
            txtNomCouche.SetError("CommonErrors.ErreurChampObligatoire");
        }
        else
        {
            txtNomCouche.SetError(null);
        }

        GuiTools.UpdateControlsIfFormEmpty(this);
        IsPanelLoading = false;
    }

    public override void OnSaveToData(KReaAction actionSource)
    {
        base.OnSaveToData(actionSource);
        ActionRemblaiement action = (ActionRemblaiement)actionSource;

        // A missing fill soil is replaced by a new Soil. isInRemblai is set to true on every path,
        // and isModified is reset before the fields are copied.
        if (action.SolRemblai == null)
        {
            action.SolRemblai = new Soil();
            action.SolRemblai.isInRemblai = true;
        }
        action.SolRemblai.isInRemblai = true;

        action.SolRemblai.isModified = false;
        action.SolRemblai.Nom = txtNomCouche.Text;
        action.SolRemblai.Couleur = ctlCouleurSol.Color;
        action.CoteApplication = (EnumCoteParoi)ctlCoteRemblaiRadio.SelectedItem;

        action.optionTalusRisberme.IsActif = chkTalusRisberme.Checked;
        // Geometry values are saved only while the checkbox is ticked; when it is unticked, the
        // option keeps its earlier values and only IsActif changes.
        if (action.optionTalusRisberme.IsActif)
        {
            // The slope's top level takes the same text as the fill top, so both stay equal after
            // a save.
            action.optionTalusRisberme.zTete.SaveInputValue(txtRemblaiZt.Text);
            action.optionTalusRisberme.zBase.SaveInputValue(txtZBase.Text);
            action.optionTalusRisberme.aDistanceTete.SaveInputValue(txtA.Text);
            action.optionTalusRisberme.bDistanceBase.SaveInputValue(txtB.Text);
            action.optionTalusRisberme.aeCoefMultiplicateur.SaveInputValue(txtAE.Text);
            if (ctlTalusRisberme.SelectedItem != null)
            {
                action.optionTalusRisberme.TypeTalusRisberme = (OptionTalusRisberme.EnumTalusRisberme)ctlTalusRisberme.SelectedItem;
            }
            else
            {
                // With no slope type selected, Talus is stored.
                action.optionTalusRisberme.TypeTalusRisberme = OptionTalusRisberme.EnumTalusRisberme.Talus;
            }
        }

        // The fill top level is saved whether or not the slope option is active.
        action.SolRemblai.NiveauToitCouche.SaveInputValue(txtRemblaiZt.Text);
    }

    public void OnShallUnsubscribe(KReaAction actionSource)
    {
        // Ends the subscription the constructor made with Tools.SubscribeSinkToSource.
        Tools.UnSubscribeSinkFromSource(this, actionSource);
    }

    private void AfficheMasqueControls(ActionRemblaiement source)
    {
        GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteRemblaiRadio, source.GetNumEcran());
        // The geometry group is shown only while the option is active; the warning label's
        // visibility and text come from the action.
        gbxGeometrieTalusRisberme.Visible = source.optionTalusRisberme.IsActif;
        lblWarningTalus.Visible = source.SoilWarningVisible;
        lblWarningTalus.Text = source.SoilWarning;
    }

    /// <summary>
    /// Cancelling the database dialog ends the handler. Otherwise its result fills a new Soil,
    /// which the user reviews in the assistant. Only on OK is it copied into the fill soil and a
    /// save requested. Any exception goes to ExceptionManager at FATAL level.
    /// </summary>
    private void btnImportSol_Click(object sender, EventArgs e)
    {
        try
        {
            using (BaseDonneesGeneraleSolsForm externalDataForm = new BaseDonneesGeneraleSolsForm())
            {
                if (externalDataForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                Soil resultat = new Soil();
                externalDataForm.GetResults(resultat);

                if (EditSoil(resultat) == DialogResult.OK)
                {
                    _currentAction.SolRemblai.CopyFrom(resultat, false, true);
                    FireNeedSaveTo();
                }
            }
        }
        catch (Exception exc)
        {
            ExceptionManager.ManageException(exc, LogLevel.FATAL);
        }
    }

    private void btnAjoutRemblai_Click(object sender, EventArgs e)
    {
        //Check data
        if (!_currentAction.SolRemblai.CheckIntegrity(Project.ActiveProject, null))
        {
            Customizer.ShowMessageBox(Project.Localizer["CommonErrors.SolEnErreurAvantAjoutBdd", LocalizedGroup.Messages],
                MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        else
        {
            //Save data to bdd
            string returnMessage = ExternalDataSoils.Instance.ExportSoil(_currentAction.SolRemblai);

            // ExportSoil returns a message key on failure, shown as an error on the name field; an
            // empty result clears that error and confirms the export.
            if (!string.IsNullOrEmpty(returnMessage))
            {
                txtNomCouche.SetError(Project.Localizer[returnMessage]);
            }
            else
            {
                txtNomCouche.SetError(string.Empty);
                Customizer.ShowMessageBox(Project.Localizer["RemblaiementPanel.ValidationAjoutSolBdd"],
                    MessageBoxButtons.OK, MessageBoxIcon.None);
            }
        }
    }

    /// <summary>
    /// Opens the soil assistant in Remblai mode on the given soil and the project data, and returns
    /// how the dialog was closed.
    /// </summary>
    private DialogResult EditSoil(Soil soil)
    {
        //On edite l'assistant de saisi.
        using (AssistantEditionSolForm assistant = new AssistantEditionSolForm(new AssistantSaisieSolFormVM(soil, _currentAction.ParentPhase.ParentPhasage.ParentDonneesProjet), AssistantEditionSolForm.EnumCaller.Remblai))
        {
            return assistant.ShowDialog();
        }
    }

    private void btnTransfererSol_Click(object sender, EventArgs e)
    {

        // Does nothing when no soil is selected in the combo.
        if (cmbSol.SelectedItemValue == null)
            return;

        // The assistant edits a new Soil filled by CopyFrom, not the combo's own object, and the
        // result reaches the fill soil only on OK.
        Soil solTransfer = new Soil();
        solTransfer.CopyFrom((Soil)cmbSol.SelectedItemValue, true, true);

        if (EditSoil(solTransfer) == DialogResult.OK)
        {
            _currentAction.SolRemblai.CopyFrom(solTransfer, false, true);
            FireNeedSaveTo();
        }
    }

    private void ctlCoteRemblaiRadio_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (IsPanelLoading) return;
        FireNeedSaveTo();
    }

    private void btnColorPickEdit_Click(object sender, EventArgs e)
    {
        using (ColorDialog colorDialog = new ColorDialog())
        {
            // Custom colours are built from the project's soil list for both sides of the wall,
            // and the dialog starts on the fill soil's OLE colour.
            colorDialog.CustomColors = Configuration.GetCustomColorsFromSoilList(_currentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(EnumCoteParoi.GaucheEtDroite, _currentAction.ParentPhase, true, true, true));
            colorDialog.Color = System.Drawing.ColorTranslator.FromOle(_currentAction.SolRemblai.RgbCouleur);

            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The chosen colour goes into the hidden ctlCouleurSol, which OnSaveToData copies
                // into SolRemblai.Couleur.
                ctlCouleurSol.Color = colorDialog.Color;
                FireNeedSaveTo();
            }
        }
    }

    private void btnColorPickEdit_Paint(object sender, PaintEventArgs e)
    {
        // Draws transparent when there is no fill soil or its colour is empty.
        System.Drawing.Color color = _currentAction.SolRemblai is null || _currentAction.SolRemblai.Couleur.IsEmpty ? System.Drawing.Color.Transparent : _currentAction.SolRemblai.Couleur;
        GuiTools.DrawRectangleInControl(e, btnColorPickEdit, 0.6f, 0.45f, color);

    }

    private void btnDetail_Click(object sender, EventArgs e)
    {
        // The assistant receives the action's own fill soil rather than a copy; a save is
        // requested only when it closes with OK.
        if (EditSoil(_currentAction.SolRemblai) == DialogResult.OK)
            FireNeedSaveTo();
    }

}
