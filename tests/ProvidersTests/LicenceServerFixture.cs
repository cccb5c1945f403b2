using System;
using System.Configuration;
using LicenceServer;

/// <summary>
/// Starts the licence server stand-in at the host and port of the ServerUrl setting (this machine),
/// where ApiUrl points too.
/// </summary>
public sealed class LicenceServerFixture : IDisposable
{
    private readonly RefusingLicenceServer server;

    public LicenceServerFixture()
    {
        var url = new Uri(ConfigurationManager.AppSettings["ServerUrl"]);
        server = new RefusingLicenceServer(url.GetLeftPart(UriPartial.Authority) + "/");
        server.Start();
    }

    public void Dispose()
    {
        server.Dispose();
    }
}
