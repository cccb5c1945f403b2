using System.Net;
using System.Net.Sockets;
using Providers.HaspAPI;
using Providers.Localization;
using Xunit;

// Under Mono, test classes started side by side load their assemblies' references at the same time, and the runtime
// then crashed now and then (SIGSEGV in mono_assembly_load_reference): the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DiagnosticProviderTests
{
    [Fact]
    public void PortCheckSeesAnOpenPortOpenAndAClosedOneClosed()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var provider = new DiagnosticProvider();

        BusinessResult<bool> open = provider.CheckPortOpen("127.0.0.1", port);
        Assert.True(open.IsSuccess);
        Assert.True(open.Result);
        // A URL gives its host; its own port is ignored for the one asked.
        Assert.True(provider.CheckPortOpen(" http://127.0.0.1:1/ems ", port).Result);

        listener.Stop();
        BusinessResult<bool> closed = provider.CheckPortOpen("127.0.0.1", port);
        Assert.False(closed.IsSuccess);
        Assert.False(closed.Result);
        Assert.NotEmpty(Assert.Single(closed.Messages).Message);
    }

    /// <summary>
    /// The licence manager admin stand-in finds no licence manager.
    /// </summary>
    [Fact]
    public void LicenceManagerChecksFindNoLicenceManager()
    {
        var provider = new DiagnosticProvider();

        Assert.False(provider.CheckEMSUrl(out string error));
        Assert.Equal("LmNotFound : ", error);

        provider.AddSolnerexAdressToEMS(out error);
        Assert.Equal("LmNotFound : ", error);

        Assert.Equal("-1", provider.GetLDKVersion(out error));
        Assert.Equal(LocalizationProvider.Get("LMNotFound"), error);
        Assert.NotEqual("LMNotFound", error);

        Assert.False(provider.HaspvlibIsInstalled(out error, out string version));
        Assert.Equal(LocalizationProvider.Get("HaspvlibNotInstalled"), error);
        Assert.Equal(string.Empty, version);
    }
}
