using System;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Assistants
{
    /// <summary>
    /// Strut wizard. In 2D it gives the stiffness per metre of wall K = cos²α / (Lu/(E·S) + sin²α/Ksem) / eh,
    /// where a raking strut (OptionBracon) at α from the horizontal bears on a footing of vertical
    /// stiffness Ksem (typed, or worked out from the footing by Ménard's rule when AssistantKSem is
    /// set); a plain strut has α = 0. In 3D it gives the axial rigidity E·S of one strut. It also
    /// gives the prestress and, when asked, the admissible forces in tension and compression.
    /// </summary>
    public class AssistantButonv2 : Assistant
    {
        /// <summary>
        /// Reference width of Ménard's settlement rule, 0.60 m.
        /// </summary>
        public const double B0 = 0.6;

        public Data EntreAxe { get; set; }
        public Data ModuleYoung { get; set; }
        /// <summary>
        /// S, in mm² (PetiteAire).
        /// </summary>
        public Data AireSection { get; set; }
        public Data Precontrainte { get; set; }
        public Data LongueurUtile { get; set; }

        public AssistantTirantv2.EnumModeFadm ModeFadm { get; set; }
        public Data EffortUltimeTraction { get; set; }
        public Data ContrainteUltimeTraction { get; set; }
        public Data EffortUltimeCompression { get; set; }
        public Data ContrainteUltimeCompression { get; set; }
        public bool CalculerFadm { get; set; }
        public bool EnTraction { get; set; }
        public bool EnCompression { get; set; }
        public bool Is3D { get; set; }

        /// <summary>
        /// Raking strut bearing on a footing.
        /// </summary>
        public bool OptionBracon { get; set; }
        /// <summary>
        /// Ksem worked out from the footing (B, L, EM, α, λc, λd) instead of typed.
        /// </summary>
        public bool AssistantKSem { get; set; }
        public Data DimB { get; set; }
        public Data DimL { get; set; }
        public Data EM { get; set; }
        public Data AlphaRheo { get; set; }
        public Data LambdaC { get; set; }
        public Data LambdaD { get; set; }
        /// <summary>
        /// Ksem, vertical stiffness of the footing.
        /// </summary>
        public Data RaideurVerticaleSemelle { get; set; }
        /// <summary>
        /// α, angle of the raking strut from the horizontal.
        /// </summary>
        public Data Angle { get; set; }

        public AssistantButonv2()
        {
            EntreAxe = new Data("eh", EnumDataType.DistanceCote, false);
            ModuleYoung = new Data("E", EnumDataType.Rigidite, false);
            AireSection = new Data("S", EnumDataType.PetiteAire, false);
            Precontrainte = new Data("P", EnumDataType.Effort, false);
            LongueurUtile = new Data("Lu", EnumDataType.DistanceCote, false);
            ModeFadm = AssistantTirantv2.EnumModeFadm.EffortUltime;
            EffortUltimeTraction = new Data("Fadm", EnumDataType.Effort, false);
            ContrainteUltimeTraction = new Data("σadm", EnumDataType.LimiteElastique, false);
            EffortUltimeCompression = new Data("Fadm", EnumDataType.Effort, false);
            ContrainteUltimeCompression = new Data("σadm", EnumDataType.LimiteElastique, false);
            EnCompression = true;
            DimB = new Data("B", EnumDataType.DistanceCote, false);
            DimL = new Data("L", EnumDataType.DistanceCote, false);
            EM = new Data("EM", EnumDataType.Pression, false);
            AlphaRheo = new Data("α", EnumDataType.SansUnite, false);
            LambdaC = new Data("λc", EnumDataType.SansUnite, false);
            LambdaD = new Data("λd", EnumDataType.SansUnite, false);
            RaideurVerticaleSemelle = new Data("Ksem", EnumDataType.Raideur, false);
            Angle = new Data("α", EnumDataType.Angle, false);
        }

        private Data[] Inputs
        {
            get
            {
                return new[] { EntreAxe, ModuleYoung, AireSection, Precontrainte, LongueurUtile, EffortUltimeTraction, ContrainteUltimeTraction,
                    EffortUltimeCompression, ContrainteUltimeCompression, DimB, DimL, EM, AlphaRheo, LambdaC, LambdaD, RaideurVerticaleSemelle, Angle };
            }
        }

        public void CopyFrom(AssistantButonv2 source)
        {
            Data[] inputs = Inputs, sourceInputs = source.Inputs;
            for (int i = 0; i < inputs.Length; i++)
                inputs[i].CopyFrom(sourceInputs[i]);
            ModeFadm = source.ModeFadm;
            CalculerFadm = source.CalculerFadm;
            EnTraction = source.EnTraction;
            EnCompression = source.EnCompression;
            Is3D = source.Is3D;
            OptionBracon = source.OptionBracon;
            AssistantKSem = source.AssistantKSem;
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        /// <summary>
        /// Normalises the inputs and, when Ksem is worked out, writes it into RaideurVerticaleSemelle.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            foreach (Data data in Inputs)
            {
                Data checkedData = Tools.CheckDataFormat(data, ErrorMessages);
                if (!Data.IsNullOrVoid(checkedData))
                    data.CopyFrom(checkedData);
            }
            if (!Is3D)
            {
                if (!Data.IsNullOrVoid(LongueurUtile) && LongueurUtile.Value == 0)
                    AddError(LongueurUtile, "AssistantCalculRaideurForm.LuEgalZero");
                if (!Data.IsNullOrVoid(EntreAxe) && EntreAxe.Value == 0)
                    AddError(EntreAxe, "AssistantCalculRaideurForm.EhEgalZero");
            }
            if (OptionBracon && AssistantKSem)
                RaideurVerticaleSemelle.CopyFrom(GetRaideurSemelle());
            return !HasError;
        }

        /// <summary>
        /// Ménard: Ksem = 9·EM·B·L / (2·B0·(λd·B/B0)^α + α·λc·B).
        /// </summary>
        public Data GetRaideurSemelle()
        {
            Data result = new Data("Ksem", EnumDataType.Raideur, false);
            if (Data.IsNullOrVoid(DimB) || Data.IsNullOrVoid(DimL) || Data.IsNullOrVoid(EM) || Data.IsNullOrVoid(AlphaRheo) || Data.IsNullOrVoid(LambdaC) || Data.IsNullOrVoid(LambdaD))
                return result;
            double b = DimB.Value, alpha = AlphaRheo.Value;
            double diviseur = 2 * B0 * Math.Pow(LambdaD.Value * b / B0, alpha) + alpha * LambdaC.Value * b;
            if (diviseur > 0)
                result.Value = 9 * EM.Value * b * DimL.Value / diviseur;
            return result;
        }

        /// <summary>
        /// 3D: E·S. 2D: K = cos²α / (Lu/(E·S) + sin²α/Ksem) / eh, α = 0 without raking strut.
        /// </summary>
        public Data GetRaideur()
        {
            Data es = AssistantTirant3d.RigiditeAxiale(ModuleYoung, AireSection);
            if (Is3D)
                return es;

            Data result = new Data("K", EnumDataType.Raideur, false);
            if (Data.IsNullOrVoid(es) || es.Value == 0 || Data.IsNullOrVoid(LongueurUtile) || Data.IsNullOrVoid(EntreAxe) || EntreAxe.Value == 0)
                return result;
            double souplesse = LongueurUtile.Value / es.Value;
            double cos = 1;
            if (OptionBracon && !Data.IsNullOrVoid(Angle))
            {
                double alpha = Tools.DegreesToRadians(Angle.Value);
                cos = Math.Cos(alpha);
                double sin = Math.Sin(alpha);
                if (sin != 0)
                {
                    // A footing that does not move (no Ksem) adds nothing to the flexibility.
                    if (!Data.IsNullOrVoid(RaideurVerticaleSemelle) && RaideurVerticaleSemelle.Value != 0)
                        souplesse += sin * sin / RaideurVerticaleSemelle.Value;
                }
            }
            if (souplesse > 0)
                result.Value = cos * cos / souplesse / EntreAxe.Value;
            return result;
        }

        /// <summary>
        /// 3D: P. 2D: P/eh.
        /// </summary>
        public Data GetPrecontrainte()
        {
            Data result = new Data("P", EnumDataType.Effort, false);
            if (Data.IsNullOrVoid(Precontrainte))
                return result;
            if (Is3D)
                result.Value = Precontrainte.Value;
            else if (!Data.IsNullOrVoid(EntreAxe) && EntreAxe.Value != 0)
                result.Value = Precontrainte.Value / EntreAxe.Value;
            return result;
        }

        public Data GetEffortAdmissibleTraction()
        {
            return GetEffortAdmissible(EffortUltimeTraction, ContrainteUltimeTraction);
        }

        public Data GetEffortAdmissibleCompressionn()
        {
            return GetEffortAdmissible(EffortUltimeCompression, ContrainteUltimeCompression);
        }

        /// <summary>
        /// 3D: the force of one strut. 2D: its horizontal part (×cos α for a raking strut) per metre (/eh).
        /// </summary>
        private Data GetEffortAdmissible(Data effort, Data contrainte)
        {
            Data fadm = AssistantTirant3d.EffortAdmissible(ModeFadm == AssistantTirantv2.EnumModeFadm.EffortUltime, effort, contrainte, AireSection);
            if (Is3D || Data.IsNullOrVoid(fadm))
                return fadm;
            Data result = new Data("Fadm", EnumDataType.Effort, false);
            if (!Data.IsNullOrVoid(EntreAxe) && EntreAxe.Value != 0)
            {
                double cos = OptionBracon && !Data.IsNullOrVoid(Angle) ? Math.Cos(Tools.DegreesToRadians(Angle.Value)) : 1;
                result.Value = fadm.Value * cos / EntreAxe.Value;
            }
            return result;
        }
    }
}
