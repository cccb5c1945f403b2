namespace KReaBusinessLibrary.Actions.Enums
{
    /// <summary>
    /// What a 3D result view or page is about: a wall (the default), a slab, the results, a
    /// section; and, in the plan view, how the results are sought: at a height, or along a waling.
    /// </summary>
    public enum EnumScreenAction
    {
        Screen,
        Dalle,
        Results,
        Section1,
        AfficherResultatPourUneHauteur,
        AfficherResultatePourUneActionLierne,
        // Other names of the wall.
        Ecran = Screen,
        SCREEN = Screen
    }
}
