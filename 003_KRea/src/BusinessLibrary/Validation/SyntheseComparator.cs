namespace KReaBusinessLibrary.Validation
{
    /// <summary>
    /// The folders of a synthesis comparison (007's context) where the reference and the new
    /// calculations hold project files of the same extension.
    /// </summary>
    public class SyntheseContext : KReaValidationResultat.SyntheseContext
    {
        public SyntheseContext(string referencePath, string newCalculPath, string projectExtension)
            : base(referencePath, newCalculPath, projectExtension, projectExtension)
        {
        }
    }

    /// <summary>
    /// 007's comparison of the reference syntheses with the new ones, on a <see cref="SyntheseContext"/>.
    /// </summary>
    public class SyntheseComparator : KReaValidationResultat.SyntheseComparator
    {
        public SyntheseComparator(SyntheseContext context)
            : base(context)
        {
        }
    }
}
