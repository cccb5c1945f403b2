/*
 * Builds a table of five named sets of partial safety coefficients, keyed by
 * EnumCoefficientsPartiels, and returns the set that matches the running program. The constructor
 * fills each set's KRea factors by hand and then copies them into the entry's PelviRen half. The
 * custom set is cloned from the first set, so its block must run after that one. Callers go
 * through Instance, and GetCoefficientsPartielsByNormeForCurrentProgram reads
 * Configuration.ProgramName on every call to choose between the two halves of the stored entry.
 * The enum aliases let other names reach the same five entries.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>
    /// Classe permettant d'instancier les valeurs par défaut de différentes normes de Coefficients partiels.
    /// </summary>
    public class ProgramCoefficientsPartiels
    {
        #region Enum

        /// <summary>
        /// Enumération des valeurs par défaut des Coefficients partiels.
        /// </summary>
        public enum EnumCoefficientsPartiels
        {
            /// <summary>
            /// Only these five members have distinct values, 0 to 4. Every later member is an alias
            /// equal to one of them, so a dictionary lookup by any named member finds one of the
            /// five entries the constructor adds.
            /// </summary>
            NF94_282_Eurocode7,
            Approche_1_1,
            Approche_1_2,
            Approche_3,
            Personnalises,
            // Other names of these sets: the default one,
            Par_defaut = NF94_282_Eurocode7,
            /// <summary>
            /// Each alias holds the same number as its target, so Eurocode, RPacNormal and the rest
            /// fetch the very entry stored under NF94_282_Eurocode7. Turning such a value back into
            /// text cannot show which name was written.
            /// </summary>
            Eurocode = NF94_282_Eurocode7,
            RPacNormal = NF94_282_Eurocode7,
            EUROCODES_7_2004_AVEC_EC2 = NF94_282_Eurocode7,
            CoefficientsPartielsDimensionnementStatique = NF94_282_Eurocode7,
            EC7Annexe3Partie1 = Approche_1_1,
            CoefficientsPartielsDimensionnementAncrages = Approche_3,
            // and the set the user gives (kept as saved).
            Personnalise = Personnalises,
            PersonnalisésEntreDeuxApproches = Personnalises,
            Personnalisee = Personnalises,
            Personnalis = Personnalises,
            Personalized = Personnalises,
            CoefficientsPartielsPersonalized = Personnalises,
            KMB_Coeffs_Optimises = Personnalises,
            MEL = Personnalises,
            AUTRE_POUR_InternalUseOnlyImportedFromKAT = Personnalises
        }

        /// <summary>
        /// Enumération des valeurs par défaut des méthodes de pondération des résistances.
        /// </summary>
        public enum EnumMethodePonderationResistances
        {
            /// <summary>
            /// Kerisel is the only method the constructor assigns to any set; Coulomb and Rankine
            /// exist as values but are not set here.
            /// </summary>
            Kerisel,
            Coulomb,
            Rankine,
            // Other names of the default method.
            KReaHistorique = Kerisel,
            Conforme2014 = Kerisel
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Created when the class is first used, so the null test in Instance only matters if this
        /// non-readonly field is later set to null. The public constructor still allows separate,
        /// independent instances.
        /// </summary>
        private static ProgramCoefficientsPartiels _Instance = new ProgramCoefficientsPartiels();

        /// <summary>
        /// Instance unique de la classe permettant de gérer les valeurs par défaut des Coefficients partiels
        /// </summary>
        public static ProgramCoefficientsPartiels Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new ProgramCoefficientsPartiels();
                return _Instance;
            }
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Coefficients partiels par défaut.
        /// </summary>
        public Dictionary<EnumCoefficientsPartiels, CoefficientsPartielsDefaultValues> CoefficientsPartielsDefaultValues { get; set; }

        #endregion

        #region Constructeur

        /// <summary>
        /// Constructeur de la classe permettant d'instancier les valeurs par défaut des différents Coefficients partiels.
        /// </summary>
        public ProgramCoefficientsPartiels()
        {
            // The dictionary starts empty for each instance and each block below adds one distinct
            // key, so Add never meets a duplicate here.
            this.CoefficientsPartielsDefaultValues = new Dictionary<EnumCoefficientsPartiels, CoefficientsPartielsDefaultValues>();

            #region NF94_282_Eurocode7

            // Each block follows the same steps: create the entry for its key, set the weighting
            // method and sixteen KRea factors, copy them into the PelviRen half, then add the
            // entry.
            CoefficientsPartielsDefaultValues cNF94_282_Eurocode7 = new CoefficientsPartielsDefaultValues(EnumCoefficientsPartiels.NF94_282_Eurocode7);
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.MethodePonderationResistance = EnumMethodePonderationResistances.Kerisel;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.PressionActiveSol.Value = 1.35;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.PressionEau.Value = 1.35;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.PoidsPropreEcran.Value = 1.35;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.ChargePermanenteFavSol.Value = 1.0;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.ChargePermanenteDefSol.Value = 1.35;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.ChargeVariableDefSol.Value = 1.5;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.ChargePermanenteFavEcran.Value = 1.0;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.ChargePermanenteDefEcran.Value = 1.35;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.ChargeVariableDefEcran.Value = 1.5;
            // This set differs from Approche_1_1 in only five factors. Here
            // EffortsSollicitationsButee is 1.35, passive pressure is 1.4 durable and 1.1
            // temporary, ResistanceAppuis is 1.0 and EffortAncrageDestabilisant is 1.1, against
            // 1.0, 1.0, 1.0, 1.1 and 1.0 there.
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.EffortsSollicitationsButee.Value = 1.35;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.AngleFrottement.Value = 1.0;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.Cohesion.Value = 1.0;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseDurable.Value = 1.4;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseProvisoire.Value = 1.1;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.ResistanceAppuis.Value = 1.0;
            cNF94_282_Eurocode7.KReaCoefficientsPartiels.Coefficients.EffortAncrageDestabilisant.Value = 1.1;
            // The PelviRen set starts as a copy of the KRea set, so both programs share the same
            // defaults unless one is edited later.
            cNF94_282_Eurocode7.PelviRenCoefficientsPartiels.CopyFrom(cNF94_282_Eurocode7.KReaCoefficientsPartiels);
            // Without this., the name still resolves to the property rather than the type, so this
            // Add goes into the same dictionary as the later ones. The local cNF94_282_Eurocode7
            // is read again by the Personnalises block.
            CoefficientsPartielsDefaultValues.Add(EnumCoefficientsPartiels.NF94_282_Eurocode7, cNF94_282_Eurocode7);

            #endregion

            #region Approche_1_1

            CoefficientsPartielsDefaultValues cApproche_1_1 = new CoefficientsPartielsDefaultValues(EnumCoefficientsPartiels.Approche_1_1);
            cApproche_1_1.KReaCoefficientsPartiels.MethodePonderationResistance = EnumMethodePonderationResistances.Kerisel;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.PressionActiveSol.Value = 1.35;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.PressionEau.Value = 1.35;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.PoidsPropreEcran.Value = 1.35;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.ChargePermanenteFavSol.Value = 1.0;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.ChargePermanenteDefSol.Value = 1.35;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.ChargeVariableDefSol.Value = 1.5;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.ChargePermanenteFavEcran.Value = 1.0;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.ChargePermanenteDefEcran.Value = 1.35;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.ChargeVariableDefEcran.Value = 1.5;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.EffortsSollicitationsButee.Value = 1.0;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.AngleFrottement.Value = 1.0;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.Cohesion.Value = 1.0;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseDurable.Value = 1.0;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseProvisoire.Value = 1.0;
            // In this set ResistanceAppuis is the only one of the last six factors set above 1.0;
            // butee, friction, cohesion, both passive pressures and the anchor effort stay at 1.0.
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.ResistanceAppuis.Value = 1.1;
            cApproche_1_1.KReaCoefficientsPartiels.Coefficients.EffortAncrageDestabilisant.Value = 1.0;
            cApproche_1_1.PelviRenCoefficientsPartiels.CopyFrom(cApproche_1_1.KReaCoefficientsPartiels);
            this.CoefficientsPartielsDefaultValues.Add(EnumCoefficientsPartiels.Approche_1_1, cApproche_1_1);

            #endregion

            #region Approche_1_2

            CoefficientsPartielsDefaultValues cApproche_1_2 = new CoefficientsPartielsDefaultValues(EnumCoefficientsPartiels.Approche_1_2);
            cApproche_1_2.KReaCoefficientsPartiels.MethodePonderationResistance = EnumMethodePonderationResistances.Kerisel;
            // Unlike the two sets above, Approche_1_2 keeps every permanent-load and water factor
            // at 1.0. It raises only the variable loads, to 1.3, and puts 1.25 on AngleFrottement
            // and Cohesion.
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.PressionActiveSol.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.PressionEau.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.PoidsPropreEcran.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.ChargePermanenteFavSol.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.ChargePermanenteDefSol.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.ChargeVariableDefSol.Value = 1.3;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.ChargePermanenteFavEcran.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.ChargePermanenteDefEcran.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.ChargeVariableDefEcran.Value = 1.3;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.EffortsSollicitationsButee.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.AngleFrottement.Value = 1.25;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.Cohesion.Value = 1.25;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseDurable.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseProvisoire.Value = 1.0;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.ResistanceAppuis.Value = 1.1;
            cApproche_1_2.KReaCoefficientsPartiels.Coefficients.EffortAncrageDestabilisant.Value = 1.0;
            cApproche_1_2.PelviRenCoefficientsPartiels.CopyFrom(cApproche_1_2.KReaCoefficientsPartiels);
            this.CoefficientsPartielsDefaultValues.Add(EnumCoefficientsPartiels.Approche_1_2, cApproche_1_2);

            #endregion

            #region Approche_3

            CoefficientsPartielsDefaultValues cApproche_3 = new CoefficientsPartielsDefaultValues(EnumCoefficientsPartiels.Approche_3);
            cApproche_3.KReaCoefficientsPartiels.MethodePonderationResistance = EnumMethodePonderationResistances.Kerisel;
            // Approche_3 mixes the two sets above. Its soil-side loads match Approche_1_2 (1.0 and
            // 1.3), its screen-side loads match Approche_1_1 (1.35 and 1.5), its strength factors
            // are 1.25 as in Approche_1_2, and ResistanceAppuis drops back to 1.0.
            cApproche_3.KReaCoefficientsPartiels.Coefficients.PressionActiveSol.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.PressionEau.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.PoidsPropreEcran.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.ChargePermanenteFavSol.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.ChargePermanenteDefSol.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.ChargeVariableDefSol.Value = 1.3;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.ChargePermanenteFavEcran.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.ChargePermanenteDefEcran.Value = 1.35;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.ChargeVariableDefEcran.Value = 1.5;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.EffortsSollicitationsButee.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.AngleFrottement.Value = 1.25;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.Cohesion.Value = 1.25;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseDurable.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.PressionPassiveSolPhaseProvisoire.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.ResistanceAppuis.Value = 1.0;
            cApproche_3.KReaCoefficientsPartiels.Coefficients.EffortAncrageDestabilisant.Value = 1.0;
            cApproche_3.PelviRenCoefficientsPartiels.CopyFrom(cApproche_3.KReaCoefficientsPartiels);
            this.CoefficientsPartielsDefaultValues.Add(EnumCoefficientsPartiels.Approche_3, cApproche_3);

            #endregion

            #region Personnalises

            // This block must come after the NF94 block because it reads that local. Each half
            // copies the matching half of that set: PelviRen from PelviRen, KRea from KRea.
            CoefficientsPartielsDefaultValues cPersonnalises = new CoefficientsPartielsDefaultValues(EnumCoefficientsPartiels.Personnalises);
            cPersonnalises.PelviRenCoefficientsPartiels.CopyFrom(cNF94_282_Eurocode7.PelviRenCoefficientsPartiels);
            // The name is assigned after CopyFrom, so whatever CopyFrom carries over, each half
            // ends up labelled Personnalises and not with the name of the set it was copied from.
            cPersonnalises.PelviRenCoefficientsPartiels.CoefficientsPartielsName = EnumCoefficientsPartiels.Personnalises;
            cPersonnalises.KReaCoefficientsPartiels.CopyFrom(cNF94_282_Eurocode7.KReaCoefficientsPartiels);
            cPersonnalises.KReaCoefficientsPartiels.CoefficientsPartielsName = EnumCoefficientsPartiels.Personnalises;
            this.CoefficientsPartielsDefaultValues.Add(EnumCoefficientsPartiels.Personnalises, cPersonnalises);

            #endregion
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Retourne les coefficients partiels par défaut d'après la norme en paramètre et d'après l'application courante
        /// </summary>
        /// <param name="norme">Norme</param>
        /// <returns>Coefficients partiels</returns>
        public CoefficientsPartiels GetCoefficientsPartielsByNormeForCurrentProgram(EnumCoefficientsPartiels norme)
        {
            // Reads the Instance singleton rather than this, so calling it on a separately
            // constructed object still returns the singleton's entry. Any program other than KRea
            // gets the PelviRen half. An integer cast to a value outside 0 to 4 makes the
            // dictionary indexer throw KeyNotFoundException.
            if (Configuration.ProgramName == Configuration.EnumProgram.KRea)
                return Instance.CoefficientsPartielsDefaultValues[norme].KReaCoefficientsPartiels;
            else
                return Instance.CoefficientsPartielsDefaultValues[norme].PelviRenCoefficientsPartiels;
        }

        #endregion
    }
}
