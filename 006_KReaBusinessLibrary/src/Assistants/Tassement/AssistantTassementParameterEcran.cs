using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Services.Assistants;

using System;

namespace KReaBusinessLibrary.Assistants.Tassement
{
    /// <summary>
    /// Soil and geometry inputs for one wall, with per-phase data keyed by phase identifier.
    /// </summary>
    public class AssistantTassementParameterEcran
    {
        #region Properties

        /// <summary>
        /// Passed to ComputeBaseParameters when a phase entry is first created. Changing it later
        /// does not update phase entries that already exist.
        /// </summary>
        public EnumCoteParoi CoteExcavation { get; set; }

        /// <summary>
        /// Largeur de l’excavation mesurée comme la distance horizontale entre la position initiale de l’écran et le premier point des 
        /// conditions d’appuis à la fin de l’excavation à l’étude.
        /// </summary>
        public Data B { get; set; }

        /// <summary>
        /// Rapport smax/Ymax.
        /// </summary>
        public Data SmaxSurYmax { get; set; }

        public Data AngleFrottement { get; set; }

        /// <summary>
        /// Taux de survitesse.
        /// </summary>
        public Data C { get; set; }

        public EnumTypeSolTassement TypeSol { get; set; }

        /// <summary>
        /// Cochée si la profondeur du substratum rocheux est connue, sinon non cochée.
        /// </summary>
        public bool ProfondeurSubstratumConnue { get; set; }

        /// <summary>
        /// Alias “Hd” pour Bowles.
        /// Profondeur du mur de soutènement.
        /// Profondeur du substratum.
        /// </summary>
        public Data Hg { get; set; }

        public bool PresenceCoucheArgileMolle { get; set; }

        /// <summary>
        /// Toutes les méthodes sauf Ou. Profondeur de l’argile molle.
        /// </summary>
        public Data Hf { get; set; }

        /// <summary>
        /// Identifiant influençant le calcul de la multiplication du paramètre (V).
        /// </summary>
        public EnumTypeCuvetteTassement TypeCuvette { get; set; }

        /// <summary>
        /// Les paramètres premiers He, Vw et Ymax sont relatifs au contexte d'une phase.
        /// </summary>
        public SerializableDictionary<Guid, AssistantTassementParameterEcranPhase> ParametresParPhase { get; set; }

        #endregion

        public AssistantTassementParameterEcran()
        {
            CoteExcavation = EnumCoteParoi.Gauche;
            B = new Data("B", EnumDataType.DistanceCote, false);
            // Defaults to a ratio of 1, so smax equals ymax until the user edits it.
            SmaxSurYmax = new Data("smax/ymax", 1, EnumDataType.SansUnite, false);
            AngleFrottement = new Data("phi", EnumDataType.Angle, false);
            // Defaults to 2.
            C = new Data("C", 2, EnumDataType.SansUnite, false);
            TypeSol = EnumTypeSolTassement.Sable;
            ProfondeurSubstratumConnue = false;
            Hg = new Data("Hg", EnumDataType.DistanceCote, false);
            PresenceCoucheArgileMolle = false;
            Hf = new Data("Hf", EnumDataType.DistanceCote, false);
            TypeCuvette = EnumTypeCuvetteTassement.TassementEnSurface;
            ParametresParPhase = [];
        }

        /// <summary>
        /// Copies the Data values into the existing instances instead of replacing them. Phase
        /// entries are rebuilt as new objects.
        /// </summary>
        public void CopyFrom(AssistantTassementParameterEcran source)
        {
            CoteExcavation = source.CoteExcavation;
            B.CopyFrom(source.B);
            SmaxSurYmax.CopyFrom(source.SmaxSurYmax);
            AngleFrottement.CopyFrom(source.AngleFrottement);
            C.CopyFrom(source.C);
            TypeSol = source.TypeSol;
            ProfondeurSubstratumConnue = source.ProfondeurSubstratumConnue;
            Hg.CopyFrom(source.Hg);
            PresenceCoucheArgileMolle = source.PresenceCoucheArgileMolle;
            Hf.CopyFrom(source.Hf);
            TypeCuvette = source.TypeCuvette;

            ParametresParPhase = [];
            foreach (var kv in source.ParametresParPhase)
            {
                var newValue = new AssistantTassementParameterEcranPhase();
                newValue.CopyFrom(kv.Value);
                ParametresParPhase.Add(kv.Key, newValue);
            }
        }

        /// <summary>
        /// Cette convenience method permet d'obtenir les paramètres d'un écran donné en fonction d'une phase en particulier,
        /// et initialise les paramètres manquants lorsque ceux-ci n'existent pas déjà avec des valeurs par défaut.
        /// </summary>
        /// <param name="phase"></param>
        /// <returns></returns>
        public AssistantTassementParameterEcranPhase GetOrCreateParametresPhase(Phase phase)
        {
            // Missing phases are seeded from the phase and the excavation side, not from
            // constructor defaults, and are cached under the phase identifier.
            if (!ParametresParPhase.TryGetValue(phase.Identifiant, out var parameters))
            {
                parameters = AssistantTassementParameterEcranPhaseService.ComputeBaseParameters(phase, CoteExcavation);
                ParametresParPhase.Add(phase.Identifiant, parameters);
            }
            return parameters;
        }

        /// <summary>
        /// Each check runs even after one fails, since &amp;= does not short-circuit, so every
        /// invalid field collects its messages.
        /// </summary>
        public bool CheckIntegrity()
        {
            var returnValue = true;

            returnValue &= DataHelper.DataBasicCheckIntegrity(AngleFrottement); // Il est important de vérifier la validité de cette donnée en premier, car elle peut changer la valeur des données qui sont de type EnumDataType.TOfCot.
            returnValue &= DataHelper.DataBasicCheckIntegrity(C);
            returnValue &= DataHelper.DataBasicCheckIntegrity(B);
            returnValue &= DataHelper.DataBasicCheckIntegrity(Hf);
            returnValue &= DataHelper.DataBasicCheckIntegrity(Hg);
            returnValue &= DataHelper.DataBasicCheckIntegrity(SmaxSurYmax);

            foreach (var parametresPhase in ParametresParPhase.Values)
            {
                returnValue &= parametresPhase.CheckIntegrity();
            }

            return returnValue;
        }
    }
}
