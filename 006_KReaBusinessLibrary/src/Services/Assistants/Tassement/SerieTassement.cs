/*
 * Pairs a settlement method with the points it produced, in the order the calculators built them.
 */
namespace KReaBusinessLibrary.Services.Assistants.Tassement;

using System.Collections.Generic;
using KReaBusinessLibrary.Assistants.Tassement;

public readonly record struct SerieTassement(
    EnumMethodeTassement Methode,
    IReadOnlyList<PointTassement> Points);
