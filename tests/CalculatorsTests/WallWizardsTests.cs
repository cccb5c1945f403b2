using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KRea.Gui.AssistantEcranPanels;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The wall wizards: the panels of the wall definition form (menu Données, Écran) and the 3D wall section assistant,
/// whose transfer gives the selected section its flexural stiffness.
/// </summary>
public class WallWizardsTests : IDisposable
{
    public WallWizardsTests()
    {
        // The licence as the splash leaves it when none is found (the screens draw their demonstration watermark).
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
    }

    public void Dispose()
    {
        Project.ActiveProject = null;
        ExternalDataSteelSections.Instance = null;
    }

    [Fact]
    public void The_diaphragm_wall_panel_gives_the_section_e_times_the_cube_of_its_thickness_over_twelve()
    {
        Project project = NewProject();
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionEcranForm"] = form =>
            {
                User.Press(form, "btnAssistant");
                Part<KReaComboBox>(form, "cmbContinueModuleYoungE").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                Type(Part<KReaLabelValue>(form, "txtEpaisseurEcran"), "0.6");
                User.Press(form, "btnContinueTransferer");
                User.Press(form, "btnValiderQuitter");
            },
        }))
        using (DefinitionEcranForm form = new DefinitionEcranForm(project, false, false))
        {
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            form.GetResult(project);
        }

        // 3.10^7 kPa x 0.6³ / 12.
        Assert.Equal(3e7 * 0.216 / 12, project.DonneesProjet1.ProprietesEcran.Sections[0].ProduitInertieSection.Value, 3);
    }

    [Fact]
    public void The_diaphragm_wall_panel_turns_deviation_on_with_the_shown_sections_own_inputs()
    {
        NewProject();
        AssistantParoiContinue deviated = new AssistantParoiContinue { OptionDeviation = true };
        deviated.z0.Value = 2;
        // Deviation turned off keeps its inputs for the next time it is turned on.
        AssistantParoiContinue turnedOff = new AssistantParoiContinue();
        turnedOff.z0.Value = 1;
        using (KReaParoiContinuePanel panel = new KReaParoiContinuePanel())
        {
            // As the wall form fills it when the user picks the first section's row, then the second's.
            panel.UpdatePanelFromSource(deviated, true, false);
            panel.UpdatePanelFromSource(turnedOff, true, false);
            Part<KReaCheckBox>(panel, "chkDeviation").Checked = true;

            Assert.Equal(1, panel.GetResults().z0.Value, 3);
        }
    }

    [Fact]
    public void The_composite_wall_panel_gives_the_section_the_stiffness_of_its_round_piles_per_metre()
    {
        Project project = NewProject();
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionEcranForm"] = form =>
            {
                User.Press(form, "btnAssistant");
                Part<KReaTabControl>(form, "ctlDefinitionEcranTabControl").SelectedTabPageIndex = 1;
                Control composite = Part<KReaParoiCompositePanel>(form, "kReaParoiCompositePanel");
                Part<KReaRadioButton>(composite, "ctlParoiCompositeRadio").SelectedItem = AssistantParoiComposite.EnumTypeAssistantParoiComposite.PieuxCirculaireSectionPleine;
                Part<KReaComboBox>(composite, "cmbCaracteristiquePieux").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                Type(Part<KReaLabelValue>(composite, "txtEspacementPieuxEh"), "1");
                Type(Part<KReaLabelValue>(composite, "txtPieuxDiametreD"), "800");
                User.Press(form, "btnCompositeTransferer");
                User.Press(form, "btnValiderQuitter");
            },
        }))
        using (DefinitionEcranForm form = new DefinitionEcranForm(project, false, false))
        {
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal(new[] { "DefinitionEcranForm" }, user.Met);
            form.GetResult(project);
        }

        // Piles 0.8 m across every metre: E pi D^4 / 64 / eh.
        Assert.Equal(3e7 * Math.PI * Math.Pow(0.8, 4) / 64, project.DonneesProjet1.ProprietesEcran.Sections[0].ProduitInertieSection.Value, 1);
    }

    [Fact]
    public void The_composite_wall_panel_offers_a_custom_steel_profile_when_the_section_file_cannot_be_read()
    {
        Project project = NewProject();
        // As the program's start leaves the catalogue when SteelSections.xml cannot be read.
        ExternalDataSteelSections.Instance = new ExternalDataSteelSections();
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionEcranForm"] = form =>
            {
                User.Press(form, "btnAssistant");
                Part<KReaTabControl>(form, "ctlDefinitionEcranTabControl").SelectedTabPageIndex = 1;
                Control composite = Part<KReaParoiCompositePanel>(form, "kReaParoiCompositePanel");
                Part<KReaRadioButton>(composite, "ctlParoiCompositeRadio").SelectedItem = AssistantParoiComposite.EnumTypeAssistantParoiComposite.ProfilesMetalliques;
                Part<KReaComboBox>(composite, "cmbProfile").SelectedIndex = 1;
                Type(Part<KReaLabelValue>(composite, "txtEspacementPieuxEh"), "1");
                Type(Part<KReaLabelValue>(composite, "txtPieuxInertie"), "25170");
                User.Press(form, "btnCompositeTransferer");
                User.Press(form, "btnValiderQuitter");
            },
        }))
        using (DefinitionEcranForm form = new DefinitionEcranForm(project, false, false))
        {
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            form.GetResult(project);
        }

        // Steel's E (210 GPa) times the 25170 cm4 typed, per metre.
        Assert.Equal(2.1e8 * 25170e-8, project.DonneesProjet1.ProprietesEcran.Sections[0].ProduitInertieSection.Value, 3);
    }

    [Fact]
    public void The_3d_section_assistant_gives_an_isotropic_diaphragm_wall_section_its_ea_and_ei()
    {
        NewProject();
        // As the 3D structure form opens it on the selected section.
        Section3D section = new Section3D();
        section.AssistantSectionEcran3D ??= new KReaBusinessLibrary.Assistants.Ecran3D.AssistantSectionEcran3D();
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantSectionEcran3DForm"] = form =>
            {
                Control isotrope = Part<ParoiMouleIsotropePanel>(form, "paroiMouleIsotropePanel");
                Part<KReaComboBox>(isotrope, "cmbContinueModuleYoungE").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                Type(Part<KReaLabelValue>(isotrope, "txtEpaisseurEcran"), "0.6");
                User.Press(form, "btnTransfertIsotrope");
            },
        }))
        using (AssistantSectionEcran3DForm form = new AssistantSectionEcran3DForm(section.AssistantSectionEcran3D))
        {
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            form.GetResults(section.AssistantSectionEcran3D);
            section.AssistantSectionEcran3D.ApplyOnSection(section);
            form.ClearDependencies();
        }

        Assert.Equal(3e7 * 0.6, section.EA.Value, 3);
        Assert.Equal(3e7 * 0.216 / 12, section.EI.Value, 3);
        Assert.Equal(section.EI.Value, section.EIh.Value, 3);
    }

    [Fact]
    public void The_3d_section_assistant_gives_an_orthotropic_diaphragm_wall_its_shear_stiffnesses()
    {
        NewProject();
        Section3D section = new Section3D();
        section.AssistantSectionEcran3D ??= new KReaBusinessLibrary.Assistants.Ecran3D.AssistantSectionEcran3D();
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantSectionEcran3DForm"] = form =>
            {
                Part<KReaTabControl>(form, "ctlDefinitionEcranTabControl").SelectedTabPageIndex = 1;
                Control anisotrope = Part<ParoiMouleAnisotropePanel>(form, "paroiMouleAnisotropePanel");
                Part<KReaComboBox>(anisotrope, "cmbContinueModuleYoungE").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                Type(Part<KReaLabelValue>(anisotrope, "txtEpaisseurEcran"), "0.6");
                User.Press(form, "btnTransfertAnisotrope");
            },
        }))
        using (AssistantSectionEcran3DForm form = new AssistantSectionEcran3DForm(section.AssistantSectionEcran3D))
        {
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            form.GetResults(section.AssistantSectionEcran3D);
            section.AssistantSectionEcran3D.ApplyOnSection(section);
            form.ClearDependencies();
        }

        // Concrete's G = E / (2 (1 + 0.2)): GA = G e and GI = G e³ / 12, with the Poisson ratio of concrete.
        double g = 3e7 / 2.4;
        Assert.Equal(g * 0.6, section.GAvh.Value, 3);
        Assert.Equal(g * 0.216 / 12, section.GIvh.Value, 3);
        Assert.Equal(0.2, section.Vvh.Value, 9);
    }
}
