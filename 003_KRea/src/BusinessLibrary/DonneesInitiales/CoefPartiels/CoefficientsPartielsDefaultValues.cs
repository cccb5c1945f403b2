namespace KReaBusinessLibrary.DonneesInitiales.CoefPartiels;

/// <summary>
/// One predefined set of partial coefficients, as each program offers it (<see cref="ProgramCoefficientsPartiels"/>):
/// the values the program K-Rea uses and the ones PelviRen uses, both carrying the name of the set.
/// </summary>
public class CoefficientsPartielsDefaultValues
{
    public CoefficientsPartiels KReaCoefficientsPartiels { get; set; }

    public CoefficientsPartiels PelviRenCoefficientsPartiels { get; set; }

    public CoefficientsPartielsDefaultValues(ProgramCoefficientsPartiels.EnumCoefficientsPartiels coefficientsPartielsName)
    {
        KReaCoefficientsPartiels = new CoefficientsPartiels(coefficientsPartielsName);
        PelviRenCoefficientsPartiels = new CoefficientsPartiels(coefficientsPartielsName);
    }
}
