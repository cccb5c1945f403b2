/*
 * Immutable inputs of BowlesCalculator: He, B and Phi set the influence distance, and Vw and C set
 * the maximum settlement.
 */
namespace KReaBusinessLibrary.Services.Assistants.Tassement;

public readonly record struct BowlesInput(double He, double B, double Phi, double Vw, double C)
{
    public double He { get; init; } = He;
    public double B { get; init; } = B;
    public double Phi { get; init; } = Phi;
    public double Vw { get; init; } = Vw;
    public double C { get; init; } = C;
}
