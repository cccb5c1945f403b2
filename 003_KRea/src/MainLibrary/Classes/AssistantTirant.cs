/*
 * Extends the strut, tie and anchor assistant with the data of a tie: normal force Tp, safety
 * factors F and γ, and yield limit σe. From these and the spacing it derives an ultimate
 * resistance. The inherited values (E, section area, useful length, spacing eh, prestress) are
 * validated here along with the tie's own. The print line takes the shared fields from the base
 * class first and then adds the tie's.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;
using System.Xml.Serialization;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantTirant : AssistantButonTirantAncrage
    {
        public Data EffortNormal { get; set; }

        public Data SecuriteLimiteElastique { get; set; }

        public Data SecuriteAction { get; set; }

        public Data LimiteElastique { get; set; }

        #region calculated data
        [XmlIgnore]
        public Data ResistanceUltime
        {
            get
            {
                Data res = new Data("RU", EnumDataType.Effort, false);
                // RU = Tp / (eh · F · γ), computed only when all four inputs are set; for example
                // Tp = 600, eh = 2, F = 1.2 and γ = 1.25 give a divisor of 3 and RU = 200. A zero
                // divisor leaves the result void.
                if (!Data.IsNullOrVoid(EffortNormal) && !Data.IsNullOrVoid(EspacementPieux) && !Data.IsNullOrVoid(SecuriteLimiteElastique) && !Data.IsNullOrVoid(SecuriteAction))
                {
                    double diviseur = (EspacementPieux.Value * SecuriteLimiteElastique.Value * SecuriteAction.Value);
                    if (diviseur != 0)
                        res.Value = EffortNormal.Value / diviseur;
                }
                return res;
            }
        }
        #endregion
        #region constructor
        /// <summary>
        /// Constructeur vide (pour être sérialisé).
        /// </summary>
        public AssistantTirant()
        {
            // Each tie value is created with 0 as its value.
            EffortNormal = new Data("Tp", 0, EnumDataType.Effort, false);
            SecuriteLimiteElastique = new Data("F", 0, EnumDataType.SansUnite, false);
            SecuriteAction = new Data("γ", 0, EnumDataType.SansUnite, false);
            LimiteElastique = new Data("σe", 0, EnumDataType.LimiteElastique, false);
        }
        #endregion
        public void CopyFrom(AssistantTirant source)
        {
            // The base copy runs first, so the inherited values are set before the tie's own four
            // values and the error messages.
            base.CopyFrom(source);
            EffortNormal.CopyFrom(source.EffortNormal);
            LimiteElastique.CopyFrom(source.LimiteElastique);
            SecuriteAction.CopyFrom(source.SecuriteAction);
            SecuriteLimiteElastique.CopyFrom(source.SecuriteLimiteElastique);
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        #region implemente l'interface
        public override bool CheckIntegrity()
        {
            // All nine inputs are checked before any is written back, so one pass collects every
            // format problem. A value is written back only when non-null and non-void.
            ErrorMessages.Clear();
            Data tmpModuleYoung = Tools.CheckDataFormat(ModuleYoung, ErrorMessages);
            Data tmpAireSection = Tools.CheckDataFormat(AireSection, ErrorMessages);
            Data tmpLongueurUtile = Tools.CheckDataFormat(LongueurUtile, ErrorMessages);
            Data tmpEspacementPieux = Tools.CheckDataFormat(EspacementPieux, ErrorMessages);
            Data tmpEffortNormal = Tools.CheckDataFormat(EffortNormal, ErrorMessages);
            Data tmpSecuriteLimiteElastique = Tools.CheckDataFormat(SecuriteLimiteElastique, ErrorMessages);
            Data tmpSecuriteAction = Tools.CheckDataFormat(SecuriteAction, ErrorMessages);
            Data tmpLimiteElastique = Tools.CheckDataFormat(LimiteElastique, ErrorMessages);
            Data tmpPrecontrainte = Tools.CheckDataFormat(Precontrainte, ErrorMessages);

            if (!Data.IsNullOrVoid(tmpModuleYoung)) ModuleYoung.CopyFrom(tmpModuleYoung);
            if (!Data.IsNullOrVoid(tmpAireSection)) AireSection.CopyFrom(tmpAireSection);
            if (!Data.IsNullOrVoid(tmpLongueurUtile))
            {
                LongueurUtile.CopyFrom(tmpLongueurUtile);
                // A zero useful length or spacing is stored but flagged; a zero eh would also make
                // the ResistanceUltime divisor zero.
                if (tmpLongueurUtile.Value == 0)
                    AddError(LongueurUtile, "AssistantCalculRaideurForm.LuEgalZero");
            }
            if (!Data.IsNullOrVoid(tmpEspacementPieux))
            {
                EspacementPieux.CopyFrom(tmpEspacementPieux);
                if (tmpEspacementPieux.Value == 0)
                    AddError(EspacementPieux, "AssistantCalculRaideurForm.EhEgalZero");
            }
            if (!Data.IsNullOrVoid(tmpEffortNormal)) EffortNormal.CopyFrom(tmpEffortNormal);
            if (!Data.IsNullOrVoid(tmpSecuriteLimiteElastique)) SecuriteLimiteElastique.CopyFrom(tmpSecuriteLimiteElastique);
            if (!Data.IsNullOrVoid(tmpSecuriteAction)) SecuriteAction.CopyFrom(tmpSecuriteAction);
            if (!Data.IsNullOrVoid(tmpLimiteElastique)) LimiteElastique.CopyFrom(tmpLimiteElastique);
            if (!Data.IsNullOrVoid(tmpPrecontrainte)) Precontrainte.CopyFrom(tmpPrecontrainte);
            return !HasError;
        }
        public LineToPrintWizardTirant GetLineToPrintWizard(int numero)
        {
            LineToPrintWizardTirant testInterf = new LineToPrintWizardTirant();
            // The number is written as text, and UpdateLineToPrintWizard fills the inherited
            // fields before the tie-specific ones are added.
            testInterf.Numero = numero.ToString();
            UpdateLineToPrintWizard(testInterf);
            testInterf.Tp = new Data(EffortNormal);
            testInterf.F = new Data(SecuriteLimiteElastique);
            testInterf.Y = new Data(SecuriteAction);
            testInterf.DeltaE = new Data(LimiteElastique);
            testInterf.PIn = new Data(Precontrainte);
            testInterf.POut = new Data(PrecontrainteCalculee);
            return testInterf;
        }
        #endregion
    }
}
