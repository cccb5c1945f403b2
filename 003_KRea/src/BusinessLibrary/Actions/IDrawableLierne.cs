using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// A waling as the 2D drawing of the wall shows it: its level, its stiffness, its side and, for a
    /// deactivation, the waling it removes.
    /// </summary>
    public interface IDrawableLierne
    {
        Data NiveauApplication { get; }

        Data RigiditeCylindrique { get; }

        EnumActiverDesactiver TypeActivation { get; }

        EnumCoteParoi CoteApplication { get; }

        ActionDesactivable ActionCible { get; }
    }
}
