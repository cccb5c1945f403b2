/*
 * Tests drive each action panel the way the screen does: a project is opened in the main form, a
 * phase gets an action, a panel is built on that action, and its named child controls are read and
 * typed into. The assertions then check both directions: what the panel shows from the action's
 * values, and what an edit writes back into the action. Dispose resets the static main form and
 * active project after every test, because xUnit creates one instance of the class per test and
 * these statics would otherwise carry one test's project into the next.
 */
using System;
using KRea.Gui.ActionPanels.AncragesEcran;
using KRea.Gui.ActionPanels.ChargementsForcesMoments;
using KRea.Gui.AssistantEcranPanels;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The panels in which the user enters the actions of a phase and the wall wizards' panels: what they show of
/// their model and what an edit writes back.
/// </summary>
public class ActionPanelsTests : IDisposable
{
    public void Dispose()
    {
        // The project is unloaded while the form still exists, and only then is the form disposed
        // and the statics cleared. Instance is reached through ?. because it can be null when
        // Dispose runs.
        MainForm.UnloadActiveProject();
        MainForm.Instance?.Dispose();
        MainForm.Instance = null;
        Project.ActiveProject = null;
    }

    [Fact]
    public void A_surface_support_panel_shows_its_action_and_an_edited_value_goes_back_into_the_action()
    {
        Project project = NewProject();
        OpenInTheMainForm(project);
        Phase phase = project.AddNewPhase();
        ActionAppuiSurfacique appui = new ActionAppuiSurfacique(phase);
        appui.NiveauSuperieur.Value = -1;
        appui.NiveauInferieur.Value = -3;
        appui.RaideurSurfacique.Value = 5000;
        phase.Actions.Add(appui);

        // The using block disposes the panel even when an assertion inside it fails.
        using (AppuiSurfaciquePanel panel = new AppuiSurfaciquePanel(appui))
        {
            KReaLabelValue zsup = Part<KReaLabelValue>(panel, "txtAncrageZsup");
            KReaLabelValue ks = Part<KReaLabelValue>(panel, "txtAncrageKs");
            // DisplayValue is compared with the text, not Value, so the comparison does not depend
            // on the unit system or the rounding in force.
            Assert.Equal(appui.NiveauSuperieur.DisplayValue, zsup.Text);
            Assert.Equal(appui.RaideurSurfacique.DisplayValue, ks.Text);

            // The edit reaches the action through the panel's NeedSaveTo, the action's SaveTo and the panel's
            // OnSaveToData, as the program joins them.
            Type(ks, "8000");
            // The last argument is a precision of 9 decimal places for comparing doubles.
            Assert.Equal(8000, appui.RaideurSurfacique.Value, 9);
            Type(zsup, "-0.5");
            Assert.Equal(-0.5, appui.NiveauSuperieur.Value, 9);
            // The levels not edited keep their values, and the panel shows the action again.
            Assert.Equal(-3, appui.NiveauInferieur.Value, 9);
            // After the edit the box shows the action's new DisplayValue, so the value has gone
            // from the panel into the action and back again.
            Assert.Equal(appui.NiveauSuperieur.DisplayValue, zsup.Text);
        }
    }

    [Fact]
    public void A_moment_set_to_modify_before_its_target_is_chosen_opens_its_panel_with_its_value()
    {
        Project project = NewProject();
        project.ProjectOptions.EffectuerVerificationsELU = true;
        OpenInTheMainForm(project);
        Phase phase = project.AddNewPhase();
        ActionMoment moment = new ActionMoment(phase);
        // The activation type is set to Modifier while no target is assigned; the test expects the
        // panel to build anyway and show ValeurMoment.
        moment.TypeActivation = EnumActiverDesactiver.Modifier;
        moment.ValeurMoment.Value = 50;
        phase.Actions.Add(moment);

        using (ApplicationMomentPanel panel = new ApplicationMomentPanel(moment))
        {
            Assert.Equal(moment.ValeurMoment.DisplayValue, Part<KReaLabelValue>(panel, "txtMomentM").Text);
        }
    }

    [Fact]
    public void Clearing_the_only_direction_of_a_fixed_support_keeps_its_direction()
    {
        Project project = NewProject();
        OpenInTheMainForm(project);
        Phase phase = project.AddNewPhase();
        ActionEncastrement encastrement = new ActionEncastrement(phase);
        encastrement.NiveauApplication.Value = -1;
        encastrement.RaideurRotation.Value = 1000;
        encastrement.OptionElastoplastique = true;
        encastrement.SensHoraire = true;
        encastrement.SensAntiHoraire = false;
        phase.Actions.Add(encastrement);

        using (EncastrementPanel panel = new EncastrementPanel(encastrement))
        {
            // SensHoraire is the only direction ticked, so unticking it would leave no direction
            // at all; the assertions expect the action to keep SensHoraire true and
            // SensAntiHoraire false.
            Part<KReaCheckBox>(panel, "chkModeHoraire").Checked = false;

            Assert.True(encastrement.SensHoraire);
            Assert.False(encastrement.SensAntiHoraire);
        }
    }

    [Fact]
    public void An_action_without_a_drawn_panel_gets_one_line_per_value_and_its_edits_go_back_into_the_action()
    {
        Project project = NewProject();
        OpenInTheMainForm(project);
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
            // The combo's selected value is compared with the enum value itself, not with the text
            // shown.
            Assert.Equal(tirant.ModeTravail, modeTravail.SelectedItemValue);
            // Only the values the anchor keeps get a line: not its assistant, not what KReaAction holds.
            Assert.Empty(panel.Controls.Find("txtAssistantTirant", true));
            Assert.Empty(panel.Controls.Find("txtNumeroAction", true));

            Type(raideur, "15000");
            Assert.Equal(15000, tirant.Raideur.Value, 9);
            Assert.Equal(-2, tirant.NiveauApplication.Value, 9);

            // A switch ticked on the panel is written with the next save.
            elastoplastique.Checked = true;
            // Ticking the box is enough to change the action; no other call is made before the
            // check.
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
            // The handler takes the results from the sender, so it reads what the clicked panel
            // hands out.
            panel.OnTransferButtonClick += (sender, e) => received = ((KReaPilesPanel)sender).GetResults();

            // PerformClick raises the button's Click event as a user click would.
            Part<KReaButton>(panel, "btnPilesTransferer").PerformClick();

            Assert.NotNull(received);
            // Each call hands out a new copy: the screen's changes never reach the panel's own model.
            Assert.NotSame(received, panel.GetResults());
        }
    }
}
