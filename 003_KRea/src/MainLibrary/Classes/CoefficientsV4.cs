/*
 * Holds a set of eighteen partial factors on actions, materials and resistances, each a unitless
 * two-decimal Data labelled with its symbol. InitProperties builds them and CopyFrom rebuilds them
 * before copying values. ValeursUnitaires and IsEmpty both run over the list from GetCoefficients,
 * while EstEgalA compares field by field. The methods do not cover the same factors:
 * GetCoefficients lists all eighteen, EstEgalA compares sixteen, and CopyFrom treats Gamma_Cu and
 * Gamma_Phiu apart, so adding a factor means going through each method.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;
namespace KReaBusinessLibrary.DonneesInitiales.CoefPartiels
{
    public class CoefficientsV4
    {
        public Data PressionActiveSol { get; set; }
        public Data PressionEau { get; set; }
        public Data PoidsPropreEcran { get; set; }
        public Data ChargePermanenteFavSol { get; set; }
        public Data ChargePermanenteDefSol { get; set; }
        public Data ChargeVariableDefSol { get; set; }
        public Data ChargePermanenteFavEcran { get; set; }
        public Data ChargePermanenteDefEcran { get; set; }
        public Data ChargeVariableDefEcran { get; set; }
        public Data EffortsSollicitationsButee { get; set; }
        public Data Cohesion { get; set; }
        public Data AngleFrottement { get; set; }
        public Data PressionPassiveSolPhaseDurable { get; set; }
        public Data PressionPassiveSolPhaseProvisoire { get; set; }
        public Data ResistanceAppuis { get; set; }
        public Data EffortAncrageDestabilisant { get; set; }
        public Data Gamma_Cu { get; set; }
        public Data Gamma_Phiu { get; set; }

        /// <summary>
        /// Every call replaces all eighteen Data with new ones and discards their values; the
        /// constructor and CopyFrom both rely on this.
        /// </summary>
        private void InitProperties()
        {
            PressionActiveSol = new Data("YF,pa", EnumDataType.SansUnite2Decimales, false);
            PressionEau = new Data("YF,pw", EnumDataType.SansUnite2Decimales, false);
            PoidsPropreEcran = new Data("YF,W", EnumDataType.SansUnite2Decimales, false);
            ChargePermanenteFavSol = new Data("YF,Gfav", EnumDataType.SansUnite2Decimales, false);
            ChargePermanenteDefSol = new Data("YF,Gdunf", EnumDataType.SansUnite2Decimales, false);
            ChargeVariableDefSol = new Data("YF,Qunf", EnumDataType.SansUnite2Decimales, false);
            // Several factors share a label: the soil and screen factors YF,Gfav and YF,Qunf, and
            // the two passive-pressure factors YR,pb. The label alone therefore does not tell them
            // apart.
            ChargePermanenteFavEcran = new Data("YF,Gfav", EnumDataType.SansUnite2Decimales, false);
            ChargePermanenteDefEcran = new Data("YF,Gunf", EnumDataType.SansUnite2Decimales, false);
            ChargeVariableDefEcran = new Data("YF,Qunf", EnumDataType.SansUnite2Decimales, false);
            EffortsSollicitationsButee = new Data("YE", EnumDataType.SansUnite2Decimales, false);
            Cohesion = new Data("YM,c", EnumDataType.SansUnite2Decimales, false);
            AngleFrottement = new Data("YM,phi", EnumDataType.SansUnite2Decimales, false);
            PressionPassiveSolPhaseDurable = new Data("YR,pb", EnumDataType.SansUnite2Decimales, false);
            PressionPassiveSolPhaseProvisoire = new Data("YR,pb", EnumDataType.SansUnite2Decimales, false);
            ResistanceAppuis = new Data("YR,anc", EnumDataType.SansUnite2Decimales, false);
            EffortAncrageDestabilisant = new Data("YR,krz", EnumDataType.SansUnite2Decimales, false);
            Gamma_Cu = new Data("YM,cu", EnumDataType.SansUnite2Decimales, false);
            Gamma_Phiu = new Data("YM,phiu", EnumDataType.SansUnite2Decimales, false);
        }

        public CoefficientsV4()
        {
            InitProperties();
        }

        public void CopyFrom(CoefficientsV4 coefV4)
        {
            // Starting from new Data keeps this copy independent of the source's objects.
            InitProperties();

            this.PressionActiveSol.Value = coefV4.PressionActiveSol.Value;
            // Gamma_Cu and Gamma_Phiu are copied whole through Data.CopyFrom, and only when the
            // source has them; a source where they are null leaves the new empty ones from
            // InitProperties. The other sixteen factors take just their Value and expect the
            // source field to be non-null.
            if (coefV4.Gamma_Cu != null) this.Gamma_Cu.CopyFrom(coefV4.Gamma_Cu);
            if (coefV4.Gamma_Phiu != null) this.Gamma_Phiu.CopyFrom(coefV4.Gamma_Phiu);
            this.PressionEau.Value = coefV4.PressionEau.Value;
            this.PoidsPropreEcran.Value = coefV4.PoidsPropreEcran.Value;
            this.ChargePermanenteFavSol.Value = coefV4.ChargePermanenteFavSol.Value;
            this.ChargePermanenteDefSol.Value = coefV4.ChargePermanenteDefSol.Value;
            this.ChargeVariableDefSol.Value = coefV4.ChargeVariableDefSol.Value;
            this.ChargePermanenteFavEcran.Value = coefV4.ChargePermanenteFavEcran.Value;
            this.ChargePermanenteDefEcran.Value = coefV4.ChargePermanenteDefEcran.Value;
            this.ChargeVariableDefEcran.Value = coefV4.ChargeVariableDefEcran.Value;
            this.EffortsSollicitationsButee.Value = coefV4.EffortsSollicitationsButee.Value;
            this.Cohesion.Value = coefV4.Cohesion.Value;
            this.AngleFrottement.Value = coefV4.AngleFrottement.Value;
            this.PressionPassiveSolPhaseDurable.Value = coefV4.PressionPassiveSolPhaseDurable.Value;
            this.PressionPassiveSolPhaseProvisoire.Value = coefV4.PressionPassiveSolPhaseProvisoire.Value;
            this.ResistanceAppuis.Value = coefV4.ResistanceAppuis.Value;
            this.EffortAncrageDestabilisant.Value = coefV4.EffortAncrageDestabilisant.Value;
        }

        /// <summary>
        /// Every factor set to 1 (no weighting).
        /// </summary>
        public void ValeursUnitaires()
        {
            // Runs over all eighteen factors returned by GetCoefficients, Gamma_Cu and Gamma_Phiu
            // included.
            foreach (Data coefficient in GetCoefficients())
                coefficient.Value = 1.0;
        }

        /// <summary>
        /// No factor has a value (a set never filled, as older projects hold for the MEL set).
        /// </summary>
        public bool IsEmpty()
        {
            // Null entries count as empty, so a set whose factors are all null or void returns
            // true, while a single value anywhere makes it false.
            return GetCoefficients().All(c => c == null || c.IsVoid);
        }

        /// <summary>
        /// This array is the one list shared by ValeursUnitaires and IsEmpty, in declaration order.
        /// A factor left out of it is neither set to 1 nor checked for emptiness.
        /// </summary>
        private IEnumerable<Data> GetCoefficients()
        {
            return new[] { PressionActiveSol, PressionEau, PoidsPropreEcran, ChargePermanenteFavSol, ChargePermanenteDefSol, ChargeVariableDefSol,
                ChargePermanenteFavEcran, ChargePermanenteDefEcran, ChargeVariableDefEcran, EffortsSollicitationsButee, Cohesion, AngleFrottement,
                PressionPassiveSolPhaseDurable, PressionPassiveSolPhaseProvisoire, ResistanceAppuis, EffortAncrageDestabilisant, Gamma_Cu, Gamma_Phiu };
        }

        /// <summary>
        /// Compares with == the sixteen values other than Gamma_Cu and Gamma_Phiu, and &amp;&amp;
        /// skips the rest after the first mismatch. For example, two sets that differ only in
        /// PressionEau return false after two comparisons.
        /// </summary>
        public bool EstEgalA(CoefficientsV4 coefV4)
        {
            bool ret = true;
            ret = ret && this.PressionActiveSol.Value == coefV4.PressionActiveSol.Value;
            ret = ret && this.PressionEau.Value == coefV4.PressionEau.Value;
            ret = ret && this.PoidsPropreEcran.Value == coefV4.PoidsPropreEcran.Value;
            ret = ret && this.ChargePermanenteFavSol.Value == coefV4.ChargePermanenteFavSol.Value;
            ret = ret && this.ChargePermanenteDefSol.Value == coefV4.ChargePermanenteDefSol.Value;
            ret = ret && this.ChargeVariableDefSol.Value == coefV4.ChargeVariableDefSol.Value;
            ret = ret && this.ChargePermanenteFavEcran.Value == coefV4.ChargePermanenteFavEcran.Value;
            ret = ret && this.ChargePermanenteDefEcran.Value == coefV4.ChargePermanenteDefEcran.Value;
            ret = ret && this.ChargeVariableDefEcran.Value == coefV4.ChargeVariableDefEcran.Value;
            ret = ret && this.EffortsSollicitationsButee.Value == coefV4.EffortsSollicitationsButee.Value;
            ret = ret && this.Cohesion.Value == coefV4.Cohesion.Value;
            ret = ret && this.AngleFrottement.Value == coefV4.AngleFrottement.Value;
            ret = ret && this.PressionPassiveSolPhaseDurable.Value == coefV4.PressionPassiveSolPhaseDurable.Value;
            ret = ret && this.PressionPassiveSolPhaseProvisoire.Value == coefV4.PressionPassiveSolPhaseProvisoire.Value;
            ret = ret && this.ResistanceAppuis.Value == coefV4.ResistanceAppuis.Value;
            ret = ret && this.EffortAncrageDestabilisant.Value == coefV4.EffortAncrageDestabilisant.Value;
            return ret;
        }
    }
}
