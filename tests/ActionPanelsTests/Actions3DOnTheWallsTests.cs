using System;
using System.Linq;
using KRea.Gui.ActionPanels.AncragesEcran;
using KRea.Gui.ActionPanels.ChargementsForcesMoments;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using Xunit;
using static ActionPanelsFromTheMenuTests;
using static ProjectFixture;

/// <summary>
/// Actions on the walls of a 3D project (a 10 x 6 pit, its walls from 0 down to 12 m deep), added from the action menu
/// and typed in their panels: a point typed in its global coordinates is on the wall it lies on; a load's level is
/// checked against the walls of the 3D structure.
/// </summary>
public class Actions3DOnTheWallsTests : IDisposable
{
    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        MainForm.Instance?.Dispose();
        MainForm.Instance = null;
        Project.ActiveProject = null;
    }

    [Fact]
    public void An_anchor_typed_in_its_global_coordinates_is_on_the_wall_it_lies_on_and_refused_on_none()
    {
        Project project = New3DProject();
        var panel = AddFromTheMenu<TirantPanelScelle3D>(project, "AncragesEcran", EnumActions.TirantScelle3D);
        var action = (ActionTirantScelle3D)project.CurrentAction;
        var point = Part<KReaScreenCoordinates>(panel, "point");
        Type(Part<KReaLabelValue>(point, "txtLevel"), "3");

        // The point shows its global coordinates, the first of the boxes named after x and y.
        KReaLabelValue x = point.Controls.Find("txtX", true).OfType<KReaLabelValue>().First();
        KReaLabelValue y = point.Controls.Find("txtY", true).OfType<KReaLabelValue>().First();

        // In the middle of the pit, then on wall 2 (from (10, 0) to (10, 6)), 2 m along it.
        Type(x, "5");
        Type(y, "3");
        Assert.Equal(-1, action.Noeud.NumeroEcran);
        Assert.Contains("CommonErrors.EcranNonSelectionne", action.ErrorMessages);
        Type(x, "10");
        Type(y, "2");

        Assert.Equal(2, action.Noeud.NumeroEcran);
        Assert.Equal(2, action.Noeud.AbscissePoint.Value, 9);
        Assert.DoesNotContain("CommonErrors.EcranNonSelectionne", action.ErrorMessages);
    }

    [Fact]
    public void A_3D_Boussinesq_load_is_refused_below_the_foot_of_the_3D_walls_only()
    {
        Project project = New3DProject();
        var panel = AddFromTheMenu<SurchargeBoussinesqPanel3D>(project, "ChargementsForcesMoments", EnumActions.SurchargeBoussinesq3D);
        var action = (ActionSurchargeBoussinesq3D)project.CurrentAction;

        Type(Part<KReaLabelValue>(panel, "txtNiveauApplication"), "3");
        Assert.DoesNotContain("SurchargeBoussinesqPanel.ZInfCotePiedEcran", action.ErrorMessages);
        Type(Part<KReaLabelValue>(panel, "txtNiveauApplication"), "13");
        Assert.Contains("SurchargeBoussinesqPanel.ZInfCotePiedEcran", action.ErrorMessages);
    }
}
