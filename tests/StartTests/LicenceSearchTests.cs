using KRea.Customization;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;

/// <summary>
/// The licence search the splash screen runs at start (KreaSplashScreenLicenseManager on the connector the start
/// creates): the dongle stand-in lists no licence and refuses every login.
/// </summary>
public class LicenceSearchTests
{
    [Fact]
    public void The_search_finds_no_licence_and_leaves_the_program_in_demonstration()
    {
        var options = new ProgramOptions();
        var protection = ProtectionHelper.InitProtectKRea();
        var manager = new KreaSplashScreenLicenseManager(options, protection, Customizer.Instance, Logger.Instance);

        manager.AutoSearchLicense();

        Assert.False(protection.IsLoggedInLT);
        Assert.Null(protection.CurrentProduct);
        var infos = manager.LicenseInfos;
        Assert.Equal("SplashScreenKReaForm.Control.noLicence", infos.LicenseTextFirstPart);
        Assert.Equal("SplashScreenKReaForm.Control.lblDemonstration", infos.BtnStartText);
        Assert.True(infos.BtnEvaluationVisible);
        Assert.False(infos.ExpirationVisible);
        // Nothing is remembered for the next start.
        Assert.Equal(0, options.LastKeyId);
    }
}
