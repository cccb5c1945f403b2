namespace KRea.PrintingLibrary.Components
{
    /// <summary>
    /// Names of the localized labels of the printed pages: the components build their localizer
    /// keys as "&lt;Page&gt;.&lt;Label&gt;" from these members (nameof), so a renamed label is caught at build.
    /// </summary>
    internal static class MLisbl_KreaPrintDataGen_Str
    {
        internal const string LblUnitSystem = nameof(LblUnitSystem);
        internal const string LblNiveauPhreatique = nameof(LblNiveauPhreatique);
        internal const string LblPoidsVolumiqueEau = nameof(LblPoidsVolumiqueEau);
        internal const string LblNbIterationParPhase = nameof(LblNbIterationParPhase);
    }

    internal static class MLisbl_Structure3DPrinting_Str
    {
        internal const string LblTitleGeneral3D = nameof(LblTitleGeneral3D);
    }

    internal static class MLisbl_KReaPrintAssistantsTab_Str
    {
        internal const string LblTitle = nameof(LblTitle);
    }

    internal static class MLisbl_KReaPrintSynthese_Str
    {
        internal const string lblExtrema = nameof(lblExtrema);
    }
}
