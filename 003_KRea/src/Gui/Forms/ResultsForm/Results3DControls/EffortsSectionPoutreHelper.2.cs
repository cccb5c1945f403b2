/*
 * Turns a 3D sub-result selector into a delegate that reads the matching internal force or moment
 * (N, Vy, Vz, My or Mz) from an EffortsSectionPoutre. Only these five values are accepted.
 */
using System;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

internal static class EffortsSectionPoutreHelper
{

    /// <summary>
    /// Any other enum value throws an ArgumentException when this method is called, rather than
    /// when the getter is used.
    /// </summary>
    internal static Func<EffortsSectionPoutre, ResultDataStruct> GetValueValueGetter(EnumSubResults3D value)
    {
        return value switch
        {
            EnumSubResults3D.EffortsSectionPoutreEntretoiseObjNormal => (EffortsSectionPoutre r) => r.N,
            EnumSubResults3D.TiesPoutreObjYAxialShearForce =>
                (EffortsSectionPoutre r) => r.Vy,
            EnumSubResults3D.TiesPoutreObjZAxialShearForce =>
                (EffortsSectionPoutre r) => r.Vz,
            EnumSubResults3D.EffortsSectionPoutreEntretoiseObjRotationAboutYAxisMoment =>
                (EffortsSectionPoutre r) => r.My,
            EnumSubResults3D.EffortsSectionPoutreEntretoiseObjRotationAboutZAxisMoment =>
                (EffortsSectionPoutre r) => r.Mz,
            _ => throw new ArgumentException("Cette valeur n'est pas autorisée"),
        };
    }
}
