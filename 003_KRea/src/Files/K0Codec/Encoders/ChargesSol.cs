/*
 * Holds a soil load's identifier, its action type and the action it came from, all set through the
 * constructor.
 */
using KReaBusinessLibrary.Actions;

namespace KRea.Files.K0Codec.Encoders
{
    class ChargesSol
    {
        internal KReaAction ActionRef { get; set; }

        internal int Identifiant {  get; set; }

        internal EnumActions TypeAction { get; set; }

        internal ChargesSol(int iD, EnumActions type, KReaAction action)
        {
            ActionRef = action;

            Identifiant = iD;

            TypeAction = type;
        }
    }
}
