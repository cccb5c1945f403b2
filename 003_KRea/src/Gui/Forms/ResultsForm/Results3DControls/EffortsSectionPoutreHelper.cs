/*
 * Turns a 3D sub-result value into an accessor that reads one force component (N, Vy, Vz, My or
 * Mz) from an EffortsSectionPoutre. Any other enum value throws ArgumentException when the
 * accessor is requested, not when it is later invoked.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;
using System;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    internal static class EffortsSectionPoutreHelper
    {
        internal static Func<EffortsSectionPoutre, ResultDataStruct> GetValueValueGetter(EnumSubResults3D value)
        {
            switch (value)
            {
                case EnumSubResults3D.EffortsPoutreN:
                    return r => r.N;

                case EnumSubResults3D.EffortsPoutreVy:
                    return r => r.Vy;

                case EnumSubResults3D.EffortsPoutreVz:
                    return r => r.Vz;

                case EnumSubResults3D.EffortsPoutreMy:
                    return r => r.My;

                case EnumSubResults3D.EffortsPoutreMz:
                    return r => r.Mz;

                default:
                    throw new ArgumentException("Cette valeur n'est pas autorisée");
            }
        }
    }
}
