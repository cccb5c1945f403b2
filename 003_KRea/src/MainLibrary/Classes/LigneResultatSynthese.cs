using System;
using System.Collections.Generic;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Serialization;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Classe regroupant les différentes données d'une ligne de résultats synthèsés
    /// </summary>
    public class LigneResultatSynthese
    {
        /// <summary>
        /// Propriété encapsulant le numéro de phase en cours
        /// </summary>
        public int NumeroPhase { get; set; }

        /// <summary>
        /// Propriété encapsulant le deplacement en tête
        /// </summary>
        public Data DeplacementEnTete { get; set; }

        /// <summary>
        /// Propriété encapsulant le deplacement maximal de l'écran de soutènement
        /// </summary>
        public Data DeplacementMax { get; set; }

        /// <summary>
        /// Propriété encapsulant le moment maximal
        /// </summary>
        public Data MomentMax { get; set; }

        /// <summary>
        /// Propriété encapsulat l'effort tranchant maximal
        /// </summary>
        public Data EffortTranchantMax { get; set; }

        /// <summary>
        /// Propriete encapsulant le rapport a la butee
        /// </summary>
        public Data RapportButee { get; set; }

        /// <summary>
        /// Propriété encapsulant le type de résultat
        /// </summary>
        public ResultatsELU.EnumTypeResultatELU TypeResultatELU { get; set; }

        /// <summary>
        /// Propriété encapsulant le moment maximal de calcul
        /// </summary>
        public Data ValeurCalculMomentMax { get; set; }

        /// <summary>
        /// Propriété encapsulant l'effort tranchant maximal de calcul
        /// </summary>
        public Data ValeurCalculEffortTranchantMax { get; set; }

        /// <summary>
        /// Propriété encapsulant la valeur de verification du defaut de butee
        /// </summary>
        public bool VerifDefautButee { get; set; }

        /// <summary>
        /// Returns the localized OK or not-OK label for the passive-resistance check, so that a
        /// grid can display the boolean as text.
        /// </summary>
        public string StringVerifDefautButee 
        {
            get 
            {
                string DefautButee;
                if (VerifDefautButee)
                {
                    DefautButee = Localizer.Instance["ResultatsForm.Control.lblResultatOk", LocalizedGroup.Controls];
                }
                else
                { 
                    DefautButee = Localizer.Instance["ResultatsForm.Control.lblResultatNonOk", LocalizedGroup.Controls];
                }
                return DefautButee;
            }
        }

        /// <summary>
        /// Propriété encapsulant la valeur de verification de descente de charges
        /// </summary>
        public Data VerifVerticale { get; set; }

        /// <summary>
        /// Propriété encapsulant la valeur de verification de Miverix
        /// </summary>
        public bool VerifMiverix { get; set; }

        /// <summary>
        /// Returns the same two localized labels as StringVerifDefautButee, this time for the Miverix
        /// check.
        /// </summary>
        public string StringVerifMiverix
        {
            get
            {
                string miverix;
                if (VerifMiverix)
                {
                    miverix = Localizer.Instance["ResultatsForm.Control.lblResultatOk", LocalizedGroup.Controls];
                }
                else
                {
                    miverix = Localizer.Instance["ResultatsForm.Control.lblResultatNonOk", LocalizedGroup.Controls];
                }
                return miverix;
            }
        }

        /// <summary>
        /// Propriété encapsulant la liste des efforts subis par les tirants et les butons
        /// </summary>
        public SerializableDictionary<KReaAction, Data> ListEffortsAncrages { get; set; }

        #region Constructeurs
        /// <summary>
        /// Gives default values: phase 0, result type MEL, both checks false, an empty anchor
        /// dictionary and empty Data values.
        /// </summary>
        public LigneResultatSynthese()
        {
            NumeroPhase = 0;
            DeplacementEnTete = Data.GetInitializedData(DeplacementEnTete, "d", EnumDataType.PetiteDistance, false);
            DeplacementMax = Data.GetInitializedData(DeplacementMax, "dMax", EnumDataType.PetiteDistance, false);
            MomentMax = Data.GetInitializedData(MomentMax, "M,k", EnumDataType.Moment, true );
            EffortTranchantMax = Data.GetInitializedData(EffortTranchantMax, "V,k", EnumDataType.Effort, true );
            RapportButee = Data.GetInitializedData(RapportButee, "RapportButee", EnumDataType.SansUnite, false );
            
            // The design maxima reuse the "M,k" and "V,k" labels of the characteristic maxima.
            ValeurCalculMomentMax = Data.GetInitializedData(ValeurCalculMomentMax, "M,k", EnumDataType.Moment, true );
            ValeurCalculEffortTranchantMax = Data.GetInitializedData(ValeurCalculEffortTranchantMax, "V,k", EnumDataType.Effort, true );

            VerifVerticale = Data.GetInitializedData(VerifVerticale, "Rv,d", EnumDataType.Effort, true);
            SerializableDictionary<KReaAction, Data> dico = new SerializableDictionary<KReaAction, Data>();
            ListEffortsAncrages = dico;

            TypeResultatELU = ResultatsELU.EnumTypeResultatELU.MEL;
            VerifDefautButee = false;
            VerifMiverix = false;
        }

        /// <summary>
        /// Every argument is stored as given, with no copy and no null check. The dictionary and
        /// the Data objects are therefore shared with the caller.
        /// </summary>
        public LigneResultatSynthese (int numeroPhase, Data deplacementEnTete, Data deplacementMax, Data momentMax, Data effortTranchantMax,
    Data rapportButee, ResultatsELU.EnumTypeResultatELU typeResultatELU, Data valeurCalculMomentMax, Data valeurCalculEffortTranchantMax,
            SerializableDictionary<KReaAction, Data> listEffortsAncrages, bool verifDefautButee, Data verifVerticale, bool verifMiverix)
        {
            NumeroPhase = numeroPhase;
            DeplacementEnTete = deplacementEnTete;
            DeplacementMax = deplacementMax;
            MomentMax = momentMax;
            EffortTranchantMax = effortTranchantMax;
            RapportButee = rapportButee;
            TypeResultatELU = typeResultatELU;
            ValeurCalculMomentMax = valeurCalculMomentMax;
            ValeurCalculEffortTranchantMax = valeurCalculEffortTranchantMax;
            VerifDefautButee = verifDefautButee;
            VerifVerticale = verifVerticale;
            VerifMiverix = verifMiverix;
            ListEffortsAncrages = listEffortsAncrages;

        }
        //constructeur de la classe en partant des résultats synthésés et des efforts ancrages 
        public LigneResultatSynthese(int numeroPhase, Data deplacementEnTete, Data deplacementMax, Data momentMax, Data effortTranchantMax,
            Data rapportButee, Data valeurCalculMomentMax, Data valeurCalculEffortTranchantMax,
            SerializableDictionary<KReaAction, Data> listEffortsAncrages)
        {
            NumeroPhase = numeroPhase;
            DeplacementEnTete = deplacementEnTete;
            DeplacementMax = deplacementMax;
            MomentMax = momentMax;
            EffortTranchantMax = effortTranchantMax;
            RapportButee = rapportButee;
            // This overload always sets the result type to MEL and both checks to false, and it
            // creates an empty vertical check value.
            TypeResultatELU = ResultatsELU.EnumTypeResultatELU.MEL;
            ValeurCalculMomentMax = valeurCalculMomentMax;
            ValeurCalculEffortTranchantMax = valeurCalculEffortTranchantMax;
            VerifDefautButee = false;
            VerifVerticale = Data.GetInitializedData(VerifVerticale, "Rv,d", EnumDataType.Effort, true);
            VerifMiverix = false;
            ListEffortsAncrages = listEffortsAncrages;

        }
        #endregion Constructeurs
        #region Méthodes

        /// <summary>
        /// Looks up the anchor force by the action's Identifiant rather than by the dictionary key
        /// itself, so an Action object that is a different instance but has the same identifier
        /// still finds its value. Returns null when no anchor matches, and iterates over
        /// ListEffortsAncrages, which must not be null.
        /// </summary>
        public Data GetValueEffortAncrage(KReaAction action)
        {
            foreach (KeyValuePair<KReaAction, Data> keyPair in ListEffortsAncrages)
            {
                if(keyPair.Key.Identifiant == action.Identifiant)
                    return keyPair.Value;
            }
            return null;
        }
        
        #endregion Méthodes
    }
}
