/*
 * Holds the layer data that a derived assistant works on: the α coefficient and the deformation
 * modulus Em, both as convertible data, plus an optional α sub-assistant. CopyFrom deep-copies all
 * of it.
 */
namespace KReaBusinessLibrary.Assistants
{
    public abstract class AssistantBalaySchmitt : Assistant
    {
        public ConvertibleData.Data CoefficientRheologiqueCouche { get; set; }
        public ConvertibleData.Data ModuleDeformationPressiometriqueCouche { get; set; }
        public AssistantCoefRheologiqueAlpha AssistantCoefRheologiqueAlpha { get; set; }

        /// <summary>
        /// Both Data objects are built here so that CopyFrom always has objects to copy into. The
        /// sub-assistant starts null.
        /// </summary>
        protected AssistantBalaySchmitt()
        {
            CoefficientRheologiqueCouche = new ConvertibleData.Data("α", KReaBusinessLibrary.ConvertibleData.EnumDataType.SansUnite, false);
            ModuleDeformationPressiometriqueCouche = new ConvertibleData.Data("Em", KReaBusinessLibrary.ConvertibleData.EnumDataType.Pression, false);
            this.AssistantCoefRheologiqueAlpha = null;
        }
        /// <summary>
        /// copie toutes les données du BalaySchmitt vers cette instance
        /// </summary>
        public void CopyFrom(AssistantBalaySchmitt source)
        {
            this.CoefficientRheologiqueCouche.CopyFrom(source.CoefficientRheologiqueCouche);
            this.ModuleDeformationPressiometriqueCouche.CopyFrom(source.ModuleDeformationPressiometriqueCouche);
            // A new sub-assistant is built rather than sharing the source's, so later edits to one
            // do not reach the other. A null source sub-assistant clears this one.
            if (source.AssistantCoefRheologiqueAlpha != null)
            {
                this.AssistantCoefRheologiqueAlpha = new AssistantCoefRheologiqueAlpha();
                this.AssistantCoefRheologiqueAlpha.CopyFrom(source.AssistantCoefRheologiqueAlpha);
            }
            else this.AssistantCoefRheologiqueAlpha = null;
            // The source's error messages are carried over as well.
            this.ErrorMessages.CopyFrom(source.ErrorMessages);
        }
    }
}
