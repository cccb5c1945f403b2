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
        ElsEtElu,
        Tableau,
        ECHU,
        Miss,
        CombinaisonsELU,
        CombinaisonDe,
        GraphesPHYS,
        ELS_LI,
        ELU_SANS_ELS,
        ELUDetail,
        Coupe,
        Resultats,
        InformationsADeformee,
        Deformees,
        Equilibrium,
        All,
        Admissible,
        Els = ELS,
        // The serviceability results under the names the printed pages test them by (the ultimate values are
        // printed for any other value): the chart context (CombinaisonsELS), the synthesis and phase sheets
        // (IMPRESSION), the result charts' captions (Verification), the actions (verificationELS), the loads and
        // anchors table (GLOBAL), the 3D phase synthesis (Imperfections), the generalities (brute) and the page
        // titles (MaxMin; Max is the ultimate state of a grouped chart).
        CombinaisonsELS = ELS,
        IMPRESSION = ELS,
        Verification = ELS,
        verificationELS = ELS,
        GLOBAL = ELS,
        Imperfections = ELS,
        brute = ELS,
        MaxMin = ELS,
        Max = ELU,
        EtatLimiteService = ELS,
        ServiceabilityLimitState = ELS,
        ELS_ELU = ElsEtElu,
        // The result screens' names of the same choices: the serviceability results alone (ExigencesNormatives) and
        // both states (ELI, CalculsAutomatiques), as the results menu's radio sets them (ELS, ElsEtElu).
        ExigencesNormatives = ELS,
        ELI = ElsEtElu,
        CalculsAutomatiques = ElsEtElu
    }
}
