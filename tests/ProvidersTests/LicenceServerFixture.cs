using System;
using System.Configuration;
using System.Threading;
using LicenceServer;

/// <summary>
/// Starts the licence server stand-in at the host and port of the ServerUrl setting (this machine),
/// where ApiUrl points too. Another run of the tests on this machine may hold that port for the few seconds of its own
/// licence tests: the start is tried again until the port is free.
/// </summary>
public sealed class LicenceServerFixture : IDisposable
{
    private readonly RefusingLicenceServer server;

    public LicenceServerFixture()
    {
        var url = new Uri(ConfigurationManager.AppSettings["ServerUrl"]);
        for (DateTime started = DateTime.Now; ; Thread.Sleep(500))
        {
            server = new RefusingLicenceServer(url.GetLeftPart(UriPartial.Authority) + "/");
            try
            {
                server.Start();
                return;
            }
            catch (Exception) when (DateTime.Now - started < TimeSpan.FromMinutes(2))
            {
                server.Dispose();
            }
        }
    }

    public void Dispose()
    {
        server.Dispose();
    }
}
