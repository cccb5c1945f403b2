/*
 * Declares a horizontal tie beam at a given level along every structure wall and, after meshing,
 * turns the mesh edges returned under its tag into beam segments. All actions of one beam share a
 * tag built from the original action's identifier, so later actions find the segments the first
 * one declared. The created state builds new segments, keeps an inactive copy in
 * PopulatedMeshEdges and adds the active one to the phase. Later states clone that stored copy and
 * either update it or switch it off. The resulting indices are recorded for the action in
 * ActionGeometries.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using System;
using System.Collections.Generic;
using System.Linq;
using AnyClone;
using static KReaBusinessLibrary.Meshers.PolyGines.AnalyseMesher;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class LiernePopulator : ActionPopulatorBase
    {
        private readonly Project _project;
        private readonly List<WallStructure> _walls;
        private readonly ActionLierne3D _lierne3D;
        private string _tag;
        public LiernePopulator(Project project, KReaAction kReaAction, MesherService.InputEntities.MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _project = project;
            _walls = Structure3DHelper.GetStructureWalls(project.Structure3D);
            _lierne3D = (ActionLierne3D)kReaAction;

            _tag = _lierne3D.Identifiant.ToString();
            if (_lierne3D.ActionOriginelle != null)
                _tag = _lierne3D.ActionOriginelle.Identifiant.ToString();
        }

        public override void AddGeometriesToStructure()
        {
            var zLierne = _lierne3D.NiveauApplication.Value;

            // seule la première lierne déclare son plan
            if (IsFirstAction() && MeshContext.ZBase <= zLierne && zLierne <= MeshContext.ZTop)
            {
                // One segment per wall, from its first node to its second, all carrying the shared
                // tag.
                foreach (var wall in _walls)
                {
                    var p1 = new MesherService.InputEntities.Vec3(wall.Node1.X.Value, wall.Node1.Y.Value, zLierne,  string.Empty);
                    var p2 = new MesherService.InputEntities.Vec3(wall.Node2.X.Value, wall.Node2.Y.Value, zLierne,  string.Empty);
                    var c = new MesherService.InputEntities.Segment3(p1, p2);
                    c.SourceId = _tag;
                    MeshContext.ConstraintSegments.Add(c);
                }
            }
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
            // TaggedEdges has no entry for the tag if it was never declared, for example when the
            // level was out of range for the first action.
            if (!meshRawResults.TaggedEdges.ContainsKey(_tag))
                return;
            var actionGeometryIndex = new List<int>(meshRawResults.TaggedEdges[_tag].Count);
            foreach (var e in meshRawResults.TaggedEdges[_tag])
            {
                // Endpoints are looked up without a check, so each must already have a populated
                // node.
                PopulatedMeshNode populatedMeshNode1 = mesherResults.MapNode3ToPopulatedNode[e.V1.Id];
                PopulatedMeshNode populatedMeshNode2 = mesherResults.MapNode3ToPopulatedNode[e.V2.Id];
                if ( State == ActionState.Created)
                {
                    
                    // Indices are one-based and follow the list length, which grows by one per
                    // edge below: with 10 stored edges the segments get 11, 12 and so on.
                    var indexSegment = mesherResults.PopulatedMeshEdges.Count + 1;

                    actionGeometryIndex.Add(indexSegment);
                    // Section and inertia values are divided by fixed constants only on creation;
                    // later states copy none of them.
                    var populatedSegment = new PopulatedMeshSegment(indexSegment, populatedMeshNode1, populatedMeshNode2)
                    {
                        Temperature = _lierne3D.Temperature.Value,
                        ModuleYoung = _lierne3D.ModuleYoung.Value/1,
                        PoidsLineique = _lierne3D.PoidsLineique.Value,
                        Section = _lierne3D.Section.Value/ 10000,
                        CoefficientPoisson = _lierne3D.CoefficientPoisson.Value,
                        InertieTorsion = _lierne3D.InertieTorsion.Value/ 100000000,
                        InertieFlexionVerticale = _lierne3D.InertieFlexionVerticale.Value/ 100000000,
                        InertieFlexionHorizontale = _lierne3D.InertieFlexionHorizontale.Value/ 100000000,
                        CoefficientDilatationThermiqueLineique = _lierne3D.CoefficientDilatationThermiqueLineique.Value,
                        IsActif = true
                    };
                    // With hinged wall connections, a segment whose first node sits on a wall
                    // start node becomes a hinge; the second node is not checked.
                    if (_project.Structure3D.LiaisonEcran == EnumLiaisonEcran.Charniere && IsRotule(populatedMeshNode1.X, populatedMeshNode1.Y))
                        populatedSegment.TypeJointure = (int)KReaBusinessLibrary.Meshers.PolyGines.LiaisonEcran.Rotule;
                    
                    currentPhasageResults.Segments.Add(populatedSegment);
                    // The phase receives the active segment, while the copy stored for later
                    // lookups stays inactive.
                    var popClone = populatedSegment.Clone();
                    popClone.IsActif = false;
                    mesherResults.PopulatedMeshEdges.Add(popClone);//doit rester inactif
                }
                else 
                {
                

                    // The stored edge is matched by its two node indices in either order, then
                    // cloned so the stored copy stays inactive.
                    var popClone = mesherResults.PopulatedMeshEdges.FindFirst
                        (pe=> pe.Point1.Index == populatedMeshNode1.Index && pe.Point2.Index == populatedMeshNode2.Index
                        || pe.Point1.Index == populatedMeshNode2.Index && pe.Point2.Index == populatedMeshNode1.Index).Clone();

                    actionGeometryIndex.Add(popClone.Index);
                    // Only temperature, modulus and linear weight are updated; every other
                    // property keeps its value from creation.
                    if (State != ActionState.Deleted)
                    {
                        popClone.Temperature = _lierne3D.Temperature.Value;
                        popClone.ModuleYoung = _lierne3D.ModuleYoung.Value;
                        popClone.PoidsLineique = _lierne3D.PoidsLineique.Value;
                        popClone.IsActif = true;
                    }
                    else
                    {
                        popClone.IsActif = false;
                    }
                    currentPhasageResults.Segments.Add(popClone);
                }
            }
            
            // Indices are collected in edge order for every state, including a deleted one.
            mesherResults.ActionGeometries.AddActionGeometriesIndex(_lierne3D, actionGeometryIndex);
        }

        /// <summary>
        /// Checks whether a point lies within 1e-6 in X and Y of any wall's first node. For an open
        /// structure the first wall is skipped, so with three walls a point on wall 0's first node
        /// returns false and one on wall 1's first node returns true.
        /// </summary>
        bool IsRotule(double x, double y)
        {
            var closed = _project.Structure3D.IsClosed;
            for (int i=0;i<_walls.Count;i++)  
            {
                if (!closed && i == 0) continue;
                var wall = _walls[i];
                double x0 = wall.Node1.X.Value;
                double y0 = wall.Node1.Y.Value;
                if (Math.Abs(x - x0) < 0.000001 && Math.Abs(y - y0) < 0.000001)
                    return true;
            }
            return false;
        }
    }
}
