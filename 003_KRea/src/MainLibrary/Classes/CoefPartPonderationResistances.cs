/*
 * Holds the partial factors that weight resistances, together with the weighting method: cohesion,
 * friction angle, passive earth pressure and anchor resistance. A new factor has to be added to
 * InitProperties, CopyFrom and EstEgalA together, since each lists the fields by hand.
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
    public class CoefPartPonderationResistances
    {
        #region public attributes

        /// <summary>
        /// This is a public field rather than a property; InitProperties resets it to Kerisel.
        /// </summary>
        public ProgramCoefficientsPartiels.EnumMethodePonderationResistances MethodePonderationResistance;

        #endregion

        #region Member of CalculOption

        public Data PonderationCohesion { get; set; }

        public Data PonderationAngleFrottement { get; set; }

        public Data PonderationButee { get; set; }

        public Data PonderationResistanceAncrages { get; set; }



        #endregion

        #region constructors


        #region Methodes privees
        /// <summary>
        /// Creates new Data objects labelled with their symbols, in unitless two-decimal format.
        /// Both the constructor and CopyFrom call it.
        /// </summary>
        private void InitProperties()
        {
            MethodePonderationResistance = ProgramCoefficientsPartiels.EnumMethodePonderationResistances.Kerisel;
            PonderationCohesion = new Data("γc", EnumDataType.SansUnite2Decimales, false);
            PonderationAngleFrottement = new Data("γφ", EnumDataType.SansUnite2Decimales, false);
            PonderationButee = new Data("γpp", EnumDataType.SansUnite2Decimales, false);
            PonderationResistanceAncrages = new Data("γanc", EnumDataType.SansUnite2Decimales, false);
        }
        #endregion

        public CoefPartPonderationResistances()
        {
            InitProperties();
        }


        #endregion

        #region methodes publicques

        public void CopyFrom(CoefPartPonderationResistances coefPartResistance)
        {
            // The Data objects are rebuilt first so this instance never shares them with the
            // source; only each Value is then copied, and any other state of the source's Data is
            // not carried over.
            InitProperties();
            this.MethodePonderationResistance = coefPartResistance.MethodePonderationResistance;
            this.PonderationCohesion.Value = coefPartResistance.PonderationCohesion.Value;
            this.PonderationAngleFrottement.Value = coefPartResistance.PonderationAngleFrottement.Value;
            this.PonderationButee.Value = coefPartResistance.PonderationButee.Value;
            this.PonderationResistanceAncrages.Value = coefPartResistance.PonderationResistanceAncrages.Value;
        }

        /// <summary>
        /// Compares the method and the four values with ==, and &amp;&amp; skips the remaining
        /// tests after the first difference. A null argument throws when its first field is read.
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
