using System;

namespace KReaBusinessLibrary.Actions.Enums
{
    /// <summary>
    /// The sectional result pages of the 3D print (several may be asked at once): displacement,
    /// moment, normal force, and the same at the topmost section.
    /// </summary>
    [Flags]
    public enum EnumCoupeResultats
    {
        None = 0,
        U = 1,
        MYY = 2,
        NYY = 4,
        PlusHaut = 8,
        PlusHautMoment = 16,
        PlusHautEffortNormal = 32
    }
}
