namespace KReaBusinessLibrary.DonneesInitiales.CoefPartiels
{
    /// <summary>
    /// Something that holds a set of partial factors the partial-factors form edits: the
    /// project's options, or the action that changes the factors from a phase on.
    /// </summary>
    public interface IPartialFactorsOptions
    {
        /// <summary>
        /// The partial factors in force.
        /// </summary>
        CoefficientsPartiels PartialCoefs { get; set; }

        /// <summary>
        /// The name of the chosen set (a predefined approach, or a personalized set).
        /// </summary>
        ProgramCoefficientsPartiels.EnumCoefficientsPartiels SelectedPartialCoef { get; set; }
    }

    public static class PartialFactorsOptionsExtensions
    {
        /// <summary>
        /// Gives <paramref name="target"/> the factors of <paramref name="source"/> (a copy: the
        /// two never share their values) and the set's names.
        /// </summary>
        public static void CopyFrom(this IPartialFactorsOptions target, CoefficientsPartiels source)
        {
            if (target == null || source == null)
                return;
            if (target.PartialCoefs == null)
                target.PartialCoefs = new CoefficientsPartiels();
            target.PartialCoefs.CopyFrom(source);
            // CopyFrom leaves the names; the form's result carries both, as the older form did.
            target.PartialCoefs.CoefficientsPartielsNamePersonnalized = source.CoefficientsPartielsNamePersonnalized;
            target.SelectedPartialCoef = source.CoefficientsPartielsName;
        }

        /// <summary>
        /// Gives <paramref name="target"/> the factors and the chosen set of <paramref name="source"/>.
        /// </summary>
        public static void CopyFrom(this IPartialFactorsOptions target, IPartialFactorsOptions source)
        {
            if (target == null || source == null)
                return;
            CopyFrom(target, source.PartialCoefs);
            target.SelectedPartialCoef = source.SelectedPartialCoef;
        }
    }
}
