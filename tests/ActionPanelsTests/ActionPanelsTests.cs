using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KRea.Files;
using KRea.Gui.ActionPanels.AncragesEcran;
using KRea.Gui.ActionPanels.ChargementsForcesMoments;
using KRea.Gui.AssistantEcranPanels;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;

// The active project, the unit system and the localizer are shared by the whole program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The panels in which the user enters the actions of a phase and the wall wizards' panels: what they show of
/// their model and what an edit writes back.
/// </summary>
public class ActionPanelsTests : IDisposable
{
    public ActionPanelsTests()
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
    /// A single wall: sand from 0 over clay from -6, the wall from 0 down to -12.
    /// </summary>
    private static Project NewProject()
    {
        Project project = new Project(new ProjectOptionsSimpleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French), new XmlProjectCodec());
        Project.ActiveProject = project;
        project.InitSource();
        project.DonneesProjet1.CouchesSol.Add(new Soil(0, 18, 10, 30, 0, 0, 0, 0, 0.5, 1, 1, 0.33, 3, 0, 0, 20000, 0, 0.1, 10000) { Nom = "Sable" });
        project.DonneesProjet1.CouchesSol.Add(new Soil(-6, 20, 11, 25, 10, 0, 0, 0, 0.6, 1, 1, 0.4, 2.5, 1.2, 3.1, 15000, 0, 0.1, 10000) { Nom = "Argile" });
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
    public void A_surface_support_panel_shows_its_action_and_an_edited_value_goes_back_into_the_action()
    {
        Project project = NewProject();
        Phase phase = project.AddNewPhase();
        ActionAppuiSurfacique appui = new ActionAppuiSurfacique(phase);
        appui.NiveauSuperieur.Value = -1;
        appui.NiveauInferieur.Value = -3;
        appui.RaideurSurfacique.Value = 5000;
        phase.Actions.Add(appui);

        using (AppuiSurfaciquePanel panel = new AppuiSurfaciquePanel(appui))
        {
            KReaLabelValue zsup = Part<KReaLabelValue>(panel, "txtAncrageZsup");
            KReaLabelValue ks = Part<KReaLabelValue>(panel, "txtAncrageKs");
            Assert.Equal(appui.NiveauSuperieur.DisplayValue, zsup.Text);
            Assert.Equal(appui.RaideurSurfacique.DisplayValue, ks.Text);

            // The edit reaches the action through the panel's NeedSaveTo, the action's SaveTo and the panel's
            // OnSaveToData, as the program joins them.
            Type(ks, "8000");
            Assert.Equal(8000, appui.RaideurSurfacique.Value, 9);
            Type(zsup, "-0.5");
            Assert.Equal(-0.5, appui.NiveauSuperieur.Value, 9);
            // The levels not edited keep their values, and the panel shows the action again.
            Assert.Equal(-3, appui.NiveauInferieur.Value, 9);
            Assert.Equal(appui.NiveauSuperieur.DisplayValue, zsup.Text);
        }
    }

    [Fact]
    public void A_moment_entered_in_its_panel_goes_into_the_action()
    {
        Project project = NewProject();
        Phase phase = project.AddNewPhase();
        ActionMoment moment = new ActionMoment(phase);
        moment.NiveauApplication.Value = -1;
        moment.ValeurMoment.Value = 50;
        phase.Actions.Add(moment);

        // The panel's designer reads its picture from the panel's resources, which hold none: the picture stays blank.
        using (ApplicationMomentPanel panel = new ApplicationMomentPanel(moment))
        {
            KReaLabelValue valeur = Part<KReaLabelValue>(panel, "txtMomentM");
            Assert.Equal(moment.ValeurMoment.DisplayValue, valeur.Text);
            Assert.Equal(moment.NiveauApplication.DisplayValue, Part<KReaLabelValue>(panel, "txtMomentZ").Text);

            Type(valeur, "75");
            Assert.Equal(75, moment.ValeurMoment.Value, 9);
            Assert.Equal(-1, moment.NiveauApplication.Value, 9);
        }
    }

    [Fact]
    public void An_action_without_a_drawn_panel_gets_one_line_per_value_and_its_edits_go_back_into_the_action()
    {
        Project project = NewProject();
        Phase phase = project.AddNewPhase();
        ActionTirant tirant = new ActionTirant(phase);
        tirant.NiveauApplication.Value = -2;
        tirant.Raideur.Value = 12000;
        tirant.OptionElastoplastique = false;
        phase.Actions.Add(tirant);

        using (TirantPanel panel = new TirantPanel(tirant))
        {
            KReaLabelValue niveau = Part<KReaLabelValue>(panel, "txtNiveauApplication");
            KReaLabelValue raideur = Part<KReaLabelValue>(panel, "txtRaideur");
            KReaCheckBox elastoplastique = Part<KReaCheckBox>(panel, "chkOptionElastoplastique");
            KReaComboBox modeTravail = Part<KReaComboBox>(panel, "cmbModeTravail");
            Assert.Equal(tirant.NiveauApplication.DisplayValue, niveau.Text);
            Assert.Equal(tirant.Raideur.DisplayValue, raideur.Text);
            Assert.False(elastoplastique.Checked);
            Assert.Equal(tirant.ModeTravail, modeTravail.SelectedItemValue);
            // Only the values the anchor keeps get a line: not its assistant, not what KReaAction holds.
            Assert.Empty(panel.Controls.Find("txtAssistantTirant", true));
            Assert.Empty(panel.Controls.Find("txtNumeroAction", true));

            Type(raideur, "15000");
            Assert.Equal(15000, tirant.Raideur.Value, 9);
            Assert.Equal(-2, tirant.NiveauApplication.Value, 9);

            // A switch ticked on the panel is written with the next save.
            elastoplastique.Checked = true;
            Assert.True(tirant.OptionElastoplastique);
        }
    }

    [Fact]
    public void The_sheet_pile_panel_hands_a_copy_of_its_choice_to_the_screen_when_transfer_is_clicked()
    {
        NewProject();
        using (KReaPilesPanel panel = new KReaPilesPanel())
        {
            AssistantParoiRideauPalplanche received = null;
            panel.OnTransferButtonClick += (sender, e) => received = ((KReaPilesPanel)sender).GetResults();

            Part<KReaButton>(panel, "btnPilesTransferer").PerformClick();

            Assert.NotNull(received);
            // Each call hands out a new copy: the screen's changes never reach the panel's own model.
            Assert.NotSame(received, panel.GetResults());
        }
    }
}
