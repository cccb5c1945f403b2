using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;
using System;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    internal static class EffortsSectionPoutreHelper
    {
        /// <summary>
        /// Maps each beam section force sub-result to the component N, Vy, Vz, My or Mz. Any other
        /// value throws ArgumentException at selection time, not when the getter runs.
        /// </summary>
        internal static Func<EffortsSectionPoutre, ResultDataStruct> GetValueValueGetter(EnumSubResults3D value)
        {
            switch (value)
            {
                case EnumSubResults3D.effortsSurSectionPoutreN:
                    return r => r.N;

                case EnumSubResults3D.effortsSurSectionPoutreV_y:
                    return r => r.Vy;

                case EnumSubResults3D.effortsSurSectionPoutreV_z:
                    return r => r.Vz;

                case EnumSubResults3D.effortsSurSectionPoutreM_y:
                    return r => r.My;

                case EnumSubResults3D.effortsSurSectionPoutreM_z:
                    return r => r.Mz;

                default:
                    throw new ArgumentException("Cette valeur n'est pas autorisée");
            }
        }
    }
}
