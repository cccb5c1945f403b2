namespace KReaBusinessLibrary.Printing
{
    /// <summary>
    /// What a result page or table shows: the serviceability (ELS) or ultimate (ELU) results, the
    /// checks, or one of the other views the printing and result screens offer.
    /// </summary>
    public enum EnumTypeAffichage
    {
        ELS,
        ELU,
        Verification,
        verificationELS,
        ElsEtElu,
        Tableau,
        GLOBAL,
        ECHU,
        Miss,
        CombinaisonsELS,
        CombinaisonsELU,
        CombinaisonDe,
        Imperfections,
        IMPRESSION,
        GraphesPHYS,
        MaxMin,
        Max,
        ExigencesNormatives,
        ELI,
        ELS_LI,
        ELU_SANS_ELS,
        ELUDetail,
        Coupe,
        brute,
        Resultats,
        InformationsADeformee,
        Deformees,
        Equilibrium,
        CalculsAutomatiques,
        All,
        Admissible,
        Els = ELS,
        EtatLimiteService = ELS,
        ServiceabilityLimitState = ELS,
        ELS_ELU = ElsEtElu
    }
}
