/*
 * Holds what a 3D drawing needs from a project: the vertical range from the head level to the base
 * of the last section, the rectangular structure's X and Y lengths, and a selection (phase index,
 * action, group item, wall). All values are read once in the constructor, so later changes to the
 * project's own selection are not seen. Renderers read this context, and Model3DRenderer updates
 * its selection between draws.
 */
using System;
using System.Linq;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers;
using Plotly.NET;

namespace KRea.DrawingLibrary.Drawing3DChart.Model
{
    public class Drawing3DContext : IDisposable
    {
        public KReaBusinessLibrary.Project Project { get; private set; }
        public double Zmax { get; }
        public double Zmin { get; }
        public double Xmax { get; }
        public double Ymax { get; }

        private KReaAction _selectedAction;
        public int SelectedPhaseIndex { get; set; } = 0;
        public KReaAction SelectedAction
        {
            get => _selectedAction;
            set
            {
                // Assigning a new action always resets the group item index to -1, so an item
                // index chosen for the previous action is not carried over.
                _selectedAction = value;
                SelectedActionGroupItemIndex = -1;
            }
        }

        public int SelectedActionGroupItemIndex { get; set; } = -1;
        public int CurrentWall { get; set; }

        public Drawing3DContext(Project project)
        {
            Project = project;
            Zmax = project.Structure3D.CoteTete.ValueForChartControl;
            // Sections.Last() throws on an empty list, which is why Model3DRenderer only builds a
            // context when sections exist.
            Zmin = project.Structure3D.Sections.Last().BaseSection.ValueForChartControl;
            Xmax = project.Structure3D.RectangularStructure.XLength.ValueForChartControl;
            Ymax = project.Structure3D.RectangularStructure.YLength.ValueForChartControl;

            SelectedPhaseIndex = project.SelectedPhaseIndex;
            SelectedAction = project.CurrentAction;
            CurrentWall = project.CurrentWall;
        }

        public void Dispose()
        {
            // Only references are cleared; the bound values stay readable after Dispose.
            Project = null; //Note: Doesn't dispose the project
            _selectedAction = null;
        }
    }
}
