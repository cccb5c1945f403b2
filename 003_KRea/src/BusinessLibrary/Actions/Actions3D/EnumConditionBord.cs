namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// How a slab, a beam or a brace is held at its edge or end.
    /// </summary>
    public enum EnumConditionBord
    {
        Encastre,
        Rotule,
        BordDroit,
        Traversante
    }
}
