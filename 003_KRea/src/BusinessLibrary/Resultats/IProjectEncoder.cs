namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Writes a project into the input files of the calculation kernel (K0Encoder for the 2D
    /// projects, K1Encoder for the 3D ones; KRea.Files.EncoderHelper picks one).
    /// </summary>
    public interface IProjectEncoder
    {
        void Encode(Project projet, string outputFile);
    }

    /// <summary>
    /// Reads the kernel's result files back into the project's phases; false when they could not
    /// be loaded.
    /// </summary>
    public interface IResultDecoder
    {
        bool ChargeResultatsProjet(Project project);
    }
}
