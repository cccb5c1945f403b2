using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Keeps, while the phases are encoded one after the other, the surface loads (Caquot,
    /// Boussinesq, Graux) active on each side of each wall, under their kernel number.
    /// </summary>
    internal class LoadsManager
    {
        private readonly Dictionary<(int ecran, EnumCoteParoi cote), List<ChargesSol>> _charges = new Dictionary<(int ecran, EnumCoteParoi cote), List<ChargesSol>>();

        internal void AddChargeToList(int indiceEcran, EnumCoteParoi cote, int identifiant, KReaAction action)
        {
            // A load activated again under the same number replaces its previous entry.
            RemoveChargeFromList(indiceEcran, cote, identifiant);
            GetCharges(indiceEcran, cote).Add(new ChargesSol(identifiant, action.TypeAction, action));
        }

        internal void RemoveChargeFromList(int indiceEcran, EnumCoteParoi cote, int identifiant)
        {
            GetCharges(indiceEcran, cote).RemoveAll(c => c.Identifiant == identifiant);
        }

        /// <summary>
        /// The loads active on the given side of the given wall, in activation order.
        /// </summary>
        internal List<ChargesSol> GetCharges(int indiceEcran, EnumCoteParoi cote)
        {
            if (!_charges.TryGetValue((indiceEcran, cote), out var charges))
            {
                charges = new List<ChargesSol>();
                _charges[(indiceEcran, cote)] = charges;
            }
            return charges;
        }

        /// <summary>
        /// Every active load of the wall, both sides together.
        /// </summary>
        internal List<ChargesSol> GetCharges(int indiceEcran)
        {
            return _charges.Where(kv => kv.Key.ecran == indiceEcran).SelectMany(kv => kv.Value).ToList();
        }
    }
}
