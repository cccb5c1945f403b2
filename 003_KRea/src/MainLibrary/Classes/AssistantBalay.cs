/*
 * Computes kh from ParametreDimensionnel together with the ModuleDeformationPressiometriqueCouche
 * and CoefficientRheologiqueCouche inherited from AssistantBalaySchmitt. CheckIntegrity requires
 * all three to be strictly positive, CopyFrom duplicates the inputs and errors, and
 * GetLineToPrintWizard packs the inputs with the kh computed at that moment.
 */
using System;
using System.Xml.Serialization; using KReaBusinessLibrary.ConvertibleData; using KReaBusinessLibrary; using KReaBusinessLibrary.Printing.LineToPrintWizards;
 
namespace KReaBusinessLibrary.Assistants
{
    public class AssistantBalay : AssistantBalaySchmitt
    {
        public Data ParametreDimensionnel { get; set; }
        /// <summary>
        /// Evaluated on each read and not serialized: kh = Em / (α·a/2 + 0.133·(9a)^α), with Em the
        /// module and α the rheological coefficient. Example with a = 1, α = 0.5, Em = 10000: t =
        /// 0.25, a0 = 3, b = 0.649, kh ≈ 15408. Any void input, or b = 0, means Value is never
        /// assigned.
        /// </summary>
        [XmlIgnore]
        public Data CoefficientReaction
        {
            get
            {
                Data to = new Data("kh", EnumDataType.CoefficientReaction, true);
                if (!Data.IsNullOrVoid(ParametreDimensionnel) && !Data.IsNullOrVoid(ModuleDeformationPressiometriqueCouche) && !Data.IsNullOrVoid(CoefficientRheologiqueCouche))
                {
                    double t = CoefficientRheologiqueCouche.Value * ParametreDimensionnel.Value / 2;
                    double a0 = Math.Pow(9 * ParametreDimensionnel.Value, CoefficientRheologiqueCouche.Value);
                    double b = t + 0.133 * a0;
                    if (b != 0) to.Value = ModuleDeformationPressiometriqueCouche.Value / b;
                }
                return to;
            }
        }

        #region constructeur

        public AssistantBalay()
        {
            // Only a is created here; the two layer values come from the base class.
            ParametreDimensionnel = new Data("a", EnumDataType.DistanceCote, false);
        }

        #endregion
        #region méthodes bloquantes obligatoires : implémentation Copy From

        /// <summary>
        /// Calls the base CopyFrom, then copies a, the two layer values and ErrorMessages from
        /// source; a null source throws NullReferenceException when its members are read.
        /// </summary>
        public void CopyFrom(AssistantBalay source)
        {
            base.CopyFrom(source);
            ParametreDimensionnel.CopyFrom(source.ParametreDimensionnel);
            ModuleDeformationPressiometriqueCouche.CopyFrom(source.ModuleDeformationPressiometriqueCouche);
            CoefficientRheologiqueCouche.CopyFrom(source.CoefficientRheologiqueCouche);
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }
        #endregion
        #region méthodes bloquantes spécifiques à l'objet =procedures de vérification de l'intégrité du formulaire----

        ///Procédure permettant de vérifier l'intégrité des données saisies
        ///Effectue le remonté d'erreurs en actualisant la collection d'erreurs de l'objet
        public override bool CheckIntegrity()
        {
            // Clearing first means only this run's findings count. All three inputs follow the
            // same strictly positive rule, so a = 0 is reported and a void value skips its range
            // test.
            ErrorMessages.Clear();
            Data nParametreDimensionnel = Tools.CheckDataFormat(ParametreDimensionnel, ErrorMessages);
            Data nCoefficientRheologiqueCouche = Tools.CheckDataFormat(CoefficientRheologiqueCouche, ErrorMessages);
            Data nModuleDeformationPressiometriqueCouche = Tools.CheckDataFormat(ModuleDeformationPressiometriqueCouche, ErrorMessages);
            if (!Data.IsNullOrVoid(nParametreDimensionnel))
            {
                ParametreDimensionnel.CopyFrom(nParametreDimensionnel);
                if (nParametreDimensionnel.Value <= 0)
                    AddError(ParametreDimensionnel, "AssistantCoefReactionForm.DataSuperieurZero");
            }
            if (!Data.IsNullOrVoid(nCoefficientRheologiqueCouche))
            {
                CoefficientRheologiqueCouche.CopyFrom(nCoefficientRheologiqueCouche);
                if (nCoefficientRheologiqueCouche.Value <= 0)
                    AddError(CoefficientRheologiqueCouche, "AssistantCoefReactionForm.DataSuperieurZero");
            }
            if (!Data.IsNullOrVoid(nModuleDeformationPressiometriqueCouche))
            {
                ModuleDeformationPressiometriqueCouche.CopyFrom(nModuleDeformationPressiometriqueCouche);
                if (nModuleDeformationPressiometriqueCouche.Value <= 0)
                    AddError(ModuleDeformationPressiometriqueCouche, "AssistantCoefPartielsForm.DataSuperieurZero");
            }
            return !HasError;
        }
        #endregion

        #region Methodes diverses
        public LineToPrintWizardKhBalay GetLineToPrintWizard()
         {
             LineToPrintWizardKhBalay to = new LineToPrintWizardKhBalay();
             // kh is recomputed from the current inputs at this call, whether or not they were
             // validated.
             to.Em = new Data(ModuleDeformationPressiometriqueCouche);
             to.Alpha = new Data(CoefficientRheologiqueCouche);
             to.a = new Data(ParametreDimensionnel);
             to.kh = new Data(CoefficientReaction);
             return to;
         }
        #endregion
    }
}
