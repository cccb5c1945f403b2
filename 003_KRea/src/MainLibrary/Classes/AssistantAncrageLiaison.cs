/*
 * Stiffness assistant for anchors. It validates the inputs held by AssistantButonTirantAncrage and
 * produces a numbered print line. CheckIntegrity checks the format of all five inputs, writes each
 * valid one back, and rejects a zero useful length or spacing, since the stiffness divides by
 * both. GetLineToPrintWizard must follow a successful check if the printed K is to be meaningful.
 */
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantAncrageLiaison : AssistantButonTirantAncrage
    {
        #region Constructeurs

        public AssistantAncrageLiaison()
            : base()
        {

        }


        #endregion

        #region Méthodes

        public override bool CheckIntegrity()
        {
            // Clearing first keeps errors from a previous check out of HasError.
            ErrorMessages.Clear();

            // All five inputs are format-checked before any write-back, so every format error is
            // gathered in one pass.
            Data tempoYoung = Tools.CheckDataFormat(ModuleYoung, ErrorMessages);
            Data tempoAireSection = Tools.CheckDataFormat(AireSection, ErrorMessages);
            Data tempoLu = Tools.CheckDataFormat(LongueurUtile, ErrorMessages);
            Data tempoEh = Tools.CheckDataFormat(EspacementPieux, ErrorMessages);
            Data tempoPrecontrainte = Tools.CheckDataFormat(Precontrainte, ErrorMessages);

            if (!Data.IsNullOrVoid(tempoPrecontrainte))
                Precontrainte.CopyFrom(tempoPrecontrainte);
            if (!Data.IsNullOrVoid(tempoYoung))
                ModuleYoung.CopyFrom(tempoYoung);
            if (!Data.IsNullOrVoid(tempoAireSection))
                AireSection.CopyFrom(tempoAireSection);
            if (!Data.IsNullOrVoid(tempoLu))
            {
                LongueurUtile.CopyFrom(tempoLu);
                // A zero Lu would leave the base class's Raideur void, so it is reported as an
                // error even though the value is still stored.
                if (tempoLu.Value == 0)
                    AddError(LongueurUtile, "AssistantCalculRaideurForm.LuEgalZero");
            }
            if (!Data.IsNullOrVoid(tempoEh))
            {
                EspacementPieux.CopyFrom(tempoEh);
                // Same rule for eh, which divides both the stiffness and the computed prestress.
                if (tempoEh.Value == 0)
                    AddError(EspacementPieux, "AssistantCalculRaideurForm.EhEgalZero");
            }

            return !HasError;
        }

        public LineToPrintWizardAncrageLiaison GetLineToPrintWizard(int numero)
        {
            LineToPrintWizardAncrageLiaison line = new LineToPrintWizardAncrageLiaison();
            line.Numero = numero.ToString();
            // The base method takes LineToPrintWizardAncrage, so LineToPrintWizardAncrageLiaison
            // must derive from it. The base fills E, S, Lu, eh and K.
            UpdateLineToPrintWizard(line);
            return line;
        }

        #endregion
    }
}
