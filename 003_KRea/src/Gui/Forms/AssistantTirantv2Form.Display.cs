/*
 * Shows or hides the Fadm inputs of the assistant form. Everything except the always-shown parts
 * is hidden unless CalculerFadm is set. When it is set, the mode radio and computed field show,
 * and ModeFadm picks whether the force or the stress input is shown.
 */
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;

namespace KRea.Gui.Forms
{
partial class AssistantTirantv2Form
    {
        private void AfficheMasqueControl()
        {
            ctlModeFadmRadio.Visible = tmpAssistant.CalculerFadm;
            txtFadm.Visible = tmpAssistant.CalculerFadm && tmpAssistant.ModeFadm == AssistantTirantv2.EnumModeFadm.EffortUltime;
            txtSigadm.Visible = tmpAssistant.CalculerFadm && tmpAssistant.ModeFadm == AssistantTirantv2.EnumModeFadm.ContrainteUltime;
            txtFadmCalc.Visible = tmpAssistant.CalculerFadm;
        }
    }
}
