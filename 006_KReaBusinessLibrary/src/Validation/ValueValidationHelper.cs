using AutomaticValidation.Entities;
using AutomaticValidation.Entites;

namespace KReaBusinessLibrary.Validation;

internal static class ValueValidationHelper
{
    /// <summary>
    /// A positive ratio is accepted (OK); zero or a negative ratio is not (NOK). Both values are
    /// formatted with the current culture.
    /// </summary>
    internal static ValueValidation CreateValueValidationFromComparaisonRatio(double ratio, double reference, double current, string name)
    {
        return new ValueValidation
        {
            Current = current.ToString(),
            Reference = reference.ToString(),
            Name = name,
            Error = ratio,
            Status = ratio > 0 ? EnumValid.Ok : EnumValid.Nok
        };
    }
}
