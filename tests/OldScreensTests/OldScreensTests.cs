using System;
using System.Globalization;
using System.Windows.Forms;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The older screens that the newer program opens (joined into the newer namespaces): what they show of their
/// model, what they compute and what they hand back.
/// </summary>
public class OldScreensTests
{
    public OldScreensTests()
    {
        StartInFrench();
    }

    [Fact]
    public void The_Kac_Kpc_assistant_computes_the_coefficients_of_the_soil_and_hands_them_back_on_transfer()
    {
        // A soil of the soil editor (AssistantSaisieSolFormVM.CommandAssistantKacKpc): phi' = 25°, no obliquity.
        Soil soil = new Soil(0, 18, 10, 25, 0, 0, 0, 0, 0.5, 1, 1, 0.33, 3, 0, 0, 20000, 0, 0.1, 10000);

        using (AssistantKacKpcForm form = new AssistantKacKpcForm(soil.AssistantKacKpc, soil, true))
        {
            KReaLabelValue kac = Part<KReaLabelValue>(form, "txtKac");
            Assert.False(string.IsNullOrEmpty(kac.Text));

            // The user changes phi' to 30°: with no obliquity, kac = 2 tan(45° - phi'/2) and kpc = 2 tan(45° + phi'/2).
            Type(Part<KReaLabelValue>(form, "txtPhi"), "30");
            Assert.Equal(2 / Math.Sqrt(3), double.Parse(kac.Text, CultureInfo.InvariantCulture), 3);

            form.Show();
            Part<KReaButton>(form, "btnTransferer").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);

            AssistantKacKpc results = new AssistantKacKpc();
            form.GetResults(results);
            Assert.Equal(30, results.AngleFrottement.Value, 9);
            Assert.Equal(2 / Math.Sqrt(3), results.Kac.Value, 9);
            Assert.Equal(2 * Math.Sqrt(3), results.Kpc.Value, 9);
            form.ClearDependencies();
        }
    }
}
