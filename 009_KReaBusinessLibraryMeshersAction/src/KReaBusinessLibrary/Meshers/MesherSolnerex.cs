using System.Linq;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesGenerales;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers.ActionsPopulator;
using KReaBusinessLibrary.Meshers.Models;
using MesherService;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers;

public class MesherSolnerex
{
    public MesherResults MeshProject(Project project)
    {
        return MeshProjectV2(project);
    }

    /// <summary>
    /// Order matters: the integrity check runs first, then every populator adds its constraint
    /// geometry to the shared context, and only then is the mesh computed, because geometry added
    /// after ComputeMeshes would never reach the mesh.
    /// </summary>
    private MesherResults MeshProjectV2(Project project)
    {
        //Securité
        project.Structure3D.CheckIntegrity();
        
        //Creation de la structure commune des points
        var meshContext = CreateNewMesherStructure(project);

        //Creation du mesher avec les actions dans la structure commune
        var coordinator = new ActionsCoordinator(meshContext, project);
        coordinator.ActionsGeometriesToGeometry();
        
        //Calcul du maillage
        var mesh = MeshService.ComputeMesh(meshContext);
        //Application des actions sur le maillage
        return coordinator.ApplyToResult(mesh);
    }

    /// <summary>
    /// Builds the shared context from the wall: its outline in plan, the vertical span from the
    /// wall bottom to its top level (in the project's levels or depths, the lower value as ZBase),
    /// and the horizontal and vertical step limits and proximity tolerance the mesher works with.
    /// </summary>
    private static MesherContext CreateNewMesherStructure(Project project)
    {
        var ZBase = ProjectHelper.Get3DWallBottomValue(project);
        var ZTop = project.Structure3D.CoteTete.Value;
        // Only X and Y of each node are kept; the wall height comes from ZBase and ZTop instead.
        var polyline = project.Structure3D.Nodes.Select(n => new Vec2(n.X.Value, n.Y.Value)).ToList();
        return new MesherContext
        {
            ZBase = Math.Min(ZBase.Value, ZTop),
            ZTop = Math.Max(ZBase.Value, ZTop),
            Polyline = polyline,
            IsClosed = project.Structure3D.IsClosed,
            MaxXYStep = project.Structure3D.PasCalculHorizontal.Value,
            MaxZStep = project.Structure3D.PasCalculVertical.Value,
            ProximityTolerance = project.ProjectOptions.PrecisionGeometrie.Value
        };
    }
}
