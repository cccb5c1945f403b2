/*
 * Names the five settlement methods, matching the assistant's five method flags.
 */
namespace KReaBusinessLibrary.Assistants.Tassement
{
    public enum EnumMethodeTassement
    {
        Bowles = 0,

        CloughORourke = 1,

        Hamza = 2,

        Ou = 3,

        Zhang = 4
    }
}
