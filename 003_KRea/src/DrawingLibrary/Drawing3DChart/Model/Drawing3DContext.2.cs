/*
 * Holds the state shared by the 3D renderers for one project: chart bounds read once from the
 * structure when it is built, plus the selected phase, action, action group item and wall.
 * Model3DRenderer creates it and changes the selections between draws, and it is passed to every
 * renderer and colour or width helper.
 */
using System;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;

namespace KRea.DrawingLibrary.Drawing3DChart.Model;

public class Drawing3DContext : IDisposable
{
    private KReaAction selectedAction;

    public int SelectedPhaseIndex { get; set; } = 0;
    /// <summary>
    /// -1 means no item of the selected action's group is chosen; it goes back to -1 whenever
    /// SelectedAction is assigned.
    /// </summary>
    public int SelectedActionGroupItemIndex { get; set; } = -1;

    public Drawing3DContext(Project project)
    {
        Project = project;
        Zmax = project.Structure3D.CoteTete.ValueForChartControl;
        // Reads the base of the last section, so the structure must have at least one section;
        // Model3DRenderer checks this before building a context.
        Zmin = project.Structure3D.Sections[^1].BaseSection.ValueForChartControl;
        Xmax = project.Structure3D.RectangularStructure.XLength.ValueForChartControl;
        Ymax = project.Structure3D.RectangularStructure.YLength.ValueForChartControl;
        SelectedPhaseIndex = project.SelectedPhaseIndex;
        SelectedAction = project.CurrentAction;
        CurrentWall = project.CurrentWall;
    }

    public double Zmax { get; }
    public double Zmin { get; }
    public double Xmax { get; }
    public double Ymax { get; }
    public Project Project { get; private set; }
    public KReaAction SelectedAction
    {
        get => selectedAction;
        set
        {
            // Any assignment, even of the same action, clears the group item index, so set the
            // action before setting the item index.
            selectedAction = value;
            SelectedActionGroupItemIndex = -1;
        }
    }
    public int CurrentWall { get; set; }

    public void Dispose()
    {
        // Only drops references; the bounds and indices stay readable afterwards.
        Project = null;
        selectedAction = null;
    }
}
