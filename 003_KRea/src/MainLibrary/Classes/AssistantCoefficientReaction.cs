/*
 * Links a layer's reaction coefficient kh to one of three cascaded sub-assistants (Balay, Schmitt,
 * Chadeisson), chosen by AssistantSelectionne. All three sub-assistants are created and kept, but
 * the kh value, the integrity check, the match test and the print line each act only on the
 * selected one. Building with a soil seeds the Chadeisson defaults from that soil. CopyFrom
 * rebuilds each sub-assistant as a new instance. Both constructors start with Schmitt selected.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary;
using System;
using System.Xml.Serialization;

namespace KReaBusinessLibrary.Assistants
{
    /// <summary>
    /// Gestion des liens entre assistants en cascade
    /// </summary>
    public class AssistantCoefficientReaction : Assistant
    {
        /// <summary>
        /// Equals the selection that both constructors set.
        /// </summary>
        public const EnumAssistantCoefficientReaction AssistantSelectionneDefaultValue = EnumAssistantCoefficientReaction.Schmitt;

        /// <summary>
        /// Private soil instance that only the soil-taking constructor fills; the parameterless
        /// constructor leaves it as a fresh Soil.
        /// </summary>
        Soil _SelectedSoil;

        // en lien avec enregistrement du projet
        public EnumAssistantCoefficientReaction AssistantSelectionne { get; set; }

        /// <summary>
        /// Each sub-assistant becomes null after CopyFrom from a source whose matching one is null;
        /// CoefficientReaction and CheckIntegrity test for null before using it.
        /// </summary>
        public AssistantBalay AssistantBalay { get; set; }
        public AssistantSchmitt AssistantSchmitt { get; set; }
        public AssistantChadeisson AssistantChadeisson { get; set; }

        #region calculateds poperties
        [XmlIgnore]
        public Data CoefficientReaction
        {
            get
            {
                // A new kh Data is built on each read; if the selected sub-assistant is null, or
                // the selection is none of the three cases, its value stays as constructed.
                Data res = new Data("kh", EnumDataType.CoefficientReaction, true);
                switch (AssistantSelectionne)
                {
                    case EnumAssistantCoefficientReaction.Balay:
                        if (AssistantBalay != null) res.Value = this.AssistantBalay.CoefficientReaction.Value;
                        break;
                    case EnumAssistantCoefficientReaction.Schmitt:
                        if (AssistantSchmitt != null) res.Value = this.AssistantSchmitt.CoefficientReaction.Value;
                        break;
                    case EnumAssistantCoefficientReaction.Chadeisson:
                        if (AssistantChadeisson != null) res.Value = this.AssistantChadeisson.CoefficientReaction.Value;
                        break;
                }
                return res;
            }
        }
        #endregion
        #region constructor
        /// <summary>
        /// Constructeur vide (pour être sérialisé).
        /// </summary>
        public AssistantCoefficientReaction()
        {
            _SelectedSoil = new Soil();
            this.AssistantBalay = new AssistantBalay();
            this.AssistantChadeisson = new AssistantChadeisson();
            this.AssistantSchmitt = new AssistantSchmitt();
            AssistantSelectionne = EnumAssistantCoefficientReaction.Schmitt;
        }
        /// <summary>
        /// Same set-up as the parameterless constructor. A non-null soil is copied into
        /// _SelectedSoil and also supplies the Chadeisson assistant's default values. A null soil
        /// leaves the new sub-assistants with their own defaults.
        /// </summary>
        public AssistantCoefficientReaction(Soil selectedSoil = null)
        {
            _SelectedSoil = new Soil();
            this.AssistantBalay = new AssistantBalay();
            this.AssistantChadeisson = new AssistantChadeisson();
            this.AssistantSchmitt = new AssistantSchmitt();
            if (selectedSoil != null)
            {
                _SelectedSoil.CopyFrom(selectedSoil, true, true);
                AssistantChadeisson.UpdateDefaultValuesFromSoil(selectedSoil);
            }
            AssistantSelectionne = EnumAssistantCoefficientReaction.Schmitt;
        }
        #endregion
        #region overrides & interface IAssistant
        /// <summary>
        /// Tells whether a kh value matches the selected sub-assistant's current kh, compared by
        /// DisplayValue rather than raw Value. A void argument, a void sub-assistant kh or a
        /// selection outside the three cases gives false. For example, with Schmitt selected and
        /// equal display values the result is true, whatever Balay holds.
        /// </summary>
        public bool IsFromThisAssistant(Data dataKH)
        {
            bool res = false;
            if (!dataKH.IsVoid)
            {
                switch (AssistantSelectionne)
                {
                    case EnumAssistantCoefficientReaction.Balay:
                        if (AssistantBalay.CoefficientReaction.IsVoid)
                            res = false;
                        else
                            res = (AssistantBalay.CoefficientReaction.DisplayValue == dataKH.DisplayValue);
                        break;
                    case EnumAssistantCoefficientReaction.Schmitt:
                        if (AssistantSchmitt.CoefficientReaction.IsVoid)
                            res = false;
                        else
                            res = (AssistantSchmitt.CoefficientReaction.DisplayValue == dataKH.DisplayValue);
                        break;
                    case EnumAssistantCoefficientReaction.Chadeisson:
                        if (AssistantChadeisson.CoefficientReaction.IsVoid)
                            res = false;
                        else
                            res = (AssistantChadeisson.CoefficientReaction.DisplayValue == dataKH.DisplayValue);
                        break;
                    default:
                        res = false;
                        break;
                }
            }
            return res;
        }
        /// <summary>
        /// Each non-null source sub-assistant is copied into a new instance rather than into the
        /// existing one, so this object never shares sub-assistants with source; a null one in
        /// source becomes null here. The selection and the error messages are then copied.
        /// </summary>
        public void CopyFrom(AssistantCoefficientReaction source)
        {
            if (source.AssistantBalay != null)
            {
                this.AssistantBalay = new AssistantBalay();
                AssistantBalay.CopyFrom(source.AssistantBalay);
            }
            else
                this.AssistantBalay = null;

            if (source.AssistantChadeisson != null)
            {
                this.AssistantChadeisson = new AssistantChadeisson();
                AssistantChadeisson.CopyFrom(source.AssistantChadeisson);
            }
            else
                this.AssistantChadeisson = null;
            if (source.AssistantSchmitt != null)
            {
                this.AssistantSchmitt = new AssistantSchmitt();
                AssistantSchmitt.CopyFrom(source.AssistantSchmitt);
            }
            else
                this.AssistantSchmitt = null;
            AssistantSelectionne = source.AssistantSelectionne;
            this.ErrorMessages.CopyFrom(source.ErrorMessages);
        }
        /// <summary>
        /// Validates only the selected sub-assistant. For Balay and Schmitt it checks the
        /// pressuremeter modulus, the rheological coefficient and a third value (the dimensional
        /// parameter or the mean inertia product); for Chadeisson it checks friction angle and
        /// cohesion. Tools.CheckDataFormat records problems in ErrorMessages. Its returned Data is
        /// written back only when neither null nor void, so a rejected entry leaves the stored
        /// field unchanged.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            Data tmp = null;
            Data tmpMDP = null, tmpR = null, tmpPHI = null, tmpC = null;

            switch (AssistantSelectionne)
            {
                case EnumAssistantCoefficientReaction.Balay:
                    if (AssistantBalay != null)
                    {
                        tmpMDP = Tools.CheckDataFormat(AssistantBalay.ModuleDeformationPressiometriqueCouche, ErrorMessages);
                        tmpR = Tools.CheckDataFormat(AssistantBalay.CoefficientRheologiqueCouche, ErrorMessages);
                        tmp = Tools.CheckDataFormat(AssistantBalay.ParametreDimensionnel, ErrorMessages);
                        if (!Data.IsNullOrVoid(tmpMDP)) AssistantBalay.ModuleDeformationPressiometriqueCouche.CopyFrom(tmpMDP);
                        if (!Data.IsNullOrVoid(tmpR)) AssistantBalay.CoefficientRheologiqueCouche.CopyFrom(tmpR);
                        if (!Data.IsNullOrVoid(tmp)) AssistantBalay.ParametreDimensionnel.CopyFrom(tmp);
                    }
                    break;
                case EnumAssistantCoefficientReaction.Schmitt:
                    if (AssistantSchmitt != null)
                    {
                        tmpMDP = Tools.CheckDataFormat(AssistantSchmitt.ModuleDeformationPressiometriqueCouche, ErrorMessages);
                        tmpR = Tools.CheckDataFormat(AssistantSchmitt.CoefficientRheologiqueCouche, ErrorMessages);
                        tmp = Tools.CheckDataFormat(AssistantSchmitt.ProduitInertieMoyenEcran, ErrorMessages);
                        if (!Data.IsNullOrVoid(tmpMDP)) AssistantSchmitt.ModuleDeformationPressiometriqueCouche.CopyFrom(tmpMDP);
                        if (!Data.IsNullOrVoid(tmpR)) AssistantSchmitt.CoefficientRheologiqueCouche.CopyFrom(tmpR);
                        if (!Data.IsNullOrVoid(tmp)) AssistantSchmitt.ProduitInertieMoyenEcran.CopyFrom(tmp);
                    }
                    break;
                case EnumAssistantCoefficientReaction.Chadeisson:
                    if (AssistantChadeisson != null)
                    {
                        tmpPHI = Tools.CheckDataFormat(AssistantChadeisson.AngleFrottement, ErrorMessages);
                        tmpC = Tools.CheckDataFormat(AssistantChadeisson.Cohesion, ErrorMessages);
                        if (!Data.IsNullOrVoid(tmpPHI)) AssistantChadeisson.AngleFrottement.CopyFrom(tmpPHI);
                        if (!Data.IsNullOrVoid(tmpC)) AssistantChadeisson.Cohesion.CopyFrom(tmpC);
                    }
                    break;
            }

            return !HasError;
        }
        #endregion
        /// <summary>
        /// Delegates to the selected sub-assistant's print line and stamps it with the action label
        /// and layer name. When the selection is none of the three cases the result is null and
        /// nothing is stamped.
        /// </summary>
        public Printing.LineToPrintWizards.LineToPrintWizard GetLineToPrintWizard(string libelle, string nomSol)
        {
            Printing.LineToPrintWizards.LineToPrintWizardSols line = null;
            switch (AssistantSelectionne)
            {
                case EnumAssistantCoefficientReaction.Balay:
                    line = AssistantBalay.GetLineToPrintWizard();
                    break;
                case EnumAssistantCoefficientReaction.Schmitt:
                    line = AssistantSchmitt.GetLineToPrintWizard();
                    break;
                case EnumAssistantCoefficientReaction.Chadeisson:
                    line = AssistantChadeisson.GetLineToPrintWizard();
                    break;
            }
            if (line != null)
            {
                line.Action = libelle;
                line.NomCouche = nomSol;
            }
            return line;
        }
        public enum EnumAssistantCoefficientReaction
        {
            /// <summary>
            /// Balay, Schmitt and Chadeisson take 0, 1 and 2; the aliases below share Chadeisson's
            /// value, so every switch in this class handles them in its Chadeisson branch.
            /// </summary>
            Balay,
            Schmitt,
            Chadeisson,

            // The names the newer soil forms give the assistant whose kh follows from phi and c
            // (the Chadeisson chart): its kh is reset when phi or c changes.
            EKam = Chadeisson,
            AssistantHyperbole = Chadeisson
        }
    }
}
