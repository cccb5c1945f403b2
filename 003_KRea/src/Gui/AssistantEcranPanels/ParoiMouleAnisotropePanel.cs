/*
 * Edits an AssistantParoiMouleeAnisotrope through this panel, which keeps a private working copy
 * of it. UpdatePanelFromSource copies a source (or a new default instance) into that copy and
 * calls OnDataUpdated, which validates it, fills every control and copies it back into the working
 * copy. OnSaveToData reads the combo box, modulus and thickness into the assistant it is given,
 * then calls OnDataUpdated so the read-only values are refreshed. GetResults hands out a separate
 * instance, not the working copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Ecran3D;
using KReaBusinessLibrary.Assistants.Paroi;

namespace KRea.Gui.AssistantEcranPanels;

public partial class ParoiMouleAnisotropePanel : KReaPanelWithUpdateHandler, IEventSink<Assistant>
{
    /// <summary>
    /// Working copy owned by the panel; it is also the source this panel subscribes to in the
    /// constructor.
    /// </summary>
    private readonly AssistantParoiMouleeAnisotrope _AssistantParoiMouleeAnisotrope = new();

    /// <summary>
    /// Constructeur
    /// </summary>
    public ParoiMouleAnisotropePanel()
    {
        InitializeComponent();

        // Must run after InitializeComponent because it fills the combo box created there.
        InitPanel();

        this.SubscribeSinkToSource(_AssistantParoiMouleeAnisotrope);
        AddValueUpdatedHandler(this, ValueUpdatedEvent);
    }

    /// <summary>
    /// Méthode permettant d'initialiser le panel
    /// </summary>
    private void InitPanel()
    {
        GuiTools.CreateComboBoxFromEnum(typeof(EnumCaracteristiquesEcranPieuxBeton), cmbContinueModuleYoungE, new List<Enum> { EnumCaracteristiquesEcranPieuxBeton.Personnalise });

        kReaToolTip = new KReaToolTip
        {
            Appearance =
            {
                BackColor = Color.FromArgb(254, 255, 189),
                Options = { UseBackColor = true }
            },
            AutoPopDelay = 5000,
            CloseOnClick = DevExpress.Utils.DefaultBoolean.False,
            InitialDelay = 100,
            Rounded = true,
            RoundRadius = 5,
            ShowBeak = true
        };
    }

    /// <summary>
    /// Méthode permettant d'actualiser le contenu du panel à partir d'un assistant source
    /// </summary>
    /// <param name="assistantSource"></param>
    public void UpdatePanelFromSource(AssistantParoiMouleeAnisotrope? assistantSource)
    {
        // A null source resets the working copy to a new default assistant instead of keeping
        // earlier values.
        if (assistantSource != null)
            _AssistantParoiMouleeAnisotrope.CopyFrom(assistantSource);
        else
            _AssistantParoiMouleeAnisotrope.CopyFrom(new AssistantParoiMouleeAnisotrope());

        OnDataUpdated(_AssistantParoiMouleeAnisotrope);
    }

    /// <summary>
    /// Méthode permettant de récupérer les résultats de l'assistant
    /// </summary>
    /// <returns></returns>
    public AssistantParoiMouleeAnisotrope GetResults()
    {
        // A fresh instance filled by CopyFrom is returned, so callers never receive the working
        // copy itself.
        var assistantResult = new AssistantParoiMouleeAnisotrope();

        assistantResult.CopyFrom(_AssistantParoiMouleeAnisotrope);

        return assistantResult;
    }

    //+ IEventSink -----------------------------------------------------------------------------

    /// <summary>
    /// Méthode chargeant le panel en fonction de l'assistant
    /// </summary>
    /// <param name="assistantSource">L'assistant source</param>
    public void OnDataUpdated(Assistant assistantSource)
    {
        // OnSaveToData returns at once while this flag is set, so values written into the controls
        // here are not saved back during the load.
        IsPanelLoading = true;

        var assistant = (AssistantParoiMouleeAnisotrope)assistantSource;

        assistant.CheckIntegrity();

        // Young's modulus can be typed only when the combo box is on Personnalise; any other
        // choice takes a predefined value in OnSaveToData.
        txtModuleYoung.IsReadOnly = assistant.ValeurModuleYoungPredefini != EnumCaracteristiquesEcranPieuxBeton.Personnalise;

        txtModuleYoung.SetValueFromSource(assistant.ModuleYoung);
        txtEpaisseurEcran.SetValueFromSource(assistant.EpaisseurEcran);

        txtPoidsSurfacique.SetValueFromSource(assistant.PoidsSurfacique);

        txtProduitEIv.SetValueFromSource(assistant.EIv);
        txtProduitEIh.SetValueFromSource(assistant.EIh);
        txtProduitEAv.SetValueFromSource(assistant.EAv);
        txtProduitEAh.SetValueFromSource(assistant.EAh);
        txtGAvh.SetValueFromSource(assistant.GAvh);
        txtGIvh.SetValueFromSource(assistant.GIvh);

        cmbContinueModuleYoungE.SelectedItemValue = assistant.ValeurModuleYoungPredefini;

        // When called from UpdatePanelFromSource, the argument is already the working copy.
        _AssistantParoiMouleeAnisotrope.CopyFrom(assistant);

        GuiTools.UpdateControlsIfFormEmpty(this);

        IsPanelLoading = false;
    }

    /// <summary>
    /// Méthode appelée lors de la sauvegarde de l'assistant 
    /// </summary>
    /// <param name="assistantSource"></param>
    public void OnSaveToData(Assistant? assistantSource)
    {
        // Ignores saves triggered while OnDataUpdated is still filling the controls.
        if (IsPanelLoading) return;

        var assistant = (AssistantParoiMouleeAnisotrope)assistantSource!;

        assistant.ValeurModuleYoungPredefini = (EnumCaracteristiquesEcranPieuxBeton)cmbContinueModuleYoungE.SelectedItemValue;

        // With a predefined choice, the text box is ignored and the modulus is overwritten with
        // that choice's displayed value.
        if (assistant.ValeurModuleYoungPredefini == EnumCaracteristiquesEcranPieuxBeton.Personnalise)
            assistant.ModuleYoung.SaveInputValue(txtModuleYoung.Text);
        else
            assistant.ModuleYoung.SaveInputValue(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(assistant.ValeurModuleYoungPredefini).DisplayValue);
        assistant.EpaisseurEcran.SaveInputValue(txtEpaisseurEcran.Text);

        // Reloads all controls from the saved assistant, including the read-only results, and
        // copies it into the working copy.
        OnDataUpdated(assistant);
    }

    /// <summary>
    /// Méthode permettant de se désabonner d'un assistant source
    /// </summary>
    /// <param name="source">The source.</param>
    public void OnShallUnsubscribe(Assistant source)
    {
        this.UnSubscribeSinkFromSource(source);
    }
}
