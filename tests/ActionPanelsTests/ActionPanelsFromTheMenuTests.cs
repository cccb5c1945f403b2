/*
 * Adds actions to a project's second phase through the main window's action menu, finds the panel
 * shown for each, types into its boxes or grid and checks both the action's values and what the
 * boxes show. AddFromTheMenu opens the project, picks the action type in a group's menu item and
 * clicks its add button; Shown then searches the form's control tree for the panel type.
 * New3DProject prepares a 3D project whose second phase starts with no actions. Dispose clears the
 * main form and active project, which are static, so one test's project does not reach the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.MainFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;
using static ProjectFixture;

/// <summary>
/// Actions added to a phase from the main window's action menu and typed in the panel it shows: a wrong entry stays
/// on its box, marked; a value lands in the action.
/// </summary>
public class ActionPanelsFromTheMenuTests : IDisposable
{
    /// <summary>
    /// xUnit disposes each test's instance after the test, so this reset runs after every test.
    /// </summary>
    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        MainForm.Instance?.Dispose();
        MainForm.Instance = null;
        Project.ActiveProject = null;
    }

    /// <summary>
    /// The project in the main form, its second phase selected, the action of that type added from the menu's group:
    /// returns the panel the main form shows for it.
    /// </summary>
    internal static T AddFromTheMenu<T>(Project project, string group, EnumActions type) where T : Control
    {
        MainForm form = OpenInTheMainForm(project);
        // Index 1 is the second phase; the menu adds the new action to the selected phase.
        project.SelectedPhaseIndex = 1;
        var item = form.Controls.Find("item" + group, true).OfType<ActionCreationMenuItem>().Single();
        // The loop body is empty: advancing SelectedIndex from the first entry until the item's
        // value equals the type is the whole search.
        for (item.SelectedIndex = 0; item.SelectedItemValue != type; item.SelectedIndex++) { }
        User.Click(item.Controls.Find("addActionButton", true).Single());
        // Checks that the click made the new action current before its panel is looked up.
        Assert.Equal(type, project.CurrentAction.TypeAction);
        return Shown<T>(form);
    }

    private static T Shown<T>(Control control) where T : Control
    {
        // Depth-first: the control itself if it is a T, else the one child subtree that holds a T.
        // SingleOrDefault throws if two children each yield one, so the panel type must appear
        // once. A T nested inside another T is not reached.
        return control as T ?? control.Controls.Cast<Control>().Select(Shown<T>).SingleOrDefault(c => c != null);
    }

    /// <summary>
    /// The colour of a box marked in error.
    /// </summary>
    private static readonly int Marked = System.Drawing.ColorTranslator.FromHtml("#E74856").ToArgb();

    private static KReaTextBox Box(Control panel, string name)
    {
        // A labelled value holds its text box as the part named "txtTextbox"; the text and colour
        // are read from that inner box.
        return Part<KReaTextBox>(Part<KReaLabelValue>(panel, name), "txtTextbox");
    }

    /// <summary>
    /// A 3D project as the program makes it (in depths): a 10 x 6 pit, its walls from their head at 0 down to 12 m.
    /// </summary>
    internal static Project New3DProject()
    {
        // Starts from the fixture's project and switches it to 3D, with levels given as depths.
        Project project = NewProject();
        project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
        project.ProjectOptions.TypeProjetCotesProfondeurs = EnumTypeProjetCotesProfondeurs.Profondeurs;
        project.DonneesProjet1.ProprietesEcran = new ProprietesEcran();
        // Second soil layer's top at 6 m and the water table at 2 m.
        project.DonneesProjet1.CouchesSol[1].NiveauToitCouche.Value = 6;
        project.DonneesProjet1.NiveauPhreatique.Value = 2;
        Structure3D structure = project.Structure3D;
        structure.RectangularStructure.XLength.Value = 10;
        structure.RectangularStructure.YLength.Value = 6;
        Section3D section = new Section3D();
        // A section base of 12 puts the wall's foot at 12 m below its head at 0.
        section.BaseSection.Value = 12;
        section.EA.Value = 1.2e7;
        section.EI.Value = 1.4e5;
        section.CoeffPoisson.Value = 0.2;
        section.PoidsSurfacique.Value = 15;
        structure.Sections.Add(section);
        // Empties the second phase, so the action added from the menu is its only one.
        project.DonneesProjet1.Phasage.Phases[1].Actions.Clear();
        return project;
    }

    [Fact]
    public void A_wrong_water_level_stays_on_its_box_marked()
    {
        Project project = NewProject();
        var panel = AddFromTheMenu<KRea.Gui.ActionPanels.Hydraulique.HydrauliquePanel>(project, "Hydraulique", EnumActions.ActionHydraulique);
        var action = (ActionHydraulique)project.CurrentAction;

        // "abc" cannot be read as a number, so the level takes a format error.
        Type(Part<KReaLabelValue>(panel, "txtGeometrieZw"), "abc");

        Assert.Contains("CommonErrors.ErreurFormat", action.NiveauNappe.ErrorMessages);
        // The box keeps the wrong text as typed and takes the marked colour, while the error goes
        // into the action's value.
        Assert.Equal("abc", Box(panel, "txtGeometrieZw").Text);
        Assert.Equal(Marked, Box(panel, "txtGeometrieZw").BackColor.ToArgb());
    }

    [Fact]
    public void The_corners_of_a_3D_Boussinesq_load_land_in_the_action_and_a_wrong_one_is_marked()
    {
        Project project = New3DProject();
        var panel = AddFromTheMenu<KRea.Gui.ActionPanels.ChargementsForcesMoments.SurchargeBoussinesqPanel3D>(project, "ChargementsForcesMoments", EnumActions.SurchargeBoussinesq3D);
        var action = (ActionSurchargeBoussinesq3D)project.CurrentAction;

        Type(Part<KReaLabelValue>(panel, "txtXA"), "2");
        Type(Part<KReaLabelValue>(panel, "txtYA"), "abc");

        // Precision 9 compares to nine decimal places.
        Assert.Equal(2, action.XA.Value, 9);
        // The box then shows the action's display form of the value, not necessarily the "2" as
        // typed.
        Assert.Equal(action.XA.DisplayValue, Box(panel, "txtXA").Text);
        Assert.Contains("CommonErrors.ErreurFormat", action.YA.ErrorMessages);
        Assert.Equal(Marked, Box(panel, "txtYA").BackColor.ToArgb());
    }

    [Fact]
    public void A_point_typed_on_a_3D_anchor_lands_in_its_node()
    {
        Project project = New3DProject();
        var panel = AddFromTheMenu<KRea.Gui.ActionPanels.AncragesEcran.TirantPanelScelle3D>(project, "AncragesEcran", EnumActions.TirantScelle3D);
        var action = (ActionTirantScelle3D)project.CurrentAction;
        var point = Shown<KReaScreenCoordinates>(panel);
        // Of the two boxes named after x, the point shows the first (its global X) when it has no wall pair.
        KReaLabelValue x = point.Controls.Find("txtX", true).OfType<KReaLabelValue>().First();

        // The level box of the point panel, then its first X box.
        Type(Part<KReaLabelValue>(point, "txtLevel"), "3.5");
        Type(x, "2");

        Assert.Equal(3.5, action.Noeud.LevelPoint.Value, 9);
        Assert.Equal(2, action.Noeud.GlobalX.Value, 9);
        Assert.Equal(action.Noeud.LevelPoint.DisplayValue, Part<KReaLabelValue>(point, "txtLevel").Text);
        Assert.Equal(action.Noeud.GlobalX.DisplayValue, x.Text);
    }

    [Fact]
    public void The_stiffness_the_assistant_computes_lands_in_the_anchor_link_panel_and_action()
    {
        // A double wall project: its two walls 10 m apart, each as the single wall of the fixture, and a phase.
        DonneesProjet wall = NewProject().DonneesProjet1;
        // An empty project takes double wall options; the walls' distance is set to 10 m.
        Project project = NewEmptyProject();
        project.ProjectOptions = new ProjectOptionsDoubleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French);
        ((ProjectOptionsDoubleEcran)project.ProjectOptions).DistanceEntreEcrans.Value = 10;
        // The second wall's data is created and initialised before the fixture's data is copied
        // into it.
        project.DonneesProjet2 = new DonneesProjet(project);
        project.DonneesProjet2.InitSource();
        foreach (DonneesProjet donnees in new[] { project.DonneesProjet1, project.DonneesProjet2 })
        {
            // Both walls take the fixture wall's soils, water level and wall properties.
            donnees.CopySoilsAndWaterLevelFrom(wall, false);
            donnees.ProprietesEcran.CopyFrom(wall.ProprietesEcran);
        }
        // AddFromTheMenu selects phase index 1, so this phase is added before the menu is used.
        project.AddNewPhase();
        var panel = AddFromTheMenu<KRea.Gui.ActionPanels.AncragesEcran.AncrageLiaisonPanel>(project, "AncragesEcran", EnumActions.AncrageLiaison);
        var action = (ActionAncrageLiaison)project.CurrentAction;
        // Both anchor levels are set to -1 before the stiffness assistant is opened.
        Type(Part<KReaLabelValue>(panel, "txtAncrageZa1"), "-1");
        Type(Part<KReaLabelValue>(panel, "txtAncrageZa2"), "-1");

        // The handler, keyed by form name, fills the assistant when it appears and presses its
        // transfer button; Met is then checked for the names of forms met.
        using (User user = new User(new Dictionary<string, Action<Form>>
        {
            ["AssistantCalculRaideurForm"] = form =>
            {
                // Worked: S = 2000 mm² = 0.002 m², so E·S = 210000000 × 0.002 = 420000; divided by
                // Lu·eh = 10 × 1 gives K = 42000.
                Type(Part<KReaLabelValue>(form, "txtE"), "210000000");
                Type(Part<KReaLabelValue>(form, "txtS"), "2000");
                Type(Part<KReaLabelValue>(form, "txtEh"), "1");
                Type(Part<KReaLabelValue>(form, "txtP"), "100");
                User.Press(form, "btnTransferer");
            },
        }))
        {
            User.Click(Part<KReaButton>(panel, "btnAssistant"));
            // The assistant must be the only form met, and met once.
            Assert.Equal(new[] { "AssistantCalculRaideurForm" }, user.Met);
        }

        // K = E S / (Lu eh), S in mm², Lu = 10 m between the walls.
        Assert.Equal(42000, action.Raideur.Value, 6);
        // The transferred stiffness reaches both the action and the panel's K box.
        Assert.Equal(action.Raideur.DisplayValue, Part<KReaLabelValue>(panel, "txtAncrageK").Text);
    }

    [Fact]
    public void A_level_typed_in_the_grid_of_imposed_pressures_3D_lands_in_its_point()
    {
        Project project = New3DProject();
        var panel = AddFromTheMenu<KRea.Gui.ActionPanels.CaracteristiquesSols.PousseeButeeImposeePanel3d>(project, "CaracteristiquesSols", EnumActions.PousseeButeeImposee3D);
        var action = (ActionPousseeButeeImposee3d)project.CurrentAction;
        var grid = Part<KReaDataGridControl>(panel, "ctlPointsListControl");
        // Creates the grid's handle before its cells are edited from code.
        grid.CreateControl();

        // The user types the level in the first row's cell and presses Enter.
        grid.CurrentCell = grid[1, 0];
        // Column 1 of row 0 is the level cell; editing starts there and its editor receives the
        // text.
        grid.BeginEdit(true);
        grid.EditingControl.Text = "3.5";
        // ProcessDialogKey is protected, so it is invoked by reflection; Enter commits the edit as
        // the key would.
        typeof(DataGridView).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter });

        Assert.Equal(3.5, action.PointsPressionImposees[0].Niveau.Value, 9);
        // The committed cell shows the action's display form of the level.
        Assert.Equal(action.PointsPressionImposees[0].Niveau.DisplayValue, grid[1, 0].FormattedValue);
    }

    [Fact]
    public void Levels_pasted_on_the_new_row_of_the_grid_of_imposed_pressures_3D_become_new_points()
    {
        Project project = New3DProject();
        var panel = AddFromTheMenu<KRea.Gui.ActionPanels.CaracteristiquesSols.PousseeButeeImposeePanel3d>(project, "CaracteristiquesSols", EnumActions.PousseeButeeImposee3D);
        var action = (ActionPousseeButeeImposee3d)project.CurrentAction;
        var grid = Part<KReaDataGridControl>(panel, "ctlPointsListControl");
        grid.CreateControl();
        var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;

        // The user stands on the level cell of the new row and pastes two levels (Ctrl+V).
        view.FocusedColumn = view.Columns.ColumnByFieldName("InputNiveau");
        // NewItemRowHandle is the grid's new-item row, where pasted rows become new points.
        view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
        // Two levels on separate lines; the trailing line break leaves no third value.
        Clipboard.SetText("4\n5\n");
        // OnKeyDown is protected, so Ctrl+V is delivered by reflection as a key press.
        typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.V) });

        // Points with a void level are filtered out, so an empty point left by the new row is not
        // counted; the two pasted levels must appear in order.
        Assert.Equal(new[] { 4.0, 5.0 }, action.PointsPressionImposees.Where(p => !p.Niveau.IsVoid).Select(p => p.Niveau.Value));
    }
}
