/*
 * Holds one profile point, pairing abscissa X with its settlement value.
 */
namespace KReaBusinessLibrary.Services.Assistants.Tassement;

public readonly record struct PointTassement(double X, double Tassement);
