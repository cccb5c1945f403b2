/*
 * Runs the HaspProvider and EmsProvider licence operations where every one of them is refused, and
 * checks how each refusal surfaces: a null or false result, the error text, and licence flags left
 * unchanged. All tests of the class share one LicenceServerFixture. Operations that go through the
 * dongle API are compared with the ContainerNotFound text, and those that go through the licence
 * server must mention 403.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Providers.Business;
using Providers.HaspAPI;
using Xunit;

/// <summary>
/// The licence jobs on the stand-ins: the dongle API refuses with ContainerNotFound and the licence
/// server stand-in answers 403 to every request.
/// </summary>
public class HaspProviderTests : IClassFixture<LicenceServerFixture>
{
    /// <summary>
    /// The exact error text that every dongle API refusal in this class is compared against.
    /// </summary>
    private const string Refused = "ContainerNotFound : ";

    [Fact]
    public void LocalLicencesAreRefused()
    {
        List<ILicence> licences = new HaspProvider().GetLocalLicences(out string error);

        Assert.Null(licences);
        Assert.Equal(Refused, error);
    }

    [Fact]
    public async Task ProductKeyActivationIsRefusedByTheServer()
    {
        // The product key is passed with surrounding spaces, and the failure message must still
        // carry the server's 403.
        Assert.False(new HaspProvider().ActivateKey(" PK-0001 ", out string error));
        Assert.Contains("403", error);

        BusinessResult<string> ems = await new EmsProvider().ActivateKeyAsync("EID-0001", "<c2v/>");
        Assert.False(ems.IsSuccess);
        Assert.Null(ems.Result);
        Assert.Contains("403", Assert.Single(ems.Messages).Message);

        // An empty entitlement id also fails and gives no result; its message is not checked.
        BusinessResult<string> noEntitlement = await new EmsProvider().ActivateKeyAsync("", "<c2v/>");
        Assert.False(noEntitlement.IsSuccess);
        Assert.Null(noEntitlement.Result);
    }

    [Fact]
    public async Task UpdatesAreRefused()
    {
        var provider = new HaspProvider();

        Assert.False(provider.CheckLicenceUpdateStatus("123456", out string error, out bool hasUpdate));
        Assert.False(hasUpdate);
        Assert.Equal(Refused, error);

        // A trial licence is skipped; the full one after it is refused and stays unchecked.
        var trial = new Licence { KeyId = "1", LicenceType = LicenceTypeEnum.Trial };
        var full = new Licence { KeyId = "2", LicenceType = LicenceTypeEnum.Full };
        Assert.False(provider.CheckLicencesUpdateStatus(new List<ILicence> { trial, full }, out error));
        Assert.Equal(Refused, error);
        Assert.False(trial.IsStatusChecked);
        Assert.False(full.IsStatusChecked);

        Assert.False(provider.ApplyUpdate("123456", out error));
        Assert.Equal(Refused, error);
        // Applying an update to a licence object fails the same way and leaves its IsUpToDate flag
        // false.
        Assert.False(provider.ApplyUpdate(full, out error));
        Assert.Equal(Refused, error);
        Assert.False(full.IsUpToDate);
        // A licence already marked up to date is turned away with its own message instead of the
        // refusal text.
        Assert.False(provider.ApplyUpdate(new Licence { IsUpToDate = true }, out error));
        Assert.Equal("Licence already up to date", error);

        var ems = new EmsProvider();
        BusinessResult<bool> status = await ems.CheckLicenceUpdateStatusAsync("<c2v/>");
        Assert.False(status.IsSuccess);
        Assert.False(status.Result);
        BusinessResult<string> update = await ems.FetchUpdatesAsync("<c2v/>");
        Assert.False(update.IsSuccess);
        Assert.Null(update.Result);
    }

    [Fact]
    public void ManualProcedureIsRefused()
    {
        var provider = new HaspProvider();

        Assert.Null(provider.GenerateC2V(out string error));
        Assert.Equal(Refused, error);
        Assert.Null(provider.GenerateC2V("123456", out error));
        Assert.Equal(Refused, error);

        // GetTempFileName creates an empty file, which is filled here with a minimal hasp_info
        // document so that the first ActivateV2C call fails with the dongle refusal.
        string v2c = Path.GetTempFileName();
        File.WriteAllText(v2c, "<hasp_info/>");
        Assert.False(provider.ActivateV2C(v2c, out error));
        Assert.Equal(Refused, error);
        // After the file is deleted, the path no longer exists, and the error must name the
        // missing file.
        File.Delete(v2c);
        Assert.False(provider.ActivateV2C(v2c, out error));
        Assert.Contains(Path.GetFileName(v2c), error);
    }
}
