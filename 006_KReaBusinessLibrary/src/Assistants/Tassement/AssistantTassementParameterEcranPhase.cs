/*
 * Holds one phase's settlement inputs for one wall: He, Vw, Ymax and the support conditions. The
 * wall creates one instance per phase identifier through GetOrCreateParametresPhase, copies it
 * field by field with CopyFrom, and calls CheckIntegrity on each phase during its own validation.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Assistants.Tassement
{
    /// <summary>
    /// Les paramètres de cette classe sont propres à UNE PHASE d'un écran.
    /// </summary>
    public class AssistantTassementParameterEcranPhase
    {
        /// <summary>
        /// Excavation.
        /// </summary>
        public Data He { get; set; }

        /// <summary>
        /// Volume de déplacement horizontal de l’écran de soutènement.
        /// </summary>
        public Data Vw { get; set; }

        public Data Ymax { get; set; }

        /// <summary>
        /// La méthode reliée à la lettre s est définie via le type d'assistant.
        /// </summary>
        public EnumConditionsAppuiTassement ConditionsAppui { get; set; }

        /// <summary>
        /// Each value starts with its label and unit type; support defaults to EcranConsole.
        /// </summary>
        public AssistantTassementParameterEcranPhase()
        {
            He = new Data("He", EnumDataType.DistanceCote, false);
            Vw = new Data("Vw", EnumDataType.Aire, false);
            Ymax = new Data("ymax", EnumDataType.PetiteDistance, false);
            ConditionsAppui = EnumConditionsAppuiTassement.EcranConsole;
        }

        /// <summary>
        /// Copies into the existing Data instances instead of replacing them, so He, Vw and Ymax
        /// stay the same objects.
        /// </summary>
        public void CopyFrom(AssistantTassementParameterEcranPhase source)
        {
            He.CopyFrom(source.He);
            Vw.CopyFrom(source.Vw);
            Ymax.CopyFrom(source.Ymax);
            ConditionsAppui = source.ConditionsAppui;
        }

        /// <summary>
        /// Every check runs even after a failure, because &amp;= does not short-circuit; false
        /// means a basic check failed or a value is below 0, and 0 itself passes.
        /// </summary>
        public bool CheckIntegrity()
        {
            var returnValue = true;

            returnValue &= DataHelper.DataBasicCheckIntegrity(He);
            // This message differs from the empty-field one, so the assistant's HasRefusedEntry
            // counts a negative He as refused.
            if (He.Value < 0)
            {
                He.ErrorMessages.Add(Project.Localizer["AssistantTassementForm.HeNegatif", LocalizedGroup.Erreurs]);
                returnValue = false;
            }

            returnValue &= DataHelper.DataBasicCheckIntegrity(Vw);
            if (Vw.Value < 0)
            {
                Vw.ErrorMessages.Add(Project.Localizer["AssistantTassementForm.VwNegatif", LocalizedGroup.Erreurs]);
                returnValue = false;
            }

            returnValue &= DataHelper.DataBasicCheckIntegrity(Ymax);
            if (Ymax.Value < 0)
            {
                Ymax.ErrorMessages.Add(Project.Localizer["AssistantTassementForm.YmaxNegatif", LocalizedGroup.Erreurs]);
                returnValue = false;
            }

            return returnValue;
        }
    }
}
