namespace KRea.Files
{
    /// <summary>
    /// Settings shared by the kernel encoders and decoders.
    /// </summary>
    public static class EncoderDecoderConstants
    {
        /// <summary>
        /// Whether the calculation folder (kernel input and output files) is kept after a
        /// calculation, once its content is archived in the project's result file.
        /// </summary>
        public const bool KeepTempFiles = false;
    }
}
