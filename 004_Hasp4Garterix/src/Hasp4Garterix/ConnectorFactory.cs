/*
 * Maps a ModeConnexion value to a new connector on every call, so the caller gets the matching
 * features, vendor code and memory layout through IHasp4GarterixConnector without knowing the
 * concrete type.
 */
using Hasp4GarteRix.Connectors;

namespace Hasp4GarteRix
{
    internal static class ConnectorFactory
    {        
        public static IHasp4GarterixConnector GetNewConnector(Hasp4Garterix.ModeConnexion modeConnexion)
        {
            IHasp4GarterixConnector res = null;

            switch (modeConnexion)
            {
                case Hasp4Garterix.ModeConnexion.Monoposte:
                    res = new GarteRixMonoposteHLConnector();
                    break;

                case Hasp4Garterix.ModeConnexion.Reseaux:
                    res = new GarteRixReseauHLConnector();
                    break;

                case Hasp4Garterix.ModeConnexion.PelviRen:
                    res = new PelviRenConnector();
                    break;

                case Hasp4Garterix.ModeConnexion.GarteRixLDK:
                    res = new GarteRixLDKConnector();
                    break;

            }

            // ModeConnexion.Time and any undeclared numeric value match no case and leave res
            // null, so callers must check before use.
            return res;
        }
    }
}
