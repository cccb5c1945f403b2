/*
 * Soil types for the settlement assistant; sand is the wall default.
 */
namespace KReaBusinessLibrary.Assistants.Tassement
{
    public enum EnumTypeSolTassement
    {
        Sable = 0,

        ArgileRaideATresRaide = 1,

        ArgileMolleAMoyennementFerme = 2
    }
}
