using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using KReaBusinessLibrary.ConvertibleData;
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
        /// Clears this object's messages, then validates every wall. The result is false when
        /// a wall holds a refused entry (unreadable or negative) or when HasError is set; a field
        /// left empty only leaves out the methods that need it.
        /// </summary>
        public override bool CheckIntegrity()
        {
            ErrorMessages.Clear();
            var returnValue = true;
            foreach (var parametresEcran in ParametresParEcran.Values)
            {
                if (!parametresEcran.CheckIntegrity())
                {
                    returnValue &= !HasRefusedEntry(parametresEcran);
                }
            }
            return returnValue && !HasError;
        }

        /// <summary>
        /// True when a value of the wall or of one of its phases carries a message other than the
        /// one for an empty field; Hg and Hf count only when their option is on.
        /// </summary>
        private static bool HasRefusedEntry(AssistantTassementParameterEcran parametresEcran)
        {
            var values = new List<Data> { parametresEcran.AngleFrottement, parametresEcran.C, parametresEcran.B, parametresEcran.SmaxSurYmax };
            if (parametresEcran.ProfondeurSubstratumConnue) values.Add(parametresEcran.Hg);
            if (parametresEcran.PresenceCoucheArgileMolle) values.Add(parametresEcran.Hf);
            foreach (var parametresPhase in parametresEcran.ParametresParPhase.Values)
            {
                values.AddRange(new[] { parametresPhase.He, parametresPhase.Vw, parametresPhase.Ymax });
            }
            return values.Any(value => value.ErrorMessages.Any(message => message != "CommonErrors.ErreurChampObligatoire"));
        }
    }
}
