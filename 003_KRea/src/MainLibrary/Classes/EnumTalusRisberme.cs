/*
 * Numbers the six kinds explicitly from 0 to 5; TALUS is an alias with Talus's value, 0.
 */
namespace KReaBusinessLibrary.Actions
{
    public partial class OptionTalusRisberme
    {
        public enum EnumTalusRisberme
        {
            Talus = 0,
            Risberme = 1,
            Vertical = 2,
            TalusMur = 3,
            Horizontal = 4,
            AUCUN = 5,
            TALUS = Talus
        }
    }
}
