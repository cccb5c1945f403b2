using System.Xml.Serialization;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Assistants
{
    /// <summary>
    /// Tie-back wizard (2D, per metre of wall): E, S, the free and sealed lengths and the spacing
    /// eh give the stiffness K = E·S / (Lu·eh) with Lu = Ll + Ls/2, the prestress P/eh and, when
    /// asked, the admissible force Fadm/eh from a given force or from a stress times S.
    /// </summary>
    public class AssistantTirantv2 : Assistant
    {
        /// <summary>
        /// How the admissible force is given: as a force, or as a stress applied to the section.
        /// </summary>
        public enum EnumModeFadm
        {
            EffortUltime,
            ContrainteUltime,
            Fadm = EffortUltime,
            SigAdm = ContrainteUltime
        }

        public Data EntreAxe { get; set; }
        public Data ModuleYoung { get; set; }
        /// <summary>
        /// S, in mm² (PetiteAire).
        /// </summary>
        public Data AireSection { get; set; }
        public Data Precontrainte { get; set; }
        public Data LongueurLibre { get; set; }
        public Data LongueurScellee { get; set; }
        public EnumModeFadm ModeFadm { get; set; }
        public Data EffortUltimeTraction { get; set; }
        public Data ContrainteUltimeTraction { get; set; }
        public bool CalculerFadm { get; set; }

        public AssistantTirantv2()
        {
            EntreAxe = new Data("eh", EnumDataType.DistanceCote, false);
            ModuleYoung = new Data("E", EnumDataType.Rigidite, false);
            AireSection = new Data("S", EnumDataType.PetiteAire, false);
            Precontrainte = new Data("P", EnumDataType.Effort, false);
            LongueurLibre = new Data("Ll", EnumDataType.DistanceCote, false);
            LongueurScellee = new Data("Ls", EnumDataType.DistanceCote, false);
            ModeFadm = EnumModeFadm.EffortUltime;
            EffortUltimeTraction = new Data("Fadm", EnumDataType.Effort, false);
            ContrainteUltimeTraction = new Data("σadm", EnumDataType.LimiteElastique, false);
        }

        public void CopyFrom(AssistantTirantv2 source)
        {
            EntreAxe.CopyFrom(source.EntreAxe);
            ModuleYoung.CopyFrom(source.ModuleYoung);
            AireSection.CopyFrom(source.AireSection);
            Precontrainte.CopyFrom(source.Precontrainte);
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
            foreach (Data data in new[] { EntreAxe, ModuleYoung, AireSection, Precontrainte, LongueurLibre, LongueurScellee, EffortUltimeTraction, ContrainteUltimeTraction })
            {
                Data checkedData = Tools.CheckDataFormat(data, ErrorMessages);
                if (!Data.IsNullOrVoid(checkedData))
                    data.CopyFrom(checkedData);
            }
            if (!Data.IsNullOrVoid(EntreAxe) && EntreAxe.Value == 0)
                AddError(EntreAxe, "AssistantCalculRaideurForm.EhEgalZero");
            if (!Data.IsNullOrVoid(GetLongueurUtile()) && GetLongueurUtile().Value == 0)
                AddError(LongueurLibre, "AssistantCalculRaideurForm.LuEgalZero");
            return !HasError;
        }

        /// <summary>
        /// The part of the sealed length that stretches with the free length: Ls/2.
        /// </summary>
        public Data GetLongueurScellee()
        {
            return AssistantTirant3d.LongueurScelleeUtile(LongueurScellee);
        }

        /// <summary>
        /// Lu = Ll + Ls/2.
        /// </summary>
        public Data GetLongueurUtile()
        {
            return AssistantTirant3d.LongueurUtile(LongueurLibre, LongueurScellee);
        }

        /// <summary>
        /// K = E·S / (Lu·eh), S turned from mm² into m².
        /// </summary>
        public Data GetRaideur()
        {
            Data result = new Data("K", EnumDataType.Raideur, false);
            Data es = AssistantTirant3d.RigiditeAxiale(ModuleYoung, AireSection);
            Data lu = GetLongueurUtile();
            if (!Data.IsNullOrVoid(es) && !Data.IsNullOrVoid(lu) && !Data.IsNullOrVoid(EntreAxe) && lu.Value != 0 && EntreAxe.Value != 0)
                result.Value = es.Value / (lu.Value * EntreAxe.Value);
            return result;
        }

        /// <summary>
        /// P / eh.
        /// </summary>
        public Data GetPrecontrainte()
        {
            Data result = new Data("P", EnumDataType.Effort, false);
            if (!Data.IsNullOrVoid(Precontrainte) && !Data.IsNullOrVoid(EntreAxe) && EntreAxe.Value != 0)
                result.Value = Precontrainte.Value / EntreAxe.Value;
            return result;
        }

        /// <summary>
        /// Fadm / eh, Fadm being the given force or the given stress times S.
        /// </summary>
        public Data GetEffortAdmissible()
        {
            Data result = new Data("Fadm", EnumDataType.Effort, false);
            Data fadm = AssistantTirant3d.EffortAdmissible(ModeFadm == EnumModeFadm.EffortUltime, EffortUltimeTraction, ContrainteUltimeTraction, AireSection);
            if (!Data.IsNullOrVoid(fadm) && !Data.IsNullOrVoid(EntreAxe) && EntreAxe.Value != 0)
                result.Value = fadm.Value / EntreAxe.Value;
            return result;
        }
    }
}
