namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Groups the partial factors that weight soil resistances together with the chosen weighting
    /// method.
    /// </summary>
    public class CoefPartPonderationResistances
    {
        #region public attributes

        public KRea.CommonLibrary.SingletonClasses.ProgramCoefficientsPartiels.EnumMethodePonderationResistances MethodePonderationResistance;

        #endregion

        #region Member of CalculOption

        public CommonLibrary.Classes.Data PonderationCohesion { get; set; }

        public CommonLibrary.Classes.Data PonderationAngleFrottement { get; set; }

        public CommonLibrary.Classes.Data PonderationButee { get; set; }

        public CommonLibrary.Classes.Data PonderationResistanceAncrages { get; set; }



        #endregion

        #region constructors


        #region Methodes privees
        /// <summary>
        /// Resets the method to Kerisel and replaces every Data object, so earlier values are lost.
        /// </summary>
        private void InitProperties()
        {
            MethodePonderationResistance = CommonLibrary.SingletonClasses.ProgramCoefficientsPartiels.EnumMethodePonderationResistances.Kerisel;
            PonderationCohesion = new KRea.CommonLibrary.Classes.Data("γc", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            PonderationAngleFrottement = new KRea.CommonLibrary.Classes.Data("γφ", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            PonderationButee = new KRea.CommonLibrary.Classes.Data("γpp", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
            PonderationResistanceAncrages = new KRea.CommonLibrary.Classes.Data("γanc", KRea.CommonLibrary.Classes.EnumDataType.SansUnite2Decimales, false);
        }
        #endregion

        public CoefPartPonderationResistances()
        {
            InitProperties();
        }


        #endregion

        #region methodes publicques

        /// <summary>
        /// Reinitialises first, so this instance keeps its own Data objects and receives only the
        /// method and the values.
        /// </summary>
        public void CopyFrom(CoefPartPonderationResistances coefPartResistance)
        {
            InitProperties();
            this.MethodePonderationResistance = coefPartResistance.MethodePonderationResistance;
            this.PonderationCohesion.Value = coefPartResistance.PonderationCohesion.Value;
            this.PonderationAngleFrottement.Value = coefPartResistance.PonderationAngleFrottement.Value;
            this.PonderationButee.Value = coefPartResistance.PonderationButee.Value;
            this.PonderationResistanceAncrages.Value = coefPartResistance.PonderationResistanceAncrages.Value;
        }

        /// <summary>
        /// Two sets are equal only when the method and all four values match.
        /// </summary>
        public bool EstEgalA(CoefPartPonderationResistances coeffs)
        {
            bool ret = true;
            ret = ret && this.MethodePonderationResistance == coeffs.MethodePonderationResistance;
            ret = ret && this.PonderationCohesion.Value == coeffs.PonderationCohesion.Value;
            ret = ret && this.PonderationAngleFrottement.Value == coeffs.PonderationAngleFrottement.Value;
            ret = ret && this.PonderationButee.Value == coeffs.PonderationButee.Value;
            ret = ret && this.PonderationResistanceAncrages.Value == coeffs.PonderationResistanceAncrages.Value;
            return ret;
        }

        #endregion
    }
}
