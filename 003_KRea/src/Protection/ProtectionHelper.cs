/*
 * Keeps the application's shared protection connection in a static property and creates
 * connectors, optionally logged in at once.
 */
using Hasp4Krea;
using Hasp4KRea.Connectors;

namespace KRea.Protection
{
    public class ProtectionHelper
    {
        public static Hasp4KReaConnect Protection { get; set; }

        /// <summary>
        /// Logs in with the PelviRen mode before returning, whereas InitProtectKRea returns a
        /// connector with no login.
        /// </summary>
        public static Hasp4KReaConnect InitProtectPelviRen()
        {
            Hasp4KReaConnect proKRea = new Hasp4KReaConnect();

            proKRea.LogINLegacy(ModeConnexion.PelviRen, ScopeConnexion.None);

            return proKRea;
        }
        public static Hasp4KReaConnect InitProtectKRea()
        {
            Hasp4KReaConnect proKRea = new Hasp4KReaConnect();
            return proKRea;
        }

        /// <summary>
        /// Uses the static Protection, which must be assigned before this is called.
        /// </summary>
        public static bool ConnectProtectionKRea()
        {
            // Tries LDK with no scope first, then the local licence manager alone; returns true if
            // either login succeeds.
            bool lDK = Protection.LogINLegacy(ModeConnexion.KReaLDK, ScopeConnexion.None);
            if (!lDK)
            {
                lDK = Protection.LogINLegacy(ModeConnexion.KReaLDK, ScopeConnexion.LocalOnly);
            }
            return lDK;
        }
    }
}
