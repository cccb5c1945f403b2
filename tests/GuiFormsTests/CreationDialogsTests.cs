using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Common.Controls;
using KRea.Services.ProjectCreation;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;

/// <summary>
/// The forms of a new project's creation, shown modal as the creation shows them: the title and options form and the
/// 3D structure form stay open on a mistake; the soil layers form keeps each layer's typing in that layer, whatever
/// the order of the levels typed, and shows what the Ka/Kp assistant transfers.
/// </summary>
public class CreationDialogsTests : MainFormFixture
{
    /// <summary>
    /// Presses the form's button and tells whether the form closed in the click.
    /// </summary>
    private static bool PressCloses(Form form, string button)
    {
        bool closed = false;
        FormClosedEventHandler handler = (s, e) => closed = true;
        form.FormClosed += handler;
        User.Press(form, button);
        form.FormClosed -= handler;
        return closed;
    }

    /// <summary>
    /// The user types in the field, then leaves it for the next field or a button, as the box's Leave does: the form
    /// may show in it again what the layer holds.
    /// </summary>
    private static void Type(Form form, string field, string text)
    {
        KReaTextBox box = ProjectFixture.Part<KReaTextBox>(ProjectFixture.Part<KReaLabelValue>(form, field), "txtTextbox");
        ProjectFixture.Type(box, text);
        box.IsBeingModified = false;
    }

    /// <summary>
    /// The fixture's sand typed in the soil layers form, each field left for the next.
    /// </summary>
    private static void TypeTheSand(Form form)
    {
        ProjectFixture.TypeTheSand(form);
        foreach (KReaTextBox box in form.Controls.Find("txtTextbox", true).OfType<KReaTextBox>()) box.IsBeingModified = false;
    }

    [Fact]
    public void The_title_form_stays_open_on_a_mistake_and_on_the_advanced_options_and_closes_on_valid_input()
    {
        Project project = ProjectFixture.NewEmptyProject();
        var closes = new List<bool>();
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["TitreOptionsForm"] = form =>
            {
                Type(form, "txtPoidsVolumiqueEau", "-5");
                closes.Add(PressCloses(form, "btnValiderQuitter"));
                // The advanced options (answered by the user's cancel) come back to this form.
                closes.Add(PressCloses(form, "btnOptionsAvancees"));
                Type(form, "txtPoidsVolumiqueEau", "9.81");
                closes.Add(PressCloses(form, "btnValiderQuitter"));
            },
        }))
        {
            Assert.True(new FormService().ShowTitleOptionsForm());
            Assert.Equal(new[] { "TitreOptionsForm", "OptionsAvanceesForm" }, user.Met);
        }
        Assert.Equal(new[] { false, false, true }, closes);
        Assert.Equal(9.81, project.ProjectOptions.PoidsVolumiqueEau.Value, 6);
    }

    [Fact]
    public void Choosing_3D_in_the_title_form_keeps_the_values_shown_in_the_project_units()
    {
        Project project = ProjectFixture.NewEmptyProject();
        project.ProjectOptions.UnitSystem = KReaBusinessLibrary.ConvertibleData.EnumUnitSystem.MetricSystem3_t;
        double water = project.ProjectOptions.PoidsVolumiqueEau.Value;
        // 3D works in kN: the water unit weight shown in t/m3 is kept, shown again in kN/m3.
        using (new User(new Dictionary<string, Action<Form>>
        {
            ["TitreOptionsForm"] = form =>
            {
                User.Press(form, "pbxEcran3D");
                User.Press(form, "btnValiderQuitter");
            },
        }))
        {
            Assert.True(new FormService().ShowTitleOptionsForm());
        }
        Assert.Equal(KReaBusinessLibrary.ConvertibleData.EnumUnitSystem.MetricSystem1_KN, Project.ActiveProject.ProjectOptions.UnitSystem);
        Assert.InRange(Project.ActiveProject.ProjectOptions.PoidsVolumiqueEau.Value, 0.99 * water, 1.01 * water);
    }

    [Fact]
    public void The_3D_structure_form_stays_open_on_a_section_with_no_stiffness()
    {
        Project project = ProjectFixture.NewEmptyProject();
        project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
        project.Structure3D = new Structure3D();
        project.Structure3D.Sections.Add(new Section3D());
        project.Structure3D.Sections[0].BaseSection.SetValue("-10");
        var closes = new List<bool>();
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionStructureForm"] = form =>
            {
                closes.Add(PressCloses(form, "btnValiderQuitter"));
                closes.Add(PressCloses(form, "btnAnnulerQuitter"));
            },
        }))
        {
            Assert.False(new FormService().ShowStructure3DForm());
            Assert.Equal(new[] { "DefinitionStructureForm" }, user.Met);
        }
        Assert.Equal(new[] { false, true }, closes);
    }

    /// <summary>
    /// The sand, then a second layer from the new layer button, typed field by field; then what the user does next.
    /// </summary>
    private static Project TypeTwoLayers((string, string)[] clay, Action<Form> then = null)
    {
        Project project = ProjectFixture.NewEmptyProject();
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionCouchesSolForm"] = form =>
            {
                TypeTheSand(form);
                User.Press(form, "btnNouveau");
                foreach (var field in clay) Type(form, field.Item1, field.Item2);
                then?.Invoke(form);
                User.Press(form, "btnValiderQuitter");
            },
        }))
        {
            Assert.True(new FormService().ShowSoilLayersForm());
            Assert.Equal(new[] { "DefinitionCouchesSolForm" }, user.Met);
        }
        return project;
    }

    private static readonly (string, string)[] Clay =
    {
        ("txtNom", "Argile"), ("txtPoidsVolumiqueHumide", "20"), ("txtPoidsVolumiqueDejauge", "10"), ("txtAngleFrottement", "25"),
        ("txtCohesion", "5"), ("txtCoefPousseeActive", "0.4"), ("txtCoefPousseePassive", "2.5"), ("txtCoefPousseeTerre", "0.6"),
        ("txtCoefReaction", "10000"), ("txtObliquitePoussee", "0"), ("txtObliquiteButee", "0"), ("txtCoefPousseeCohesion", "0"),
        ("txtCoefButeeCohesion", "0"),
    };

    [Fact]
    public void A_new_layer_keeps_what_is_typed_in_it_after_a_level_refused()
    {
        // The clay's level first typed at the sand's (refused), then below it; the clay's other fields after.
        Project project = TypeTwoLayers(new[] { ("txtNiveauToitCouche", "0"), ("txtNiveauToitCouche", "-6") }.Concat(Clay).ToArray());

        List<Soil> layers = project.DonneesProjet1.CouchesSol;
        Assert.Equal(new[] { "Sable", "Argile" }, layers.Select(s => s.Nom));
        Assert.Equal(new[] { 0.0, -6.0 }, layers.Select(s => s.NiveauToitCouche.Value));
        Assert.Equal(new[] { 30.0, 25.0 }, layers.Select(s => s.AngleFrottement.Value));
    }

    [Fact]
    public void A_layer_typed_below_the_next_one_is_checked_and_sorted()
    {
        // The sand, chosen in the grid, moved below the clay.
        Project project = TypeTwoLayers(new[] { ("txtNiveauToitCouche", "-6") }.Concat(Clay).ToArray(), form =>
        {
            var grid = ProjectFixture.Part<KReaGridControl>(form, "ctlCoucheListControl");
            ((GridView)grid.MainView).FocusedRowHandle = 0;
            User.Click(grid);
            Type(form, "txtNiveauToitCouche", "-10");
        });

        List<Soil> layers = project.DonneesProjet1.CouchesSol;
        Assert.Equal(new[] { "Argile", "Sable" }, layers.Select(s => s.Nom));
        Assert.Equal(new[] { -6.0, -10.0 }, layers.Select(s => s.NiveauToitCouche.Value));
    }

    [Fact]
    public void The_decompression_and_recompression_coefficients_typed_with_the_advanced_parameters_are_kept()
    {
        Project project = ProjectFixture.NewEmptyProject();
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionCouchesSolForm"] = form =>
            {
                TypeTheSand(form);
                // The click on the box comes before its tick.
                var advanced = ProjectFixture.Part<KReaCheckBox>(form, "chkParamAvances");
                User.Click(advanced);
                advanced.Checked = true;
                Type(form, "txtCoefDecompression", "0.7");
                Type(form, "txtCoefRecompression", "0.8");
                User.Press(form, "btnValiderQuitter");
            },
        }))
        {
            Assert.True(new FormService().ShowSoilLayersForm());
            Assert.Equal(new[] { "DefinitionCouchesSolForm" }, user.Met);
        }
        Soil sand = project.DonneesProjet1.CouchesSol.Single();
        Assert.Equal(0.5, sand.CoefficientPousseeTerreRepos.Value, 6);
        Assert.Equal(new[] { 0.7, 0.8 }, new[] { sand.CoefficientDecompression.Value, sand.CoefficientRecompression.Value });
    }

    [Fact]
    public void The_Ka_Kp_values_transferred_by_the_Rankine_assistant_show_in_the_soil_form()
    {
        Project project = ProjectFixture.NewEmptyProject();
        var shown = new List<string>();
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionCouchesSolForm"] = form =>
            {
                TypeTheSand(form);
                Type(form, "txtAngleFrottement", "25");
                User.Press(form, "btnKaGammaKpGamma");
                Soil sand = project.DonneesProjet1.CouchesSol.Single();
                shown.Add(sand.CoefficientPousseeActiveHorizontale.Value.ToString("F4", CultureInfo.InvariantCulture));
                shown.Add(ProjectFixture.Part<KReaLabelValue>(form, "txtCoefPousseeActive").Text);
                shown.Add(ProjectFixture.Part<KReaLabelValue>(form, "txtCoefPousseePassive").Text);
                User.Press(form, "btnAnnulerQuitter");
            },
            ["AssistantKayKpyForm"] = form =>
            {
                ProjectFixture.Part<KReaRadioButton>(form, "ctlChoixAssistantRadio").SelectedItem = AssistantKayKpy.EnumAssistantKayKpy.Rankine;
                User.Press(form, "btnOK");
            },
            ["RankineForm"] = User.Press("btnTransferer"),
        }))
        {
            new FormService().ShowSoilLayersForm();
            Assert.Equal(new[] { "DefinitionCouchesSolForm", "AssistantKayKpyForm", "RankineForm" }, user.Met);
        }
        Assert.Equal(new[] { "0.4059", "0.406", "2.464" }, shown);
    }
}
