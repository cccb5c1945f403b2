/*
 * Kinds of settlement trough; surface settlement is the wall default.
 */
namespace KReaBusinessLibrary.Assistants.Tassement
{
    public enum EnumTypeCuvetteTassement
    {
        TassementEnSurface = 0,

        Pipeline = 1,

        BatiSurFondationsProfondes = 2,

        BatiSurFondationsSuperficielles = 3
    }
}
