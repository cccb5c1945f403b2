using System;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Assistants
{
    /// <summary>
    /// Reduced-pressure wizard for a wall of discontinuous elements set every e: the active
    /// pressure acts on the width La and the passive resistance on the width Lb, which gives the
    /// coefficients of the reduced-pressure action R = La/e (reducing the active pressure) and
    /// C = Lb/La (multiplying the passive resistance), so that R·C = Lb/e ≤ 1.
    /// La and Lb are typed (classic method) or worked out from the element: La is its width b
    /// (L1 for a rectangular element, D for a round one) and Lb = min(k·b, e), with k = 3 where
    /// the soil's friction is mobilised and k = 2 where it is only mobilisable.
    /// </summary>
    public class AssistantRC : Assistant
    {
        public enum EnumModeRC
        {
            methodeClassique,
            methodeNorme
        }

        public enum EnumTypeGeometrie
        {
            normeNFP94270,
            circulaire
        }

        public enum EnumTypeSol
        {
            frottementMobilise,
            frottementMobilisable
        }

        public EnumModeRC ModeSaisie { get; set; }
        public EnumTypeGeometrie TypeGeometrie { get; set; }
        public EnumTypeSol TypeSol { get; set; }

        /// <summary>
        /// Spacing of the elements.
        /// </summary>
        public Data e { get; set; }
        public Data La { get; set; }
        public Data Lb { get; set; }
        public Data L1 { get; set; }
        public Data L2 { get; set; }
        public Data D { get; set; }

        public AssistantRC()
        {
            ModeSaisie = EnumModeRC.methodeClassique;
            TypeGeometrie = EnumTypeGeometrie.normeNFP94270;
            TypeSol = EnumTypeSol.frottementMobilise;
            e = new Data("e", EnumDataType.DistanceCote, false);
            La = new Data("La", EnumDataType.DistanceCote, false);
            Lb = new Data("Lb", EnumDataType.DistanceCote, false);
            L1 = new Data("L1", EnumDataType.DistanceCote, false);
            L2 = new Data("L2", EnumDataType.DistanceCote, false);
            D = new Data("D", EnumDataType.DistanceCote, false);
        }

        public void CopyFrom(AssistantRC source)
        {
            ModeSaisie = source.ModeSaisie;
            TypeGeometrie = source.TypeGeometrie;
            TypeSol = source.TypeSol;
            e.CopyFrom(source.e);
            La.CopyFrom(source.La);
            Lb.CopyFrom(source.Lb);
            L1.CopyFrom(source.L1);
            L2.CopyFrom(source.L2);
            D.CopyFrom(source.D);
            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        /// <summary>
        /// Normalises the inputs; outside the classic method La and Lb are worked out again.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            foreach (Data data in new[] { e, La, Lb, L1, L2, D })
            {
                Data checkedData = Tools.CheckDataFormat(data, ErrorMessages);
                if (!Data.IsNullOrVoid(checkedData))
                    data.CopyFrom(checkedData);
            }

            if (ModeSaisie != EnumModeRC.methodeClassique)
            {
                Data largeur = TypeGeometrie == EnumTypeGeometrie.normeNFP94270 ? L1 : D;
                if (!Data.IsNullOrVoid(largeur) && !Data.IsNullOrVoid(e))
                {
                    double facteur = TypeSol == EnumTypeSol.frottementMobilise ? 3d : 2d;
                    La.Value = Math.Min(largeur.Value, e.Value);
                    Lb.Value = Math.Min(facteur * largeur.Value, e.Value);
                }
            }

            if (!Data.IsNullOrVoid(e) && e.Value <= 0)
                AddError(e, "AssistantRCForm.EInfZero");
            if (!Data.IsNullOrVoid(La) && La.Value <= 0)
                AddError(La, "AssistantRCForm.LaInfZero");
            if (!Data.IsNullOrVoid(La) && !Data.IsNullOrVoid(Lb) && !Data.IsNullOrVoid(e) && (La.Value > e.Value || Lb.Value > e.Value))
                AddError(e, "AssistantRCForm.LSupE");
            return !HasError;
        }

        /// <summary>
        /// R = La / e.
        /// </summary>
        public Data GetR()
        {
            Data result = new Data("R", EnumDataType.SansUnite, false);
            if (!Data.IsNullOrVoid(La) && !Data.IsNullOrVoid(e) && e.Value != 0)
                result.Value = La.Value / e.Value;
            return result;
        }

        /// <summary>
        /// C = Lb / La.
        /// </summary>
        public Data GetC()
        {
            Data result = new Data("C", EnumDataType.SansUnite, false);
            if (!Data.IsNullOrVoid(La) && !Data.IsNullOrVoid(Lb) && La.Value != 0)
                result.Value = Lb.Value / La.Value;
            return result;
        }
    }
}
