using System.Collections.Generic;
using System.Xml.Serialization;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// Changes the partial factors from its phase on: a predefined set, or a personalized one. A
    /// new action starts from the set in force at its phase (the last such action before it, else
    /// the project's options).
    /// </summary>
    public class ActionCoefficientPartiels : KReaAction, IPartialFactorsOptions
    {
        private CoefficientsPartiels _PartialCoefs;

        public ActionCoefficientPartiels()
        {
        }

        public ActionCoefficientPartiels(Phase parentPhase)
        {
            ParentPhase = parentPhase;
            TypeAction = EnumActions.CoefficientPartiel;
            CoteApplication = EnumCoteParoi.GaucheEtDroite;

            List<KReaAction> previous = ActionHelper.GetActionsFromInitialPhaseToPhase(parentPhase.ParentPhasage, TypeAction, parentPhase, false, true, true);
            if (previous.Count > 0)
                CopyFrom((ActionCoefficientPartiels)previous[previous.Count - 1]);
            else if (parentPhase.ParentPhasage.ParentDonneesProjet?.ParentProject?.ProjectOptions != null)
                CopyFrom(parentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions);
        }

        [XmlIgnore]
        public override int NumeroAction => GetNumeroActionInPhasage<ActionCoefficientPartiels>();

        /// <summary>
        /// The partial factors in force from the phase on.
        /// </summary>
        public CoefficientsPartiels PartialCoefs
        {
            get { return _PartialCoefs ?? (_PartialCoefs = new CoefficientsPartiels(ProgramCoefficientsPartiels.EnumCoefficientsPartiels.NF94_282_Eurocode7)); }
            set { _PartialCoefs = value; }
        }

        /// <summary>
        /// The chosen set; choosing a predefined set takes its values (for the running program).
        /// </summary>
        [XmlIgnore]
        public ProgramCoefficientsPartiels.EnumCoefficientsPartiels SelectedPartialCoef
        {
            get { return PartialCoefs.CoefficientsPartielsName; }
            set
            {
                PartialCoefs.CoefficientsPartielsName = value;
                if (value == ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                    return;
                if (ProgramCoefficientsPartiels.Instance.CoefficientsPartielsDefaultValues.TryGetValue(value, out CoefficientsPartielsDefaultValues predefined))
                {
                    PartialCoefs.CopyFrom(Configuration.ProgramName == Configuration.EnumProgram.KRea ? predefined.KReaCoefficientsPartiels : predefined.PelviRenCoefficientsPartiels);
                    PartialCoefs.CoefficientsPartielsNamePersonnalized = value;
                }
            }
        }

        /// <summary>
        /// The personalized set: the set in force when the selected set is the personalized one.
        /// </summary>
        [XmlIgnore]
        public CoefficientsPartiels PersonalizedPartialCoef => PartialCoefs;

        /// <summary>
        /// Takes the factors, the names and the chosen set of the project's options or of another
        /// such action (a copy: the two never share their values).
        /// </summary>
        public void CopyFrom(IPartialFactorsOptions source)
        {
            if (source == null || source.PartialCoefs == null)
                return;
            PartialCoefs.CopyFrom(source.PartialCoefs);
            PartialCoefs.CoefficientsPartielsName = source.PartialCoefs.CoefficientsPartielsName;
            PartialCoefs.CoefficientsPartielsNamePersonnalized = source.PartialCoefs.CoefficientsPartielsNamePersonnalized;
            PartialCoefs.MethodePonderationResistance = source.PartialCoefs.MethodePonderationResistance;
        }

        /// <summary>
        /// One such action a phase: a second one in the same phase is an error.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            if (ParentPhase != null && ParentPhase.GetListeDesActionsDuType(TypeAction).Count > 1)
                AddError(null, "CommonErrors.CoteApplicationNonDisponible");
            return !HasError;
        }

        public override List<string> GetStringToPrint(bool forElu)
        {
            return new List<string>
            {
                $"{GetLocalizedActionName()} n°{NumeroAction}",
                $"\t{SelectedPartialCoef.LocalizedString()}"
            };
        }
    }
}
