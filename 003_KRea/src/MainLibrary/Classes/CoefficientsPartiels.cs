/*
 * Holds a project's partial safety coefficients. These are a resistance weighting method, a
 * general coefficient set, a set for the limit equilibrium (MEL) checks, and two names that record
 * which predefined set the values match. UpdateCoefficientsPartielsNameFromPredefined compares the
 * values against each predefined set of the program and takes the name of the first match. When
 * nothing matches it marks the object Personnalises and keeps the earlier predefined name aside.
 * The object is also an event source: sinks ask it to raise SaveTo and Updated, or to drop its
 * subscribers when it dies.
 */
using System;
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

    public class CoefficientsPartiels : IEventSource<CoefficientsPartiels>
    {
        #region Proprietes

        /// <summary>
        /// This class itself neither initialises, copies nor compares this property or the four
        /// other [Obsolete] sets below; the values it works with are in Coefficients and
        /// CoefficientsMEL.
        /// </summary>
        [Obsolete()]
        public CoefPartCasGeneral CoefPartCasGeneral { get; set; }

        [Obsolete()]
        public CoefPartEcranConsole CoefPartEcranConsole { get; set; }

        [Obsolete()]
        public CoefPartBilanVertical CoefPartBilanVertical { get; set; }

        [Obsolete()]
        public CoefPartMiverix CoefPartMiverix { get; set; }

        [Obsolete()]
        public CoefPartPonderationResistances CoefPartPonderationResistances { get; set; }

        /// <summary>
        /// Name of the predefined set these values match, or Personnalises once no match is found;
        /// the parameterless constructor leaves it at the enum's default value.
        /// </summary>
        public ProgramCoefficientsPartiels.EnumCoefficientsPartiels CoefficientsPartielsName { get; set; }

        /// <summary>
        /// While CoefficientsPartielsName reads Personnalises, this keeps the last predefined name
        /// the values came from; on a match it is set to the matched name too.
        /// </summary>
        public ProgramCoefficientsPartiels.EnumCoefficientsPartiels CoefficientsPartielsNamePersonnalized { get; set; }

        public ProgramCoefficientsPartiels.EnumMethodePonderationResistances MethodePonderationResistance { get; set; }

        public CoefficientsV4 Coefficients { get; set; }

        /// <summary>
        /// Coefficients of the limit equilibrium (MEL) checks of the console walls
        /// </summary>
        public CoefficientsV4 CoefficientsMEL { get; set; }

        #endregion

        #region Constructeurs
        
        /// <summary>
        /// Both coefficient sets are created here because CopyFrom and EstEgalA dereference them
        /// without a null check; Kerisel is the default weighting method.
        /// </summary>
        public CoefficientsPartiels()
        {
            MethodePonderationResistance = ProgramCoefficientsPartiels.EnumMethodePonderationResistances.Kerisel;
            Coefficients = new CoefficientsV4();
            CoefficientsMEL = new CoefficientsV4();
        }

        public CoefficientsPartiels(ProgramCoefficientsPartiels.EnumCoefficientsPartiels coefficientsPartielsName)
            : this()
        {
            CoefficientsPartielsName = coefficientsPartielsName;
        }
        #endregion

        /// <summary>
        /// Copies only the two coefficient sets, into the instances this object already holds;
        /// names and weighting method are not copied, and a null set on the source leaves the
        /// current one unchanged.
        /// </summary>
        public void CopyFrom(CoefficientsPartiels source)
        {
            if (source.Coefficients != null) Coefficients.CopyFrom(source.Coefficients);
            if (source.CoefficientsMEL != null) CoefficientsMEL.CopyFrom(source.CoefficientsMEL);
        }

        /// <summary>
        /// Compares the weighting method and the general set only, so objects differing only in
        /// CoefficientsMEL or in their names are equal; the &amp;&amp; skips the set comparison
        /// once the methods differ.
        /// </summary>
        public bool EstEgalA(CoefficientsPartiels coeffs)
        {
            bool estEgal = true;

            estEgal = estEgal && MethodePonderationResistance == coeffs.MethodePonderationResistance;
            estEgal = estEgal && Coefficients.EstEgalA(coeffs.Coefficients);
            return estEgal;
        }

        public void UpdateCoefficientsPartielsNameFromPredefined()
        {
            // Matches against the predefined sets of the running program.
            UpdateCoefficientsPartielsNameFromPredefined(Configuration.ProgramName);
        }

        /// <summary>
        /// As <see cref="UpdateCoefficientsPartielsNameFromPredefined()"/>, with the predefined
        /// sets of <paramref name="program"/> (KRea's, else PelviRen's).
        /// </summary>
        public void UpdateCoefficientsPartielsNameFromPredefined(Configuration.EnumProgram program)
        {
            // Each entry holds a KRea and a PelviRen variant of one predefined set; the first
            // variant equal to this object wins and the method returns at once.
            foreach (var couple in ProgramCoefficientsPartiels.Instance.CoefficientsPartielsDefaultValues)
            {
                var coefficients = program == Configuration.EnumProgram.KRea ? couple.Value.KReaCoefficientsPartiels : couple.Value.PelviRenCoefficientsPartiels;
                if (EstEgalA(coefficients))
                {
                    CoefficientsPartielsName = coefficients.CoefficientsPartielsName;
                    CoefficientsPartielsNamePersonnalized = coefficients.CoefficientsPartielsName;
                    return;
                }
            }
            // No match: a predefined name is saved in the personalised field before the name
            // switches to Personnalises, so a set that started as a predefined one and was edited
            // still remembers it; if the name was already Personnalises, the earlier remembered
            // name stays.
            if (CoefficientsPartielsName != ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises)
                CoefficientsPartielsNamePersonnalized = CoefficientsPartielsName;
          
            CoefficientsPartielsName = ProgramCoefficientsPartiels.EnumCoefficientsPartiels.Personnalises;
        }

        public void InitFromOldFileDataLine(OldFileDataLine oLine) 
        {
        }
        #region IEventSource Members

        public event TEventHandler<CoefficientsPartiels> Updated;
        public event TEventHandler<CoefficientsPartiels> SaveTo;
        public event TEventHandler<CoefficientsPartiels> ShallUnsubscribe;

        /// <summary>
        /// The sink argument is not used; SaveTo handlers run before Updated handlers, each only
        /// when any are subscribed.
        /// </summary>
        public void OnNeedSaveTo(IEventSink_Base mySinkObject)
        {
            if (SaveTo != null)
                SaveTo.Invoke(this);
            if (Updated != null)
                Updated.Invoke(this);
        }

        public void OnDies(IEventSink_Base mySinkObject, Type mySourceType)
        {
            // A null type acts as a wildcard. ShallUnsubscribe is raised before being cleared so
            // its handlers still run, while Updated and SaveTo handlers are dropped without being
            // called.
            if (mySourceType == null || mySourceType == GetType())
            {
                Updated = null;
                SaveTo = null;
                if (ShallUnsubscribe != null) ShallUnsubscribe(this);
                ShallUnsubscribe = null;
            }
        }
        #endregion
    }
}
