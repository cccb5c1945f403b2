/*
 * Picks the connector for a login mode. PelviRen always gets its single-feature connector and
 * ignores isEvaluation. KReaLDK gets the evaluation or the regular connector. A value cast to
 * ModeConnexion outside its two members returns null.
 */
namespace Hasp4KRea.Connectors
{
    internal static class ConnectorFactory
    {
        internal static IHasp4KreaConnector GetNewConnector(ModeConnexion modeConnexion, bool isEvaluation)
        {
            IHasp4KreaConnector connector = null;
            switch (modeConnexion)
            {
                case ModeConnexion.PelviRen:
                    connector = new PelviRenConnector();
                    break;
                case ModeConnexion.KReaLDK:
                    if (isEvaluation)
                    {
                        connector = new KReaLdkEvaluationConnector();
                    }
                    else
                    {
                        connector = new KReaLdkConnector();
                    }

                    break;
            }
            return connector;
        }
    }
}
