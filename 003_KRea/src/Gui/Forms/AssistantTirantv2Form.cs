/*
 * A dialog that edits a private copy of an AssistantTirantv2 and shows the values computed from
 * it. The constructor copies the given assistant, fills every control through OnDataUpdated and
 * then subscribes the form as a sink of that copy. OnDataUpdated writes model inputs and computed
 * results into the controls, and OnSaveToData writes the input texts back into the copy. The
 * isPanelLoading flag keeps these two directions from feeding each other, and GetResults hands the
 * edited copy to the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Localization;
using System;

namespace KRea.Gui.Forms
{
    public partial class AssistantTirantv2Form : AssistantForm, IEventSink<Assistant>
    {
        /// <summary>
        /// Working copy edited by the form; the assistant passed to the constructor is only read,
        /// through CopyFrom.
        /// </summary>
        private AssistantTirantv2 tmpAssistant = null;
        /// <summary>
        /// True while controls are being filled from the model, so OnSaveToData ignores value
        /// changes raised by that filling.
        /// </summary>
        private bool isPanelLoading;

        public AssistantTirantv2Form(AssistantTirantv2 origin)
        {
            // Set before the controls are built so that no save can run on half-initialised
            // controls.
            this.isPanelLoading = true;

            this.InitializeComponent();

            // Must run before OnDataUpdated assigns SelectedItem an EnumModeFadm value, because
            // OnSaveToData casts SelectedItem back to that enum.
            GuiTools.CreateRadioGroupFromEnum(typeof(AssistantTirantv2.EnumModeFadm), this.ctlModeFadmRadio, null);
            this.btnHelpRes.SetContainer(this);
            this.kreaHelpButton1.SetContainer(this);

            this.tmpAssistant = new AssistantTirantv2();
            this.tmpAssistant.CopyFrom(origin);

            // OnDataUpdated ignores its argument and always reads tmpAssistant.
            OnDataUpdated(tmpAssistant);

            this.kreaHelpButton1.SuperTip = new SuperToolTip();
            this.kreaHelpButton1.SuperTip.Items.Add(new ToolTipItem() { Text = Project.Localizer["AssistantTirantv2Form.Tooltip.kreaHelpButton1", 
                    LocalizedGroup.Tooltip] });


            // Subscribed only after the first fill, so the initial population does not arrive as a
            // notification.
            Tools.SubscribeSinkToSource(this, this.tmpAssistant);
            this.AddValueUpdatedHandler(this, ValueUpdatedEvent);
            // Cleared last, so user edits are saved from here on.
            this.isPanelLoading = false;

            this.AfficheMasqueControl();   
        }

        /// <summary>
        /// Retourne les résultats calculés par l'assistant
        /// </summary>
        /// <returns>Assistant résultats</returns>
        public AssistantTirantv2 GetResults()
        {
            // Returns the working copy itself, not a new copy.
            return tmpAssistant;
        }
        #region BaseForm
        /// <summary>
        /// Mise à jour écran depuis source
        /// </summary>
        /// <param name="source">Source appelante</param>
        public void OnDataUpdated(Assistant source)
        {
            this.isPanelLoading = true;
            // Checked before the values are read into the controls.
            tmpAssistant.CheckIntegrity();

            this.txtEh.SetValueFromSource(tmpAssistant.EntreAxe, false);
            this.txtE.SetValueFromSource(tmpAssistant.ModuleYoung, false);
            this.txtS.SetValueFromSource(tmpAssistant.AireSection, false);
            this.txtP.SetValueFromSource(tmpAssistant.Precontrainte, false);
            this.txtLl.SetValueFromSource(tmpAssistant.LongueurLibre, false);
            this.txtLs.SetValueFromSource(tmpAssistant.LongueurScellee, false);

            this.ctlModeFadmRadio.SelectedItem = tmpAssistant.ModeFadm;
            this.txtFadm.SetValueFromSource(tmpAssistant.EffortUltimeTraction, false);
            this.txtSigadm.SetValueFromSource(tmpAssistant.ContrainteUltimeTraction, false);

             // résultats
            this.txtKCalc.SetValueFromSource(tmpAssistant.GetRaideur(), false);
            // These read-only result fields come from the assistant's Get methods and change only
            // when OnDataUpdated runs again.
            this.txtPCalc.SetValueFromSource(tmpAssistant.GetPrecontrainte(), false);
            this.txtLuCalc.SetValueFromSource(tmpAssistant.GetLongueurUtile(), false);
            this.txtLsCalc.SetValueFromSource(tmpAssistant.GetLongueurScellee(), false);
            this.txtFadmCalc.SetValueFromSource(tmpAssistant.GetEffortAdmissible(), false);

            this.AfficheMasqueControl();

            this.isPanelLoading = false;
        }

        /// <summary>
        /// Mise à jour source depuis écran
        /// </summary>
        /// <param name="source">Source appelante</param>
        public void OnSaveToData(Assistant source)
        {
            // Skipped while the panel is loading, otherwise the values being written into the
            // controls would be saved straight back.
            if (!this.isPanelLoading)
            {
                this.tmpAssistant.EntreAxe.SaveInputValue(this.txtEh.Text);
                this.tmpAssistant.ModuleYoung.SaveInputValue(this.txtE.Text);
                this.tmpAssistant.AireSection.SaveInputValue(this.txtS.Text);
                this.tmpAssistant.Precontrainte.SaveInputValue(this.txtP.Text);
                this.tmpAssistant.LongueurLibre.SaveInputValue(this.txtLl.Text);
                this.tmpAssistant.LongueurScellee.SaveInputValue(this.txtLs.Text);
                
                // SelectedItem must hold an EnumModeFadm value, which this cast unboxes.
                this.tmpAssistant.ModeFadm = (AssistantTirantv2.EnumModeFadm)this.ctlModeFadmRadio.SelectedItem;
                this.tmpAssistant.EffortUltimeTraction.SaveInputValue(this.txtFadm.Text);
                this.tmpAssistant.ContrainteUltimeTraction.SaveInputValue(this.txtSigadm.Text);
            }
        }

        /// <summary>
        /// Demande de désabonnement inconditionnel de la source spécifiée
        /// </summary>
        /// <param name="source">Source appelante</param>
        public void OnShallUnsubscribe(Assistant source)
        {
            // Unsubscribes from whichever source asks, not only tmpAssistant.
            Tools.UnSubscribeSinkFromSource(this, source);
        }
        #endregion

        private void btnTransferer_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to OK closes the form when it is shown modally.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
