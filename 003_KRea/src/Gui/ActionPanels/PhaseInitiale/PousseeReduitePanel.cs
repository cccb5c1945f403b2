/*
 * Edits a reduced-thrust action through the zt, zb, R and C input boxes, and shows read-only
 * result labels beside them. OnDataUpdated copies the action's values into the controls, and
 * OnSaveToData writes the boxes' text back into the action. The constructor subscribes the panel
 * to the action as an event sink and then runs a first load. OnShallUnsubscribe removes that
 * subscription. The assistant button opens a dialog fed with the active-side soil layers, puts its
 * R, C, zt and zb into the boxes, and then requests a save.
 */
using DevExpress.XtraEditors;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.Windows.Forms;
namespace KRea.Gui.ActionPanels.PhaseInitiale;
public partial class PousseeReduitePanel : ActionPanel, IEventSink<KReaAction>, IEventSinkBase
{
    /// <summary>
    /// The edited action, set once in the constructor. The assistant click reads its levels, its
    /// parent project data and its AssistantRC.
    /// </summary>
    private ActionPousseeReduite _currentaction;
    private KReaLabel lblEntreZtEtZb;
    private KReaLabelValue txtPousseeReduiteC;
    private KReaLabelValue txtPousseeReduiteR;
    private KReaLabelValue txtPousseeReduiteZb;
    private KReaLabelValue txtPousseeReduiteZt;
    private KReaLabelValue lblPousseeEauMultiplieeParR;
    private KReaLabelValue lblButeeMultiplieeParRC;
    private KReaLabelValue lblPousseeMultiplieeParR;
    private KReaButton btnAssistant;
    private KReaGroupBox gbxInputs;
    private TableLayoutPanel tableLayoutPanel1;
    private KReaGroupBox kReaGroupBox1;
    private TableLayoutPanel tableLayoutPanel2;
    private TableLayoutPanel tableLayoutPanel3;
    /// <summary>
    /// Working copy of the assistant, created on the first click and kept across clicks. The
    /// action's own AssistantRC is overwritten only when the dialog returns OK.
    /// </summary>
    private AssistantRC _Assistant = null;
    public PousseeReduitePanel(ActionPousseeReduite actionPousseeReduite)
    {
        // Must run before OnDataUpdated, which writes into the controls created here.
        this.InitializeComponent();
        _currentaction = actionPousseeReduite;
        Tools.SubscribeSinkToSource(this, actionPousseeReduite);
        AddValueUpdatedHandler(this, ValueUpdatedEvent);
        InitPanel();
        OnDataUpdated(actionPousseeReduite);
    }

    private void InitPanel()
    {
        gbxAction.Text = "Definition de la poussee reduite_";
    }

    public override void OnDataUpdated(KReaAction actionSource)
    {
        base.OnDataUpdated(actionSource);
        // Stays true while values are pushed into the controls and is cleared once the push is
        // done.
        IsPanelLoading = true;
        ActionPousseeReduite action = (ActionPousseeReduite)actionSource;
        // Runs before any value is read, so the controls show the action as it stands after its
        // own check.
        action.CheckIntegrity();
        txtPousseeReduiteC.SetValueFromSource(action.CoefficientMultiplicateurButee, false);
        txtPousseeReduiteR.SetValueFromSource(action.CoefficientReducteurPoussee, false);
        txtPousseeReduiteZb.SetValueFromSource(action.NiveauInferieur, false);
        txtPousseeReduiteZt.SetValueFromSource(action.NiveauSuperieur, false);
        lblButeeMultiplieeParRC.SetValueFromSource(action.ButeeMultiplieeRC, false);
        lblPousseeEauMultiplieeParR.SetValueFromSource(action.CoefficientReducteurPoussee, false);
        lblPousseeMultiplieeParR.SetValueFromSource(action.CoefficientReducteurPoussee, false);
        GuiTools.UpdateControlsIfFormEmpty(this);
        IsPanelLoading = false;
    }

    public override void OnSaveToData(KReaAction actionSource)
    {
        base.OnSaveToData(actionSource);
        ActionPousseeReduite action = (ActionPousseeReduite)actionSource;
        // Each box's raw text is handed to the matching action value, which parses it.
        action.NiveauSuperieur.SaveInputValue(txtPousseeReduiteZt.Text);
        action.NiveauInferieur.SaveInputValue(txtPousseeReduiteZb.Text);
        action.CoefficientReducteurPoussee.SaveInputValue(txtPousseeReduiteR.Text);
        action.CoefficientMultiplicateurButee.SaveInputValue(txtPousseeReduiteC.Text);
        action.CoefficientReducteurPoussee.SaveInputValue(txtPousseeReduiteR.Text);
        action.CoefficientMultiplicateurButee.SaveInputValue(txtPousseeReduiteC.Text);
    }

    public void OnShallUnsubscribe(KReaAction actionSource)
    {
        Tools.UnSubscribeSinkFromSource(this, actionSource);
    }

    private void btnAssistant_Click(object sender, EventArgs e)
    {
        try
        {
            if (_Assistant == null)
                _Assistant = new AssistantRC();
            // Created when missing, so that CopyFrom below has a source and the dialog result has
            // a target.
            if (_currentaction.AssistantRC == null)
                _currentaction.AssistantRC = new AssistantRC();
            _Assistant.CopyFrom(_currentaction.AssistantRC);
            // Soil layers on the active side of the wall at the initial phase, with the flags
            // passed as they stand.
            System.Collections.Generic.List<Soil> listeCouchesSol =
                _currentaction.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(EnumCoteParoi.coteActif,
                                                                                            _currentaction.ParentPhase.ParentPhasage.InitialPhase, true, true, false, false, false, false, true, 0);
            // The form is disposed when the dialog closes. Any result other than OK leaves the
            // action and the controls unchanged.
            using (AssistantRCForm frmAssistant = new(_Assistant, _currentaction.NiveauSuperieur, _currentaction.NiveauInferieur, _currentaction.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.GetNiveauPiedEcranInitial(), listeCouchesSol))
                if (frmAssistant.ShowDialog() == DialogResult.OK)
                {
                    // update
                    _Assistant = frmAssistant.GetAssistantRC();
                    // Copies values into the action's own instance, so the panel's copy and the
                    // action's stay separate objects.
                    _currentaction.AssistantRC.CopyFrom(_Assistant);
                    // The controls are set before FireNeedSaveTo, so a save that reads their Text
                    // picks up the assistant's results.
                    txtPousseeReduiteC.SetValueFromSource(_Assistant.GetC(), false);
                    txtPousseeReduiteR.SetValueFromSource(_Assistant.GetR(), false);
                    txtPousseeReduiteZt.SetValueFromSource(frmAssistant.GetZt(), false);
                    txtPousseeReduiteZb.SetValueFromSource(frmAssistant.GetZb(), false);
                    // force save
                    FireNeedSaveTo();
                }
        }
        catch (Exception ex)
        {
            // Any exception raised while building or showing the dialog is logged at DEBUG level
            // and not rethrown.
            ExceptionManager.ManageException(ex, LogLevel.DEBUG);
        }
    }
}
