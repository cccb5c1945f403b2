/*
 * Holds the chosen soil state for the alpha rheological coefficient assistant and derives two
 * values from it through the ProgramSoilType singleton: the soil type and the rheological
 * parameter. Only EtatSol is serialized, and both derived properties are recomputed on each read.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System.Xml.Serialization;
using KReaBusinessLibrary;
using DevExpress.XtraBars.Docking2010.Customization;

namespace KReaBusinessLibrary.Assistants
{
    public class AssistantCoefRheologiqueAlpha : Assistant
    {
        public const ProgramSoilType.EnumSoilTypeState EtatSolDefaultValue = ProgramSoilType.EnumSoilTypeState.Tourbe_NormalementConsolide;
        
        #region en lien avec enregistrement du projet
        public ProgramSoilType.EnumSoilTypeState EtatSol { get; set; }
        #endregion
        #region proprietes calculees
        [XmlIgnore]
        public ProgramSoilType.EnumSoilType TypeSol
        {
            get
            {
                return ProgramSoilType.Instance.GetSoilTypeNameFromState(EtatSol);
            }
        }

        [XmlIgnore]
        public Data ParametreRheologique
        {
            get
            {
                return ProgramSoilType.Instance.SoilTypes[EtatSol];
            }
        }

        #endregion
        #region constructors
        public AssistantCoefRheologiqueAlpha()
        {
            EtatSol = ProgramSoilType.EnumSoilTypeState.Tourbe_NormalementConsolide;
        }
        #endregion
        #region overrides, interface IAssistant,...
        public void CopyFrom(AssistantCoefRheologiqueAlpha source)
        {
            // Only the state and the error messages need copying, because the soil type and the
            // rheological parameter both follow from EtatSol.
            EtatSol = source.EtatSol;
            this.ErrorMessages.CopyFrom(source.ErrorMessages);
        }
        public override bool CheckIntegrity()
        {
            // There is no input to validate, so only earlier messages are cleared and the result
            // comes from HasError after the clear.
            ErrorMessages.Clear();
            return !HasError;
        }
        #endregion
    }
}
