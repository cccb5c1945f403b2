/*
 * Stiffness assistant for struts, with the same inputs and rules as the anchor assistant.
 * CheckIntegrity checks the prestress, E, S, Lu and eh, writes each valid value back, and rejects
 * a zero Lu or eh because the derived stiffness and prestress divide by them. GetLineToPrintWizard
 * builds a numbered print line filled by the base class.
 */
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantButon : AssistantButonTirantAncrage
    {
        #region Constructeurs

        public AssistantButon()
            : base()
        {

        }
                
        #endregion

        #region Méthodes

        public override bool CheckIntegrity()
        {
            // Clearing first means the result covers only this check.
            ErrorMessages.Clear();

            // Every input is checked before any is written back, so one call reports all format
            // errors.
            Data tempoPrecontrainte = Tools.CheckDataFormat(Precontrainte, ErrorMessages);
            Data tempoYoung = Tools.CheckDataFormat(ModuleYoung, ErrorMessages);
            Data tempoAireSection = Tools.CheckDataFormat(AireSection, ErrorMessages);
            Data tempoLu = Tools.CheckDataFormat(LongueurUtile, ErrorMessages);
            Data tempoEh = Tools.CheckDataFormat(EspacementPieux, ErrorMessages);

            if (!Data.IsNullOrVoid(tempoPrecontrainte))
                Precontrainte.CopyFrom(tempoPrecontrainte);
            if (!Data.IsNullOrVoid(tempoYoung))
                ModuleYoung.CopyFrom(tempoYoung);
            if (!Data.IsNullOrVoid(tempoAireSection))
                AireSection.CopyFrom(tempoAireSection);
            if (!Data.IsNullOrVoid(tempoLu))
            {
                LongueurUtile.CopyFrom(tempoLu);
                // A zero Lu is stored but flagged, since Raideur would otherwise stay void without
                // any message.
                if (tempoLu.Value == 0)
                    AddError(LongueurUtile, "AssistantCalculRaideurForm.LuEgalZero");
            }
            if (!Data.IsNullOrVoid(tempoEh))
            {
                EspacementPieux.CopyFrom(tempoEh);
                // A zero eh is flagged for the same reason, because it divides both K and the
                // computed prestress.
                if (tempoEh.Value == 0)
                    AddError(EspacementPieux, "AssistantCalculRaideurForm.EhEgalZero");
            }

            return !HasError;
        }

        public LineToPrintWizardButon GetLineToPrintWizard(int numero)
        {
            LineToPrintWizardButon line = new LineToPrintWizardButon();
            line.Numero = numero.ToString();
            // The base fills the line's E, S, Lu, eh and K; the number is stored as text.
            UpdateLineToPrintWizard(line);
            return line;
        }

        #endregion
    }
}
