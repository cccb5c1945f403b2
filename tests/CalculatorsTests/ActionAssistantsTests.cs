/*
 * Drives each action panel's assistant button end to end. Every test builds a project and opens it
 * in the main window, then adds an action to a phase and builds that action's panel. It clicks the
 * assistant button while a User answers the dialogs that appear, keyed by form type name. The test
 * checks that the expected forms were met in order and that the computed value reached the action.
 * The main form and the active project are static state shared by all these tests, so Dispose
 * clears them after each test.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KRea.Gui.ActionPanels.AncragesEcran;
using KRea.Gui.ActionPanels.Automatique;
using KRea.Gui.ActionPanels.PhaseInitiale;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The assistants of the action panels (anchors, struts, reduced pressure, MEL coefficients): opened from the
/// panel's button, they compute, and their transfer puts the result into the panel, which saves it into the action.
/// </summary>
public class ActionAssistantsTests : IDisposable
{
    public ActionAssistantsTests()
    {
        // The licence as the splash leaves it when none is found (the screens draw their demonstration watermark).
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
    }

    /// <summary>
    /// The project is unloaded before the main form is disposed, and then both statics are nulled
    /// so the next test builds its own.
    /// </summary>
    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        MainForm.Instance?.Dispose();
        MainForm.Instance = null;
        Project.ActiveProject = null;
    }

    [Fact]
    public void The_anchor_link_stiffness_is_e_s_over_the_length_along_the_anchor_and_the_spacing()
    {
        // A link between the two walls of a double wall project, 10 m apart.
        DonneesProjet wall = NewProject().DonneesProjet1;
        // The double-wall project starts empty and gets its options here; the soils and wall
        // properties come from the ordinary project built just above.
        Project project = NewEmptyProject();
        project.ProjectOptions = new ProjectOptionsDoubleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French);
        ((ProjectOptionsDoubleEcran)project.ProjectOptions).DistanceEntreEcrans.Value = 10;
        // The second wall's data must be created and initialised before the copies below can fill
        // it.
        project.DonneesProjet2 = new DonneesProjet(project);
        project.DonneesProjet2.InitSource();
        // Both walls receive the same soils, water level and wall properties, so either end of the
        // link finds a usable wall.
        foreach (DonneesProjet donnees in new[] { project.DonneesProjet1, project.DonneesProjet2 })
        {
            donnees.CopySoilsAndWaterLevelFrom(wall, false);
            donnees.ProprietesEcran.CopyFrom(wall.ProprietesEcran);
        }
        OpenInTheMainForm(project);
        Phase phase = project.AddNewPhase();
        ActionAncrageLiaison ancrage = new ActionAncrageLiaison(phase);
        phase.Actions.Add(ancrage);

        // The answers are keyed by form type name. Each handler fills its form and presses
        // transfer, and user.Met is expected to list the forms answered, in order.
        using (AncrageLiaisonPanel panel = new AncrageLiaisonPanel(ancrage))
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantCalculRaideurForm"] = form =>
            {
                // E 200000 and S 1000 mm² give E S = 200000 × 1000 / 10^6 = 200. Spacing eh is 2
                // and prestress P is 300.
                Type(Part<KReaLabelValue>(form, "txtE"), "200000");
                Type(Part<KReaLabelValue>(form, "txtS"), "1000");
                Type(Part<KReaLabelValue>(form, "txtEh"), "2");
                Type(Part<KReaLabelValue>(form, "txtP"), "300");
                User.Press(form, "btnTransferer");
            },
        }))
        {
            // Lu = 10 m along a horizontal link: both ends at -1.
            Type(Part<KReaLabelValue>(panel, "txtAncrageZa1"), "-1");
            Type(Part<KReaLabelValue>(panel, "txtAncrageZa2"), "-1");
            Type(Part<KReaLabelValue>(panel, "txtAncrageLu"), "10");
            // The levels and Lu are typed first so that the assistant opens with Lu = 10 already
            // in the panel.
            Part<KReaButton>(panel, "btnAssistant").PerformClick();

            Assert.Equal(new[] { "AssistantCalculRaideurForm" }, user.Met);
            // 200000 x 1000 / 10^6 / (10 x 2) = 10, and the prestress per metre 300 / 2.
            Assert.Equal("10", Part<KReaLabelValue>(panel, "txtAncrageK").Text);
        }

        // K = E S / (Lu eh) with S in mm², kept in the action with the assistant's values.
        Assert.Equal(10, ancrage.Raideur.Value, 6);
        // The prestress of 300 spread over the 2 m spacing gives 150 per metre.
        Assert.Equal(150, ancrage.Precontrainte.Value, 6);
        // The action also keeps the assistant's own data, here the useful length the assistant
        // read from the panel.
        Assert.Equal(10, ancrage.AssistantAncrageLiaison.LongueurUtile.Value, 9);
    }

    [Fact]
    public void The_grouted_tie_back_stiffness_takes_half_the_grouted_length()
    {
        Project project = NewProject();
        OpenInTheMainForm(project);
        Phase phase = project.AddNewPhase();
        ActionTirantScelle3D tirant = new ActionTirantScelle3D(phase);
        phase.Actions.Add(tirant);

        using (TirantPanelScelle3D panel = new TirantPanelScelle3D(tirant))
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantTirant3dForm"] = form =>
            {
                Type(Part<KReaLabelValue>(form, "txtE"), "200000");
                // With S 1200 mm², Ll 8 and Ls 8, Lu = 8 + 8/2 = 12, and K = 240 / 12 = 20.
                Type(Part<KReaLabelValue>(form, "txtS"), "1200");
                Type(Part<KReaLabelValue>(form, "txtLl"), "8");
                Type(Part<KReaLabelValue>(form, "txtLs"), "8");
                // The 3D tie-back form has its own transfer button name.
                User.Press(form, "btnTransferer3d");
            },
        }))
        {
            Part<KReaButton>(panel, "btnAssistant").PerformClick();
            Assert.Equal(new[] { "AssistantTirant3dForm" }, user.Met);
        }

        // Lu = Ll + Ls / 2 = 12 m: K = 200000 x 1200 / 10^6 / 12.
        Assert.Equal(20, tirant.Raideur.Value, 6);
    }

    [Fact]
    public void The_3d_strut_gets_its_axial_rigidity_from_the_assistant()
    {
        Project project = NewProject();
        OpenInTheMainForm(project);
        Phase phase = project.AddNewPhase();
        ActionButon3D buton = new ActionButon3D(phase);
        phase.Actions.Add(buton);

        using (ButonPanel3D panel = new ButonPanel3D(buton))
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantButonv2Form"] = form =>
            {
                // E 200000 and S 1000 mm² give 200000 × 1000 / 10^6 = 200.
                Type(Part<KReaLabelValue>(form, "txtE"), "200000");
                Type(Part<KReaLabelValue>(form, "txtS"), "1000");
                User.Press(form, "btnTransferer");
            },
        }))
        {
            Part<KReaButton>(panel, "btnAssistant").PerformClick();
            Assert.Equal(new[] { "AssistantButonv2Form" }, user.Met);
        }

        // In 3D the strut takes E S: 200000 x 1000 / 10^6.
        Assert.Equal(200, buton.RigiditeAxiale.Value, 6);
    }

    [Fact]
    public void The_reduced_pressure_assistant_gives_r_and_c_of_round_piles_set_apart()
    {
        Project project = NewProject();
        OpenInTheMainForm(project);
        // Reduced pressure is added to the initial phase, whereas the other tests add their action
        // to a new phase or to phase 1.
        Phase initiale = project.DonneesProjet1.Phasage.InitialPhase;
        ActionPousseeReduite poussee = new ActionPousseeReduite(initiale);
        initiale.Actions.Add(poussee);

        using (PousseeReduitePanel panel = new PousseeReduitePanel(poussee))
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantRCForm"] = form =>
            {
                // The sand layer, piles 0.5 m across every 2 m where the soil's friction is mobilised.
                Part<KReaComboBox>(form, "cmbSols").SelectedIndex = 0;
                Part<KReaComboBox>(form, "cmbModeSaisie").SelectedItemValue = AssistantRC.EnumModeRC.methodeNorme;
                Part<KReaComboBox>(form, "cmbTypeGeometrie").SelectedItemValue = AssistantRC.EnumTypeGeometrie.circulaire;
                Part<KReaComboBox>(form, "cmbTypeSol").SelectedItemValue = AssistantRC.EnumTypeSol.frottementMobilise;
                // A spacing e of 2 m and a diameter D of 0.5 m give R = 0.5 / 2 = 0.25 and C = 1.5
                // / 0.5 = 3.
                Type(Part<KReaLabelValue>(form, "txtE"), "2");
                Type(Part<KReaLabelValue>(form, "txtD"), "0.5");
                User.Press(form, "btnTransferer");
            },
        }))
        {
            Part<KReaButton>(panel, "btnAssistant").PerformClick();
            Assert.Equal(new[] { "AssistantRCForm" }, user.Met);
        }

        // La = D = 0.5, Lb = 3 D = 1.5: R = La / e, C = Lb / La, over the sand from 0 to -6.
        Assert.Equal(0.25, poussee.CoefficientReducteurPoussee.Value, 6);
        Assert.Equal(3, poussee.CoefficientMultiplicateurButee.Value, 6);
        Assert.Equal(0, poussee.NiveauSuperieur.Value, 6);
        Assert.Equal(-6, poussee.NiveauInferieur.Value, 6);
    }

    [Fact]
    public void The_mel_coefficients_take_the_passive_coefficient_from_the_tables_for_the_selected_soil()
    {
        Project project = NewProject();
        OpenInTheMainForm(project);
        Phase phase = project.DonneesProjet1.Phasage.Phases[1];
        // The automatic correction of the passive obliquity is switched off for this action.
        ActionCoefficientMEL mel = new ActionCoefficientMEL(phase) { AutoCorrectionAngleContreButee = false };
        phase.Actions.Add(mel);
        // GlobalInit fills one row per soil, and the first row is the sand.
        mel.GlobalInit();
        CoefficientMELSoilData sable = mel.CoefficientsMELSoilData[0];
        // Kp is preset to 2 so that the expected 3 can only come from the transfer.
        sable.CoefficientPousseePassiveHorizontale.Value = 2;

        using (CoefficientMelPanel panel = new CoefficientMelPanel(mel))
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantKayKpyForm"] = form =>
            {
                Part<KReaRadioButton>(form, "ctlChoixAssistantRadio").SelectedItem = AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi;
                User.Press(form, "btnOK");
            },
            // The passive page only, for the soil's phi' 30° and the row's obliquity (0).
            ["TablePousseeButeeTerresForm"] = form => User.Press(form, "btnTransferer"),
        }))
        {
            // The user selects the sand's row.
            ((DevExpress.XtraGrid.Views.Grid.GridView)Part<DevExpress.XtraGrid.GridControl>(panel, "ctlListeSolsControl").MainView).FocusedRowHandle = 0;
            // The Kp button acts on the focused row, which is why row 0 is focused before the
            // click.
            Part<KReaButton>(panel, "btnAssistantKp").PerformClick();
            // The choice form comes first, and its OK opens the tables form.
            Assert.Equal(new[] { "AssistantKayKpyForm", "TablePousseeButeeTerresForm" }, user.Met);
        }

        Assert.Equal(3, sable.CoefficientPousseePassiveHorizontale.Value, 4);
    }

    [Fact]
    public void The_mel_coefficients_take_kpc_of_the_selected_soil_from_the_cohesion_assistant()
    {
        Project project = NewProject();
        OpenInTheMainForm(project);
        Phase phase = project.DonneesProjet1.Phasage.Phases[1];
        // The setup is the same as in the previous test, without presetting the passive
        // coefficient.
        ActionCoefficientMEL mel = new ActionCoefficientMEL(phase) { AutoCorrectionAngleContreButee = false };
        phase.Actions.Add(mel);
        mel.GlobalInit();
        CoefficientMELSoilData sable = mel.CoefficientsMELSoilData[0];

        using (CoefficientMelPanel panel = new CoefficientMelPanel(mel))
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            // phi' 30° and the passive obliquity (0) from the row; the user gives the active one: kpc = 2 tan(45° + 15°).
            ["AssistantKacKpcForm"] = form =>
            {
                // The active obliquity ratio is typed as 0. The passive one and phi' come from the
                // sand row.
                Type(Part<KReaLabelValue>(form, "txtDeltaAPhi"), "0");
                User.Press(form, "btnTransferer");
            },
        }))
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)Part<DevExpress.XtraGrid.GridControl>(panel, "ctlListeSolsControl").MainView).FocusedRowHandle = 0;
            Part<KReaButton>(panel, "btnAssistantKpc").PerformClick();
            Assert.Equal(new[] { "AssistantKacKpcForm" }, user.Met);
        }

        // 2 tan 60° = 2√3 ≈ 3.464, checked to three decimals.
        Assert.Equal(2 * Math.Sqrt(3), sable.CoefficientButeeAppliqueCohesion.Value, 3);
    }
}
