using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a backfill: nothing before the phasing; in its phase one line (wall, side, top
    /// level, surcharge, water level, then the fill soil's parameters). The ground of that side
    /// rises to the fill's top.
    /// </summary>
    internal class RemblaiementEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) return [];
            ActionRemblaiement remblai = (ActionRemblaiement)action;
            Data niveau = remblai.SolRemblai.NiveauToitCouche;
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(niveau));
            // A void water level is written as the fill's base, under which the water stays.
            Data nappe = Data.IsNullOrVoid(remblai.NiveauNappe) ? remblai.NiveauBaseRemblai : remblai.NiveauNappe;
            K0Utilities.TraiteNiveauSol(indiceEcran, remblai.CoteApplication, niveau, niveau, OptionTalusRisberme.EnumTalusRisberme.Horizontal, soilManager.NiveauxSolEncours);
            return [$"{indiceEcran} {(remblai.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2)} {niveau.ToStringExportsCalcul()} {remblai.ValeurSurcharge.ToStringExportsCalcul()} {nappe.ToStringExportsCalcul()} {K0Utilities.FormatSol(remblai.SolRemblai)}"];
        }
    }
}
