using System.Drawing;
using System.Reflection;
using KRea.Protection;
using Xunit;

/// <summary>
/// The program's resources (KRea.Properties.Resources): the art is not part of the sources, so each image answers a
/// blank placeholder from the program's own resources.
/// </summary>
public class ResourcesTests
{
    private static object Resource(string name)
    {
        var resources = typeof(ProtectionHelper).Assembly.GetType("KRea.Properties.Resources", true);
        return resources.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
    }

    [Theory]
    [InlineData("SplashScreen_DrapeauFR")]
    // once read through the WPF resource stream, which Mono lacks
    [InlineData("Action_Buton3D")]
    public void An_image_answers_a_blank_placeholder(string name)
    {
        var image = Assert.IsType<Bitmap>(Resource(name));

        Assert.Equal(0, image.GetPixel(image.Width / 2, image.Height / 2).A);
    }

    [Fact]
    public void An_icon_answers_a_blank_placeholder()
    {
        Assert.IsType<Icon>(Resource("KReaIcon"));
    }
}
