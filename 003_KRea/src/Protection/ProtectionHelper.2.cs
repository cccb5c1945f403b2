/*
 * Creates and connects the shared Hasp4KReaConnect instance kept in the static Protection
 * property. Callers assign an instance from InitProtectKRea or InitProtectPelviRen to Protection
 * before calling ConnectProtectionKRea, which reads it.
 */
using Hasp4Krea;
using Hasp4KRea.Connectors;

namespace KRea.Protection
{
    public class ProtectionHelper
    {
        public static Hasp4KReaConnect Protection { set; get; }

        public static Hasp4KReaConnect InitProtectPelviRen()
        {
            var protection = new Hasp4KReaConnect();
            // The PelviRen variant logs in straight away in Aladdin mode, while InitProtectKRea
            // returns an instance that is not connected.
            protection.LogINLegacy(ModeConnexion.Aladdin, ScopeConnexion.PelviRen);

            return protection;
        }

        public static Hasp4KReaConnect InitProtectKRea()
        {
            var protection = new Hasp4KReaConnect();

            return protection;
        }

        public static bool ConnectProtectionKRea()
        {
            // Tries the UniqueKRea scope first and the Solveur scope only if that fails; the
            // result is true if either succeeds.
            bool Reconnected = Protection.LogINLegacy(ModeConnexion.Hasp, ScopeConnexion.UniqueKRea);
            if (!Reconnected) Reconnected = Protection.LogINLegacy(ModeConnexion.Hasp, ScopeConnexion.Solveur);

            return Reconnected;
        }
    }
}
