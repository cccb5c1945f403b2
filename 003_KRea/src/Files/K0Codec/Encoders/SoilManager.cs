/*
 * Holds soil levels and per-screen characteristic levels for the encoder.
 */
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    internal class SoilManager
    {
        internal double[] NiveauxSolEncours { get; set; }
        internal List<Data> NiveauxCaracteristiquesEcran1 { get; set; }
        internal List<Data> NiveauxCaracteristiquesEcran2 { get; set; }
        internal int NbSols { get; set; }

        internal List<Data> NiveauxCaracteristiquesEcran(int indiceEcran)
        {
           // Index 1 selects the first list; any other index, including 0, selects the second.
           return indiceEcran == 1 ? NiveauxCaracteristiquesEcran1 : NiveauxCaracteristiquesEcran2;
        }

        internal void Optimize()
        {
            // Keeps the first Data for each distinct Value in first-seen order, so values 0, -2, 0
            // become 0, -2; a null list stays null.
            NiveauxCaracteristiquesEcran1 = NiveauxCaracteristiquesEcran1?.GroupBy(o => o.Value).Select(g => g.First()).ToList();

            NiveauxCaracteristiquesEcran2 = NiveauxCaracteristiquesEcran2?.GroupBy(o => o.Value).Select(g => g.First()).ToList();
        }
    }
}
