using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KRea.Files;
using KRea.Gui.ActionPanels.ChargementsForcesMoments;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;

// The active project, the unit system and the localizer are shared by the whole program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The older screens that the newer program opens (joined into the newer namespaces): what they show of their
/// model, what they compute and what they hand back.
/// </summary>
public class OldScreensTests : IDisposable
{
    public OldScreensTests()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        ProgramOptions.CurrentProgramOptions = new ProgramOptions { DefaultUnitSystem = EnumUnitSystem.MetricSystem1_KN };
        Localizer.Instance.Load(EnumProgramLanguage.French);
    }

    public void Dispose()
    {
        Project.ActiveProject = null;
    }

    /// <summary>
    /// A single wall: sand from 0 down, the wall from 0 down to -12.
    /// </summary>
    private static Project NewProject()
    {
        Project project = new Project(new ProjectOptionsSimpleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French), new XmlProjectCodec());
        Project.ActiveProject = project;
        project.InitSource();
        project.DonneesProjet1.CouchesSol.Add(new Soil(0, 18, 10, 30, 0, 0, 0, 0, 0.5, 1, 1, 0.33, 3, 0, 0, 20000, 0, 0.1, 10000) { Nom = "Sable" });
        ProprietesEcran ecran = project.DonneesProjet1.ProprietesEcran;
        ecran.CoteTeteEcran.Value = 0;
        SectionEcran section = new SectionEcran();
        section.CoteSection.Value = -12;
        section.ProduitInertieSection.Value = 150000;
        ecran.Sections.Add(section);
        return project;
    }

    private static T Part<T>(Control control, string name) where T : Control
    {
        return control.Controls.Find(name, true).OfType<T>().Single();
    }

    /// <summary>
    /// The user types <paramref name="text"/> in the field's box and presses Enter.
    /// </summary>
    private static void Type(KReaLabelValue field, string text)
    {
        KReaTextBox box = Part<KReaTextBox>(field, "txtTextbox");
        box.IsBeingModified = false;
        box.Text = text;
        box.IsBeingModified = true;
        typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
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

    [Fact]
    public void The_PelviRen_about_box_shows_the_version_of_the_program()
    {
        using (AProposPelviRenForm form = new AProposPelviRenForm())
        {
            form.Show();
            string version = typeof(AProposPelviRenForm).Assembly.GetName().Version.ToString();
            Assert.EndsWith(" " + version, Part<KReaLabel>(form, "lblVersion").Text);

            Part<KReaButton>(form, "btnOk").PerformClick();
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }

    [Fact]
    public void A_Graux_surcharge_panel_shows_its_action_and_an_edited_load_goes_back_into_the_action()
    {
        Phase phase = NewProject().AddNewPhase();
        ActionSurchargeGraux graux = new ActionSurchargeGraux(phase);
        graux.NiveauApplication.Value = 0;
        graux.DistanceEcran.Value = 2;
        graux.LargeurApplication.Value = 3;
        graux.ValeurSurcharge.Value = 10;
        phase.Actions.Add(graux);

        using (SurchargeGrauxPanel panel = new SurchargeGrauxPanel(graux))
        {
            KReaLabelValue q = Part<KReaLabelValue>(panel, "txtSurchargeQ");
            Assert.Equal(graux.ValeurSurcharge.DisplayValue, q.Text);
            Assert.Equal(graux.DistanceEcran.DisplayValue, Part<KReaLabelValue>(panel, "txtSurchargeX").Text);

            Type(q, "25");
            Assert.Equal(25, graux.ValeurSurcharge.Value, 9);
            Assert.Equal(2, graux.DistanceEcran.Value, 9);
            Assert.Equal(3, graux.LargeurApplication.Value, 9);
        }
    }

    [Fact]
    public void A_trapezoidal_load_panel_shows_its_action_and_an_edited_value_goes_back_into_the_action()
    {
        Phase phase = NewProject().AddNewPhase();
        ActionChargeTrapezoidale charge = new ActionChargeTrapezoidale(phase);
        charge.NiveauHautTrapeze.Value = -1;
        charge.NiveauBasTrapeze.Value = -4;
        charge.ValeurChargeZt.Value = 5;
        charge.ValeurChargeZb.Value = 20;
        phase.Actions.Add(charge);

        using (ChargesTrapezoidalesSurEcranPanel panel = new ChargesTrapezoidalesSurEcranPanel(charge))
        {
            KReaLabelValue qb = Part<KReaLabelValue>(panel, "txtChargeQhb");
            Assert.Equal(charge.ValeurChargeZb.DisplayValue, qb.Text);
            Assert.Equal(charge.NiveauHautTrapeze.DisplayValue, Part<KReaLabelValue>(panel, "txtChargeZt").Text);

            Type(qb, "30");
            Assert.Equal(30, charge.ValeurChargeZb.Value, 9);
            Assert.Equal(5, charge.ValeurChargeZt.Value, 9);
            Assert.Equal(-4, charge.NiveauBasTrapeze.Value, 9);
        }
    }
}
