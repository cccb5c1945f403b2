using System.Xml.Serialization;

using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Serialization;
using KReaBusinessLibrary.Services.Assistants;

namespace KReaBusinessLibrary.Assistants.Tassement
{
    /// <summary>
    /// Settlement assistant settings: the chosen calculation methods plus one parameter set per
    /// wall, keyed by wall id.
    /// </summary>
    public class AssistantTassementParameter : Assistant
    {
        #region Properties

        public bool MethodeBowles
        {
            get; set;
        }

        public bool MethodeCloughORourke
        {
            get; set;
        }

        public bool MethodeHamza
        {
            get; set;
        }

        public bool MethodeOu
        {
            get; set;
        }

        public bool MethodeZhang
        {
            get; set;
        }

        /// <summary>
        /// Keyed by wall id. Entries are created lazily by GetOrCreateParametresEcran, so a wall
        /// with no entry has never been asked for.
        /// </summary>
        public SerializableDictionary<int, AssistantTassementParameterEcran> ParametresParEcran { get; set; }

        /// <summary>
        /// Derived from the five flags and not serialized, so it always reflects the flags as
        /// loaded.
        /// </summary>
        [XmlIgnore]
        public bool AuMoinsUneMethodeSelectionnee => MethodeBowles || MethodeCloughORourke || MethodeHamza || MethodeOu || MethodeZhang;

        #endregion

        public AssistantTassementParameter()
        {
            MethodeBowles = false;
            MethodeCloughORourke = false;
            MethodeHamza = false;
            MethodeOu = false;
            MethodeZhang = false;

            ParametresParEcran = [];
        }

        /// <summary>
        /// Deep copy: each wall entry is rebuilt rather than shared, so later edits to the copy
        /// never reach the source. Error messages are copied as well.
        /// </summary>
        public void CopyFrom(AssistantTassementParameter source)
        {
            MethodeBowles = source.MethodeBowles;
            MethodeCloughORourke = source.MethodeCloughORourke;
            MethodeHamza = source.MethodeHamza;
            MethodeOu = source.MethodeOu;
            MethodeZhang = source.MethodeZhang;

            // A new dictionary is assigned so that walls missing from the source do not survive in
            // this instance.
            ParametresParEcran = [];
            foreach (var kv in source.ParametresParEcran)
            {
                var newValue = new AssistantTassementParameterEcran();
                newValue.CopyFrom(kv.Value);
                ParametresParEcran.Add(kv.Key, newValue);
            }

            ErrorMessages.CopyFrom(source.ErrorMessages);
        }

        /// <summary>
        /// Cette convenience method permet d'obtenir les paramètres d'un écran donné en fonction de l'identifiant de l'écran, et ajoute les paramètres s'ils n'existent pas déjà avec des valeurs par défaut.
        /// Pour les phases, voir: <see cref="AssistantTassementParameterEcranPhaseService.ComputeBaseParameters"/>.
        /// </summary>
        /// <param name="ecranId"></param>
        /// <returns></returns>
        public AssistantTassementParameterEcran GetOrCreateParametresEcran(int ecranId)
        {
            if (!ParametresParEcran.TryGetValue(ecranId, out var parametres))
            {
                parametres = new AssistantTassementParameterEcran();
                ParametresParEcran.Add(ecranId, parametres);
            }
            return parametres;
        }

        /// <summary>
        /// Cette convenience method permet de réinitialiser les paramètres de phase lors de la modification des phases.
        /// </summary>
        public void ResetParametresParPhase()
        {
            // Wall entries are kept and only their phase data is dropped. The phase data is
            // rebuilt from defaults on the next GetOrCreateParametresPhase.
            foreach (var parametresEcran in ParametresParEcran.Values)
            {
                parametresEcran.ParametresParPhase.Clear();
            }
        }

        /// <summary>
        /// Cette convenience method permet d'obtenir les paramètres d'un écran donné en fonction de l'identifiant de l'écran
        /// ainsi que d'une phase en particulier, et ajoute les paramètres s'ils n'existent pas déjà avec des valeurs par défaut.
        /// </summary>
        /// <param name="ecranId"></param>
        /// <param name="phase"></param>
        /// <returns></returns>
        public AssistantTassementParameterEcranPhase GetOrCreateParametresEcranPhase(int ecranId, Phase phase)
        {
            var parametreEcran = GetOrCreateParametresEcran(ecranId);
            return parametreEcran.GetOrCreateParametresPhase(phase);
        }

        /// <summary>
        /// Clears this object's messages, then validates every wall. The result comes from
        /// HasError, so the per-wall booleans collected in returnValue do not decide it.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            var returnValue = true;
            foreach (var parametresEcran in ParametresParEcran.Values)
            {
                returnValue &= parametresEcran.CheckIntegrity();
            }
            return !HasError;
        }
    }
}
