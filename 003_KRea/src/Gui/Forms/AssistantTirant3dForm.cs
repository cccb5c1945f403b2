/*
 * Edits a working copy of an AssistantTirant3d: the constructor copies the given assistant, fills
 * the controls from it, then subscribes the form to that copy as a sink. OnDataUpdated pushes the
 * copy's inputs and the values of its Get methods into the controls, while OnSaveToData writes the
 * control texts back into the copy's inputs. The isPanelLoading flag is raised around each refresh
 * so OnSaveToData ignores values the form is setting itself. AfficheMasqueControl shows the Fadm
 * controls only when CalculerFadm is set, and of the two inputs only the one that matches
 * ModeFadm.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Localization;
using System;
using System.Windows.Forms;

namespace KRea.Gui.Forms
{
    /// <summary>
    /// Formulaire d'UI de l'assistant tirant
    /// </summary>
    public partial class AssistantTirant3dForm : AssistantForm, IEventSink<Assistant>
    {
        /// <summary>
        /// Contient les données de l'assistant
        /// </summary>
        private AssistantTirant3d tmpAssistant;

        /// <summary>
        /// indique que la form est en cours de loading
        /// </summary>
        private bool isPanelLoading;

        /// <summary>
        /// Crée l'assistant.
        /// </summary>
        public AssistantTirant3dForm(AssistantTirant3d origin)
        {
            isPanelLoading = true;
            InitializeComponent();
            // init des controles
            GuiTools.CreateRadioGroupFromEnum(typeof(AssistantTirant3d.EnumModeFadm3d), ctlModeFadmRadio, null);

            // aide
            btnHelpRes.SetContainer(this);
            kreaHelpButton1.SetContainer(this);

            // Edits go to a fresh instance filled by CopyFrom rather than to origin itself.
            tmpAssistant = new AssistantTirant3d();
            tmpAssistant.CopyFrom(origin);
            // Fills the controls from the copy; this call also clears isPanelLoading on exit, so
            // the flag is already false from here on.
            OnDataUpdated(tmpAssistant);

            // attache le ttt pour l'icone d'aide du volet donnees
            kreaHelpButton1.SuperTip = new SuperToolTip();
            kreaHelpButton1.SuperTip.Items.Add(new ToolTipItem { Text = Project.Localizer["AssistantTirant3dForm.Tooltip.kreaHelpButton1", LocalizedGroup.KREA_MISC_GROUP_ID] });

            // Subscribed only after the first fill, so the form is a sink of the copy and not of
            // origin.
            Tools.SubscribeSinkToSource(this, tmpAssistant);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            isPanelLoading = false;

            AfficheMasqueControl();
        }

        /// <summary>
        /// On veut qu'a tout instant la modif des controles soit pris en compte
        /// plutot que par bouton OK->il faut s'abonner aux evt value save
        /// </summary>
        public AssistantTirant3d GetResults()
        {
            // Returns the live working copy, so later edits in the form keep changing the object
            // the caller holds.
            return tmpAssistant;
        }

        /// <inheritdoc />
        public void OnDataUpdated(Assistant source)
        {
            isPanelLoading = true;

            tmpAssistant.CheckIntegrity();
            txtE.SetValueFromSource(tmpAssistant.ModuleYoung, false);
            txtS.SetValueFromSource(tmpAssistant.AireSection, false);
            txtLl.SetValueFromSource(tmpAssistant.LongueurLibre, false);
            txtLs.SetValueFromSource(tmpAssistant.LongueurScellee, false);
            // The selected item is the enum value itself, which is what OnSaveToData casts back
            // from SelectedItem.
            ctlModeFadmRadio.SelectedItem = tmpAssistant.ModeFadm;
            txtFadm.SetValueFromSource(tmpAssistant.EffortUltimeTraction, false);
            txtSigadm.SetValueFromSource(tmpAssistant.ContrainteUltimeTraction, false);

            // res
            txtKCalc.SetValueFromSource(tmpAssistant.GetRaideur(), false);
            txtLuCalc.SetValueFromSource(tmpAssistant.GetLongueurUtile(), false);
            txtLsCalc.SetValueFromSource(tmpAssistant.GetLongueurScellee(), false);
            txtFadmCalc.SetValueFromSource(tmpAssistant.GetEffortAdmissible(), false);

            // Visibility is recomputed on each refresh because CalculerFadm or ModeFadm may have
            // changed.
            AfficheMasqueControl();
            isPanelLoading = false;
        }

        /// <inheritdoc />
        public void OnSaveToData(Assistant source)
        {
            // While the form writes source values into its controls, those writes must not come
            // back as user input.
            if (isPanelLoading == false)
            {
                // input
                tmpAssistant.ModuleYoung.SaveInputValue(txtE.Text);
                tmpAssistant.AireSection.SaveInputValue(txtS.Text);
                tmpAssistant.LongueurLibre.SaveInputValue(txtLl.Text);
                tmpAssistant.LongueurScellee.SaveInputValue(txtLs.Text);
                // The cast expects the selected item to be an EnumModeFadm3d, as the items built
                // by CreateRadioGroupFromEnum in the constructor are.
                tmpAssistant.ModeFadm = (AssistantTirant3d.EnumModeFadm3d)ctlModeFadmRadio.SelectedItem;
                tmpAssistant.EffortUltimeTraction.SaveInputValue(txtFadm.Text);
                tmpAssistant.ContrainteUltimeTraction.SaveInputValue(txtSigadm.Text);
            }
        }

        /// <inheritdoc />
        public void OnShallUnsubscribe(Assistant source)
        {
            Tools.UnSubscribeSinkFromSource(this, source);
        }

        private void btnTransferer_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it with that result.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Affiche ou masque les controles
        /// </summary>
        private void AfficheMasqueControl()
        {
            ctlModeFadmRadio.Visible = tmpAssistant.CalculerFadm;
            // With CalculerFadm true and ModeFadm PARSIGADM, txtFadm is hidden and txtSigadm
            // shown; with CalculerFadm false, all four controls here are hidden.
            txtFadm.Visible = tmpAssistant.CalculerFadm && tmpAssistant.ModeFadm == AssistantTirant3d.EnumModeFadm3d.PARFADM;
            txtSigadm.Visible = tmpAssistant.CalculerFadm && tmpAssistant.ModeFadm == AssistantTirant3d.EnumModeFadm3d.PARSIGADM;
            txtFadmCalc.Visible = tmpAssistant.CalculerFadm;
        }
    }
}
