namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Holds the sixteen partial safety factors of this coefficient set, each kept as a unitless
    /// value shown with two decimals.
    /// </summary>
    public class CoefficientsV4
    {
        public CommonLibrary.Classes.Data PressionActiveSol { get; set; }
        public CommonLibrary.Classes.Data PressionEau { get; set; }
        public CommonLibrary.Classes.Data PoidsPropreEcran { get; set; }
        public CommonLibrary.Classes.Data ChargePermanenteFavSol { get; set; }
        public CommonLibrary.Classes.Data ChargePermanenteDefSol { get; set; }
        public CommonLibrary.Classes.Data ChargeVariableDefSol { get; set; }
        public CommonLibrary.Classes.Data ChargePermanenteFavEcran { get; set; }
        public CommonLibrary.Classes.Data ChargePermanenteDefEcran { get; set; }
        public CommonLibrary.Classes.Data ChargeVariableDefEcran { get; set; }
        public CommonLibrary.Classes.Data EffortsSollicitationsButee { get; set; }
        public CommonLibrary.Classes.Data Cohesion { get; set; }
        public CommonLibrary.Classes.Data AngleFrottement { get; set; }
        public CommonLibrary.Classes.Data PressionPassiveSolPhaseDurable { get; set; }
        public CommonLibrary.Classes.Data PressionPassiveSolPhaseProvisoire { get; set; }
        public CommonLibrary.Classes.Data ResistanceAppuis { get; set; }
        public CommonLibrary.Classes.Data EffortAncrageDestabilisant { get; set; }

        /// <summary>
        /// Builds fresh Data objects for every factor, so any Value held before the call is lost.
        /// </summary>
        private void InitProperties()
        {
            PressionActiveSol = new CommonLibrary.Classes.Data("YF,pa", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            PressionEau = new CommonLibrary.Classes.Data("YF,pw", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            PoidsPropreEcran = new CommonLibrary.Classes.Data("YF,W", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            ChargePermanenteFavSol = new CommonLibrary.Classes.Data("YF,Gfav", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            ChargePermanenteDefSol = new CommonLibrary.Classes.Data("YF,Gdunf", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            ChargeVariableDefSol = new CommonLibrary.Classes.Data("YF,Qunf", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            // Shares the label "YF,Gfav" with ChargePermanenteFavSol; only the property tells the
            // soil and wall factors apart.
            ChargePermanenteFavEcran = new CommonLibrary.Classes.Data("YF,Gfav", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            ChargePermanenteDefEcran = new CommonLibrary.Classes.Data("YF,Gunf", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            // Shares the label "YF,Qunf" with ChargeVariableDefSol.
            ChargeVariableDefEcran = new CommonLibrary.Classes.Data("YF,Qunf", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            EffortsSollicitationsButee = new CommonLibrary.Classes.Data("YE", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            Cohesion = new CommonLibrary.Classes.Data("YM,c", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            AngleFrottement = new CommonLibrary.Classes.Data("YM,phi", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            PressionPassiveSolPhaseDurable = new CommonLibrary.Classes.Data("YR,pb", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            // Shares the label "YR,pb" with the durable-phase factor, so the two passive factors
            // cannot be told apart by label.
            PressionPassiveSolPhaseProvisoire = new CommonLibrary.Classes.Data("YR,pb", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            ResistanceAppuis = new CommonLibrary.Classes.Data("YR,anc", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            EffortAncrageDestabilisant = new CommonLibrary.Classes.Data("YR,krz", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
        }

        public CoefficientsV4()
        {
            InitProperties();
        }

        /// <summary>
        /// Recreates every Data object before copying, so this instance never shares a Data
        /// reference with coefV4 and only the values are carried over.
        /// </summary>
        public void CopyFrom(CoefficientsV4 coefV4)
        {
            InitProperties();

            this.PressionActiveSol.Value = coefV4.PressionActiveSol.Value;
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
        /// Compares only the Value of each factor, not labels or types, and stops checking at the
        /// first mismatch.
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
