/*
 * Computes, for one anchor of a 3D model, the useful length, the stiffness and the admissible
 * force from the values typed into its Data members. CheckIntegrity should run first. It clears
 * the errors, rewrites each entry in its checked format and refuses a zero useful length. Without
 * that check, GetRaideur would quietly return a void stiffness. Every getter builds a new named
 * Data on each call and leaves it void when an input it needs is void, so callers test for void
 * rather than for zero.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Assistants
{
    /// <summary>
    /// Tie-back wizard for one anchor of a 3D model: E, S and the free and sealed lengths give the
    /// stiffness K = E·S / Lu with Lu = Ll + Ls/2 and, when asked, the admissible force from a
    /// given force or from a stress times S.
    /// </summary>
    public class AssistantTirant3d : Assistant
    {
        /// <summary>
        /// PARFADM makes GetEffortAdmissible return the typed force; PARSIGADM makes it return the
        /// typed stress times the section.
        /// </summary>
        public enum EnumModeFadm3d
        {
            PARFADM,
            PARSIGADM
        }

        public Data ModuleYoung { get; set; }
        /// <summary>
        /// S, in mm² (PetiteAire).
        /// </summary>
        public Data AireSection { get; set; }
        public Data LongueurLibre { get; set; }
        public Data LongueurScellee { get; set; }
        /// <summary>
        /// Set to PARFADM by the constructor; only GetEffortAdmissible reads it.
        /// </summary>
        public EnumModeFadm3d ModeFadm { get; set; }
        public Data EffortUltimeTraction { get; set; }
        public Data ContrainteUltimeTraction { get; set; }
        /// <summary>
        /// Copied by CopyFrom along with the other entries; no calculation in this class reads it.
        /// </summary>
        public bool CalculerFadm { get; set; }

        /// <summary>
        /// Each entry starts as a named, empty Data of its unit type, so every derived value is
        /// void until the entries it needs are filled in.
        /// </summary>
        public AssistantTirant3d()
        {
            ModuleYoung = new Data("E", EnumDataType.Rigidite, false);
            AireSection = new Data("S", EnumDataType.PetiteAire, false);
            LongueurLibre = new Data("Ll", EnumDataType.DistanceCote, false);
            LongueurScellee = new Data("Ls", EnumDataType.DistanceCote, false);
            ModeFadm = EnumModeFadm3d.PARFADM;
            EffortUltimeTraction = new Data("Fadm", EnumDataType.Effort, false);
            ContrainteUltimeTraction = new Data("σadm", EnumDataType.LimiteElastique, false);
        }

        /// <summary>
        /// Keeps this wizard's own Data objects and copies the source's values into them, error
        /// messages included, so the references held by callers stay valid.
        /// </summary>
        public void CopyFrom(AssistantTirant3d source)
        {
            ModuleYoung.CopyFrom(source.ModuleYoung);
            AireSection.CopyFrom(source.AireSection);
            LongueurLibre.CopyFrom(source.LongueurLibre);
            LongueurScellee.CopyFrom(source.LongueurScellee);
            ModeFadm = source.ModeFadm;
            EffortUltimeTraction.CopyFrom(source.EffortUltimeTraction);
            ContrainteUltimeTraction.CopyFrom(source.ContrainteUltimeTraction);
            CalculerFadm = source.CalculerFadm;
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            // The force and the stress are both checked whatever ModeFadm says, so an unused entry
            // with a bad format still raises an error.
            foreach (Data data in new[] { ModuleYoung, AireSection, LongueurLibre, LongueurScellee, EffortUltimeTraction, ContrainteUltimeTraction })
            {
                Data checkedData = Tools.CheckDataFormat(data, ErrorMessages);
                // A void result leaves the entry as it was typed.
                if (!Data.IsNullOrVoid(checkedData))
                    data.CopyFrom(checkedData);
            }
            // Lu is void whenever Ll is void, so only an entered Ll can raise this error. For
            // example, Ll = 0 and Ls = 0 give Lu = 0, and the error is attached to Ll.
            if (!Data.IsNullOrVoid(GetLongueurUtile()) && GetLongueurUtile().Value == 0)
                AddError(LongueurLibre, "AssistantCalculRaideurForm.LuEgalZero");
            return !HasError;
        }

        public Data GetLongueurScellee()
        {
            return LongueurScelleeUtile(LongueurScellee);
        }

        public Data GetLongueurUtile()
        {
            return LongueurUtile(LongueurLibre, LongueurScellee);
        }

        /// <summary>
        /// K = E·S / Lu for one anchor.
        /// </summary>
        public Data GetRaideur()
        {
            // Stays void unless both ES and Lu exist and Lu is non-zero, so a missing entry never
            // causes a division by zero.
            Data result = new Data("K", EnumDataType.Raideur, false);
            Data es = RigiditeAxiale(ModuleYoung, AireSection);
            Data lu = GetLongueurUtile();
            // Example: E = 200000000 and S = 1000 mm² give ES = 200000. Ll = 10 and Ls = 6 give Lu
            // = 13, so K ≈ 15385.
            if (!Data.IsNullOrVoid(es) && !Data.IsNullOrVoid(lu) && lu.Value != 0)
                result.Value = es.Value / lu.Value;
            return result;
        }

        public Data GetEffortAdmissible()
        {
            return EffortAdmissible(ModeFadm == EnumModeFadm3d.PARFADM, EffortUltimeTraction, ContrainteUltimeTraction, AireSection);
        }

        #region Rules shared by the tie and strut wizards

        /// <summary>
        /// Half of the sealed length stretches with the free length.
        /// </summary>
        internal static Data LongueurScelleeUtile(Data longueurScellee)
        {
            // Example: Ls = 6 gives 3; a void Ls gives a void result.
            Data result = new Data("Ls", EnumDataType.DistanceCote, false);
            if (!Data.IsNullOrVoid(longueurScellee))
                result.Value = longueurScellee.Value / 2d;
            return result;
        }

        /// <summary>
        /// Lu = Ll + Ls/2; a void sealed length counts as 0.
        /// </summary>
        internal static Data LongueurUtile(Data longueurLibre, Data longueurScellee)
        {
            Data result = new Data("Lu", EnumDataType.DistanceCote, false);
            // A void Ll gives a void Lu even when Ls is given. Ll = 10 with a void Ls gives 10; Ll
            // = 10 with Ls = 6 gives 13.
            if (!Data.IsNullOrVoid(longueurLibre))
            {
                Data ls = LongueurScelleeUtile(longueurScellee);
                result.Value = longueurLibre.Value + (Data.IsNullOrVoid(ls) ? 0 : ls.Value);
            }
            return result;
        }

        /// <summary>
        /// E·S, S given in mm².
        /// </summary>
        internal static Data RigiditeAxiale(Data moduleYoung, Data aireSection)
        {
            Data result = new Data("ES", EnumDataType.Effort, false);
            if (!Data.IsNullOrVoid(moduleYoung) && !Data.IsNullOrVoid(aireSection))
                result.Value = moduleYoung.Value * (aireSection.Value / 1000000d);
            return result;
        }

        /// <summary>
        /// The given force, or the given stress times S (mm² turned into m²).
        /// </summary>
        internal static Data EffortAdmissible(bool parEffort, Data effort, Data contrainte, Data aireSection)
        {
            Data result = new Data("Fadm", EnumDataType.Effort, false);
            // By force, the stress and S are ignored. By stress, both σ and S are needed: σ =
            // 500000 with S = 1000 mm² gives 500.
            if (parEffort)
            {
                if (!Data.IsNullOrVoid(effort))
                    result.Value = effort.Value;
            }
            else if (!Data.IsNullOrVoid(contrainte) && !Data.IsNullOrVoid(aireSection))
            {
                result.Value = contrainte.Value * (aireSection.Value / 1000000d);
            }
            return result;
        }

        #endregion
    }
}
