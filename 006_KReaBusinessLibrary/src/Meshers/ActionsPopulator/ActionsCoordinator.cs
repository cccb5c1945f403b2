/*
 * Builds and runs the populators that turn project actions into mesh constraints and per-phase
 * mesh results. Init creates a baseline list under Guid.Empty from the soil line, each structure
 * section and each soil layer top inside the mesh height range. ActionsGeometriesToGeometry adds
 * one list per phase, with the populator for each action chosen by its type in GetActionPopulator.
 * Every populator registers its geometry on the shared MesherContext as soon as it is created.
 * ApplyToResult renumbers the raw mesh from 1 and lets each list fill its own PhasageResults, so
 * phase entries appear there only if ActionsGeometriesToGeometry ran before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using MessagePack;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

public class ActionsCoordinator
{
    /// <summary>
    /// Populator lists keyed by phase Identifiant; Guid.Empty holds the baseline built by Init, and
    /// ApplyToResult produces one PhasageResults per key.
    /// </summary>
    private readonly Dictionary<Guid, IList<ActionPopulatorBase>> _actionPopulators = new();
    /// <summary>
    /// Passed by reference to every DallePopulator and RadierPopulator created here, so they all
    /// share one map; Init empties it.
    /// </summary>
    private readonly Dictionary<Guid, int> _actionToScreen = new();

    /// <summary>
    /// MeshContext and Project must be set before Init, because Init reads both and its populators
    /// write to MeshContext.
    /// </summary>
    public ActionsCoordinator(MesherContext meshContext, Project project)
    {
        MeshContext = meshContext;
        Project = project;
        Init();
    }

    [IgnoreMember]
    public MesherContext MeshContext { get; }

    [IgnoreMember]
    public Project Project { get; }

    public void Init()
    {
        // Clearing lets Init be called again, but it also drops any phase lists added by
        // ActionsGeometriesToGeometry, so that method has to be run again afterwards.
        _actionPopulators.Clear();
        _actionToScreen.Clear();

        // Populate structure actions
        var actionPopulators = new List<ActionPopulatorBase>();
        //soil
        var fakeActionSoilLine = new FakeActionSoilLine();
        var fakeSoilLinePopulator = new FakeSoilLinePopulator(Project, fakeActionSoilLine, MeshContext);
        // Geometry is registered on MeshContext right after construction, before the populator
        // joins the list.
        fakeSoilLinePopulator.AddGeometriesToStructure();
        actionPopulators.Add(fakeSoilLinePopulator);
        //structure
        var sortedSections = Project.Structure3D.Sections.OrderBy(s => s.BaseSection.Value).ToList();
        // Sections are sorted by base level so that each section's top is the base of the next
        // one.
        for (var i = 0; i < sortedSections.Count; i++)
        {
            var currentSection = sortedSections[i];
            // The last section runs up to CoteTete; for example, bases 0 and 5 with CoteTete 12
            // give heights 5 and 7.
            Data toitSectionData = i + 1 < sortedSections.Count
                ? sortedSections[i + 1].BaseSection
                : Project.Structure3D.CoteTete;
            var fakeActionStructure = new FakeActionStructure
            {
                Height = toitSectionData.Value - currentSection.BaseSection.Value,
                Section = currentSection,
                Temperature = Project.Structure3D.TemperatureInitiale.Value,
                Anisitropie = Project.Structure3D.Anisotropie,
                LiaisonEcran = Project.Structure3D.LiaisonEcran
            };
            var fakeStructurePopulator = new FakeStructurePopulator(fakeActionStructure, MeshContext, Project);
            fakeStructurePopulator.AddGeometriesToStructure();
            actionPopulators.Add(fakeStructurePopulator);
        }
        //Soil lines
        foreach (Soil soilLayer in Project.DonneesProjet1.CouchesSol)
        {
            var soilLineValue = soilLayer.NiveauToitCouche.Value;
            // The bounds are strict, so a layer top lying exactly on ZBase or ZTop gets no soil
            // line.
            if (!(soilLineValue > MeshContext.ZBase && soilLineValue < MeshContext.ZTop))
                continue;
            var fakeActionSoil = new FakeActionSoil
            {
                Z =
                {
                    Value = soilLineValue
                }
            };
            var fakeSoilPopulator = new FakeSoilPopulator(fakeActionSoil, MeshContext);
            fakeSoilPopulator.AddGeometriesToStructure();
            actionPopulators.Add(fakeSoilPopulator);
        }

        // Add would throw on a duplicate key, which cannot happen here because the dictionary was
        // just cleared.
        _actionPopulators.Add(Guid.Empty, actionPopulators);
    }

    /// <summary>
    /// Populator order matters: each list runs in order against the same MesherResults, so later
    /// populators see the tie rods, surface forces and maps written by earlier ones.
    /// </summary>
    public MesherResults ApplyToResult(MeshRawResults mesh)
    {
        var result = new MesherResults();
        #region Nodes

        // Nodes are numbered from 1 in the enumeration order of mesh.Nodes; the map from raw node
        // Id is what quads, triangles and populators use to find them.
        var index = 1;
        foreach (var node in mesh.Nodes.Values)
        {
            var populatedNode = new PopulatedMeshNode(index, node.X, node.Y, node.Z);
            index++;
            result.PopulatedMeshNodes.Add(populatedNode);
            result.MapNode3ToPopulatedNode[node.Id] = populatedNode;
        }

        #endregion

        #region Quads

        index = 1;
        foreach (var rawQuad in mesh.Quads)
        {
            // Every quad vertex must already be in the node map, or the indexer throws
            // KeyNotFoundException.
            var populatedQuad = new PopulatedMeshQuad(index, result.MapNode3ToPopulatedNode[rawQuad.V1.Id],
                result.MapNode3ToPopulatedNode[rawQuad.V2.Id], result.MapNode3ToPopulatedNode[rawQuad.V3.Id],
                result.MapNode3ToPopulatedNode[rawQuad.V4.Id]);
            result.PopulatedMeshQuads.Add(populatedQuad);
            result.MapQuad3ToPopulatedQuad[rawQuad.Id] = populatedQuad;

            index++;
        }

        #endregion

        #region Triangles

        index = 1;
        foreach (var rawTriangle in mesh.Triangles)
        {
            var populatedTriangle = new PopulatedMeshTriangle(index, result.MapNode3ToPopulatedNode[rawTriangle.V1.Id],
                result.MapNode3ToPopulatedNode[rawTriangle.V2.Id], result.MapNode3ToPopulatedNode[rawTriangle.V3.Id]);
            result.PopulatedMeshTriangles.Add(populatedTriangle);
            result.MapTriangle3ToPopulatedTriangle[rawTriangle.Id] = populatedTriangle;

            index++;
        }

        #endregion

        #region Tag Populators
        
        // Each key gets a fresh PhasageResults, while the populators all write into the same
        // result.
        foreach (var actionPopulator in _actionPopulators)
        {
            var phaseResults = new PhasageResults();
            foreach (var populator in actionPopulator.Value)
            {
                populator.PopulateGeometries(mesh, result, phaseResults);
            }

            result.PhasageResults.Add(actionPopulator.Key, phaseResults);
        }

        #endregion

        return result;
    }

    /// <summary>
    /// Must run before ApplyToResult for phases to have results. It also registers each phase
    /// action's geometry on MeshContext when the populator is created.
    /// </summary>
    internal void ActionsGeometriesToGeometry()
    {
        // Per phase Identifiant, the activations with a current double activation that were met in
        // that phase; the next phase reads them.
        var doubleActivations = new Dictionary<Guid, IList<ActionDesactivable>>();
        
        // A phase finds its previous phase's double activations only if that phase was processed
        // earlier in this ordering.
        foreach (var phase in Project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy())
        {
            var actions = new List<ActionPopulatorBase>();

            //Phase normal
            foreach (var exportAction in phase.Actions)
            {
                // Starts as the action itself and is replaced by its initial action when a double
                // activation is found.
                KReaAction popultorAction = exportAction;

                // Composite actions are expanded, and each sub-action gets its own populator.
                if (exportAction is IKReaActionMultiple kreaAction3DMultiple)
                {
                    foreach (var kReaAction3D in kreaAction3DMultiple.GetActions())
                    {
                        popultorAction = (KReaAction)kReaAction3D;
                        // A double activation is recorded for this phase, and this phase meshes
                        // its initial action. The activation itself is added in the following
                        // phase.
                        if (kReaAction3D is { HasCurrentDoubleActivation: true, TypeActivation: EnumActiverDesactiver.Activer })
                        {
                            if (!doubleActivations.ContainsKey(phase.Identifiant))
                            {
                                doubleActivations.Add(phase.Identifiant, new List<ActionDesactivable>());
                            }

                            doubleActivations[phase.Identifiant].Add(kReaAction3D);
                            popultorAction = kReaAction3D.GetInitialAction();
                        }
                        var kReaAction3DPopulator = GetActionPopulator(popultorAction);
                        // A type with no populator is skipped and only this sub-action is lost.
                        if (kReaAction3DPopulator == null) continue;
                        kReaAction3DPopulator.AddGeometriesToStructure();
                        actions.Add(kReaAction3DPopulator);
                    }
                }
                else
                {
                    // Same rule as for sub-actions: only an Activer with a current double
                    // activation is deferred.
                    if (exportAction is IDoubleActivation doubleActivation1 &&
                        doubleActivation1.HasCurrentDoubleActivation)
                    {
                        if (exportAction is ActionDesactivable kReaAction3D1 &&
                            kReaAction3D1.TypeActivation == EnumActiverDesactiver.Activer)
                        {
                            if (!doubleActivations.ContainsKey(phase.Identifiant))
                            {
                                doubleActivations.Add(phase.Identifiant, new List<ActionDesactivable>());
                            }

                            doubleActivations[phase.Identifiant].Add(kReaAction3D1);
                            popultorAction = doubleActivation1.GetInitialAction();
                        }
                    }

                    {
                        var kReaAction3DPopulator = GetActionPopulator(popultorAction);
                        // Here continue moves on to the next phase action.
                        if (kReaAction3DPopulator == null) continue;
                        kReaAction3DPopulator.AddGeometriesToStructure();
                        actions.Add(kReaAction3DPopulator);
                    }
                }
            }

            //Desactivation in current phase of actions started in the phase before
            var previousPhase = phase.PreviousPhase;
            // Example: phase B follows phase A, where activation X was deferred. B gets a
            // populator for X unless one of B's deactivable actions has GuidActionDesactive equal
            // to X.Identifiant.
            if (previousPhase != null && doubleActivations.ContainsKey(previousPhase.Identifiant))
            {
                foreach (var doubleActivation in doubleActivations[previousPhase.Identifiant])
                {
                    if (!phase.Actions.Where(a => a is ActionDesactivable)
                            .Cast<ActionDesactivable>().Any(a => a.GuidActionDesactive == doubleActivation.Identifiant))
                    {
                        ActionPopulatorBase? actionPopulator = GetActionPopulator(doubleActivation);
                        if (actionPopulator == null) continue;
                        actionPopulator.AddGeometriesToStructure();
                        actions.Add(actionPopulator);
                    }
                }
            }

            // The indexer overwrites, so running this again replaces a phase's list instead of
            // throwing.
            _actionPopulators[phase.Identifiant] = actions;
        }
    }

    /// <summary>
    /// Each populator constructor casts the action to its concrete class, so TypeAction must match
    /// the runtime type or an InvalidCastException follows. Unlisted types return null and callers
    /// skip them.
    /// </summary>
    private ActionPopulatorBase? GetActionPopulator(KReaAction action)
    {
        switch (action.TypeAction)
        {
            case EnumActions.Buton3D:
                return new ButonPopulator(Project, action, MeshContext);

            case EnumActions.Bracon3D:
                return new BraconPopulator(action, MeshContext);

            case EnumActions.ChargeSurfacique3D:
                return new ChargeSurfaciquePopulator(Project, action, MeshContext);

            case EnumActions.Dalle3D:
                return new DallePopulator(Project, action, MeshContext,_actionToScreen);

            case EnumActions.Excavation3D:
                return new ExcavationPopulator(action, MeshContext);

            case EnumActions.ForcePonctuelle3D:
                return new ForcePonctuellePopulator(action, MeshContext);

            case EnumActions.Hydraulique3D:
                return new HydrauliquePopulator(action, MeshContext);

            case EnumActions.Lierne3D:
                return new LiernePopulator(Project, action, MeshContext);

            case EnumActions.ModificationEcran3D:
                return new ModificationEcranPopulator(Project, action, MeshContext);

            case EnumActions.Poutre3D:
                return new PoutrePopulator(action, MeshContext);

            case EnumActions.Radier3D:
                return new RadierPopulator(Project, action, MeshContext,_actionToScreen);

            case EnumActions.Remblaiement3D:
                return new RemblaiementPopulator(action, MeshContext);

            case EnumActions.TirantLiaison3D:
                return new TirantLiaisonPopulator(Project, action, MeshContext);
            case EnumActions.TirantScelle3D:
                return new TirantScellePopulator(Project, action, MeshContext);
            default:
                return null;
        }
    }
}
