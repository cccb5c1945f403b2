/*
 * Turns a cast-in-place wall's modulus and thickness into the per-metre stiffnesses and the weight
 * of a 3D wall. The isotropic class stores only the preset choice, E and e. EI, EA and the weight
 * are recomputed from them on every read and are not serialized. When a preset is chosen,
 * CheckIntegrity must run before these are read, because that is where the preset modulus is
 * copied into E. The anisotropic subclass adds shear terms from G and returns EI and EA under a
 * name for each direction.
 */
using System;
using System.Xml.Serialization;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Assistants.Ecran3D
{
    /// <summary>
    /// Cast-in-place (diaphragm) wall of a 3D model, per metre: from its modulus E (typed, or one of
    /// the preset concrete/steel values) and its thickness e it gives EI = E·e³/12, EA = E·e and the
    /// weight per square metre γb·e.
    /// </summary>
    public class AssistantParoiMouleeIsotrope : Assistant
    {
        /// <summary>
        /// Unit weight of reinforced concrete, kN/m³.
        /// </summary>
        public const double PoidsVolumiqueBeton = 25d;

        /// <summary>
        /// Personnalise keeps the typed E; any other value makes CheckIntegrity overwrite E with
        /// the preset.
        /// </summary>
        public EnumCaracteristiquesEcranPieuxBeton ValeurModuleYoungPredefini { get; set; }
        public Data ModuleYoung { get; set; }
        public Data EpaisseurEcran { get; set; }

        [XmlIgnore]
        public Data EI
        {
            get
            {
                // Example: E = 30000000 and e = 0.8 give EI = 30000000 × 0.512 / 12 = 1280000. A
                // void E or e leaves EI void.
                Data result = new Data("EI", EnumDataType.ProduitInertie, true);
                if (!Data.IsNullOrVoid(ModuleYoung) && !Data.IsNullOrVoid(EpaisseurEcran))
                    result.Value = ModuleYoung.Value * Math.Pow(EpaisseurEcran.Value, 3) / 12d;
                return result;
            }
        }

        [XmlIgnore]
        public Data EA
        {
            get
            {
                // With the same inputs, EA = 30000000 × 0.8 = 24000000.
                Data result = new Data("EA", EnumDataType.Rigidite, true);
                if (!Data.IsNullOrVoid(ModuleYoung) && !Data.IsNullOrVoid(EpaisseurEcran))
                    result.Value = ModuleYoung.Value * EpaisseurEcran.Value;
                return result;
            }
        }

        [XmlIgnore]
        public Data PoidsSurfacique
        {
            get
            {
                // Needs only the thickness: e = 0.8 gives 25 × 0.8 = 20, whatever E is.
                Data result = new Data("γ", EnumDataType.PoidsSurfacique, false);
                if (!Data.IsNullOrVoid(EpaisseurEcran))
                    result.Value = PoidsVolumiqueBeton * EpaisseurEcran.Value;
                return result;
            }
        }

        /// <summary>
        /// Starts on Personnalise with an empty E and e, so every derived value is void until both
        /// are entered.
        /// </summary>
        public AssistantParoiMouleeIsotrope()
        {
            ValeurModuleYoungPredefini = EnumCaracteristiquesEcranPieuxBeton.Personnalise;
            ModuleYoung = new Data("E", EnumDataType.Rigidite, false);
            EpaisseurEcran = new Data("e", EnumDataType.DistanceCote, false);
        }

        /// <summary>
        /// Copies values into this wizard's own Data objects, error messages included, rather than
        /// taking the source's references.
        /// </summary>
        public void CopyFrom(AssistantParoiMouleeIsotrope source)
        {
            ValeurModuleYoungPredefini = source.ValeurModuleYoungPredefini;
            ModuleYoung.CopyFrom(source.ModuleYoung);
            EpaisseurEcran.CopyFrom(source.EpaisseurEcran);
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        /// <summary>
        /// A preset modulus replaces the typed one; the thickness must be strictly positive.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            // The preset is copied before the format check, so a typed E is lost whenever a preset
            // is selected.
            if (ValeurModuleYoungPredefini != EnumCaracteristiquesEcranPieuxBeton.Personnalise)
                ModuleYoung.CopyFrom(AssistantParoiComposite.GetModuleYoungFromCaracteristiquesEcranPieuxBeton(ValeurModuleYoungPredefini));
            foreach (Data data in new[] { ModuleYoung, EpaisseurEcran })
            {
                Data checkedData = Tools.CheckDataFormat(data, ErrorMessages);
                if (!Data.IsNullOrVoid(checkedData))
                    data.CopyFrom(checkedData);
            }
            // A void thickness skips this test. A zero or negative one raises the error, since EI
            // and EA would otherwise be zero or negative.
            if (!Data.IsNullOrVoid(EpaisseurEcran) && EpaisseurEcran.Value <= 0)
                AddError(EpaisseurEcran, "AssistantSectionEcran3DForm.EpaisseurInfZero");
            return !HasError;
        }
    }

    /// <summary>
    /// The same wall given as an orthotropic plate: EIv = EIh = E·e³/12, EAv = EAh = E·e, and the
    /// shear terms GAvh = G·e and GIvh = G·e³/12 with G = E / (2 (1 + ν)), ν = 0.2 for concrete.
    /// </summary>
    public class AssistantParoiMouleeAnisotrope : AssistantParoiMouleeIsotrope
    {
        public const double CoefficientPoissonBeton = 0.2;

        /// <summary>
        /// Null when E is void, which keeps GAvh and GIvh void. Example: E = 30000000 gives G =
        /// 30000000 / 2.4 = 12500000.
        /// </summary>
        private double? ModuleCisaillement
        {
            get
            {
                if (Data.IsNullOrVoid(ModuleYoung)) return null;
                return ModuleYoung.Value / (2d * (1d + CoefficientPoissonBeton));
            }
        }

        /// <summary>
        /// Each getter reads EI or EA anew and returns a renamed copy, so the vertical and
        /// horizontal values are always equal.
        /// </summary>
        [XmlIgnore]
        public Data EIv { get { return Renomme(EI, "EIv"); } }
        [XmlIgnore]
        public Data EIh { get { return Renomme(EI, "EIh"); } }
        [XmlIgnore]
        public Data EAv { get { return Renomme(EA, "EAv"); } }
        [XmlIgnore]
        public Data EAh { get { return Renomme(EA, "EAh"); } }

        [XmlIgnore]
        public Data GAvh
        {
            get
            {
                Data result = new Data("GAvh", EnumDataType.Rigidite, true);
                // Example: G = 12500000 and e = 0.8 give GAvh = 10000000.
                if (ModuleCisaillement.HasValue && !Data.IsNullOrVoid(EpaisseurEcran))
                    result.Value = ModuleCisaillement.Value * EpaisseurEcran.Value;
                return result;
            }
        }

        [XmlIgnore]
        public Data GIvh
        {
            get
            {
                Data result = new Data("GIvh", EnumDataType.ProduitInertie, true);
                // Example: G = 12500000 and e = 0.8 give GIvh = 12500000 × 0.512 / 12 ≈ 533333.
                if (ModuleCisaillement.HasValue && !Data.IsNullOrVoid(EpaisseurEcran))
                    result.Value = ModuleCisaillement.Value * Math.Pow(EpaisseurEcran.Value, 3) / 12d;
                return result;
            }
        }

        /// <summary>
        /// Renames a copy, so the Data passed in keeps its own name.
        /// </summary>
        private static Data Renomme(Data source, string name)
        {
            Data result = new Data(source);
            result.Name = name;
            return result;
        }

        /// <summary>
        /// There is nothing beyond the base state to copy: ν is a constant and every other member
        /// is derived.
        /// </summary>
        public void CopyFrom(AssistantParoiMouleeAnisotrope source)
        {
            base.CopyFrom(source);
        }
    }
}
