/*
 * Builds one list of populators per phase and runs them in two passes around the meshing step.
 * Init creates a base list under Guid.Empty for the soil line, the wall sections, the soil layer
 * roofs and the water table. ActionsGeometriesToGeometry then adds the action populators for each
 * phase, and each of them puts its constraints into the shared MesherContext. ApplyToResult
 * numbers the raw mesh and replays every populator on it. It also keeps point and surface forces
 * apart per phasing branch.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers.Models;
using MesherService;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using MessagePack;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

public class ActionsCoordinator
{
    /// <summary>
    /// Keyed by phase identifier, with Guid.Empty holding the base geometry built in Init.
    /// </summary>
    private readonly Dictionary<Guid,IList<ActionPopulatorBase>> _actionPopulators = new();
    /// <summary>
    /// Shared by slab and raft populators. It is created once and cleared in Init.
    /// </summary>
    private readonly Dictionary<Guid, int> _actionToScreen = new();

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
    
    /// <summary>
    /// Clears both dictionaries so that calling it again rebuilds the base entry instead of adding
    /// a second Guid.Empty key, which would throw.
    /// </summary>
    public void Init()
    {
        _actionPopulators.Clear();
        _actionToScreen.Clear();
        
        var basePopulators = new List<ActionPopulatorBase>();
        var fakeActionSoilLine = new FakeActionSoilLine();
        var fakeSoilLinePopulator = new FakeSoilLinePopulator(Project, fakeActionSoilLine, MeshContext);   
        fakeSoilLinePopulator.AddGeometriesToStructure();
        basePopulators.Add(fakeSoilLinePopulator);

        // Sections sorted from the deepest base so each one spans up to the next section's base, the
        // last one up to the wall top. Example: bases at -10 and -4 with top at 0 give heights 6 and
        // 4 (in depths, bases at 10 and 4 give heights -6 and -4).
        var depths = Project.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Profondeurs;
        var sortedBaseSection = Project.Structure3D.Sections.OrderBy(s => depths ? -s.BaseSection.Value : s.BaseSection.Value).ToList();
        for (var index = 0; index < sortedBaseSection.Count; index++)
        {
            var section3D = sortedBaseSection[index];
            var zTop = index + 1 < sortedBaseSection.Count
                ? sortedBaseSection[index + 1].BaseSection
                : Project.Structure3D.CoteTete;

            var fakeActionStructure = new FakeActionStructure
            {
                Height = zTop.Value - section3D.BaseSection.Value,
                Section = section3D,
                Temperature = Project.Structure3D.TemperatureInitiale.Value,
                Anisitropie = Project.Structure3D.Anisotropie,
                LiaisonEcran = Project.Structure3D.LiaisonEcran
            };
            var fakeStructurePopulator = new FakeStructurePopulator(fakeActionStructure, MeshContext, Project);
            fakeStructurePopulator.AddGeometriesToStructure();
            basePopulators.Add(fakeStructurePopulator);
        }
        
        foreach (var soil in Project.DonneesProjet1.CouchesSol)
        {
            var soilRoofLevel = soil.NiveauToitCouche.Value;
            // Only roofs strictly inside the meshed span become constraints. A roof exactly at
            // ZBase or ZTop is skipped.
            if (soilRoofLevel > MeshContext.ZBase && soilRoofLevel < MeshContext.ZTop)
            {
                var fakeSoil = new FakeActionSoil { Z = { Value = soilRoofLevel } };
                var fakeSoilPopulator = new FakeSoilPopulator(fakeSoil, MeshContext);
                fakeSoilPopulator.AddGeometriesToStructure();
                basePopulators.Add(fakeSoilPopulator);
            }
        }
        
        // Phréatique
        var fakeActionSoilPhreatique = new FakeActionSoil{Z = { Value = Project.DonneesProjet1.NiveauPhreatique.Value }};
        // Added whatever its level, with no range check like the one on soil roofs.
        var fakeSoilPopulatorPhreatique = new FakeSoilPopulator(fakeActionSoilPhreatique, MeshContext);
        fakeSoilPopulatorPhreatique.AddGeometriesToStructure();
        basePopulators.Add(fakeSoilPopulatorPhreatique);
        
        _actionPopulators.Add(Guid.Empty, basePopulators);
    }

    /// <summary>
    /// Must run after the mesh is computed from the context filled by ActionsGeometriesToGeometry.
    /// Nodes, quads and triangles each get their own numbering starting at 1, in the order the raw
    /// mesh gives them. Quad and triangle vertices are resolved through the node map, so every
    /// vertex id must be in mesh.Nodes.
    /// </summary>
    public MesherResults ApplyToResult(MeshRawResults mesh)
    {
        var mesherResults = new MesherResults();

        var index = 1;
        foreach (var node3 in mesh.Nodes.Values)
        {
            var populatedMeshNode = new PopulatedMeshNode(index, node3.X, node3.Y, node3.Z);
            index++;
            mesherResults.PopulatedMeshNodes.Add(populatedMeshNode);
            mesherResults.MapNode3ToPopulatedNode[node3.Id] = populatedMeshNode;
        }

        index = 1;
        foreach (var quad3 in mesh.Quads)
        {
            var populatedMeshQuad = new PopulatedMeshQuad(index,
                mesherResults.MapNode3ToPopulatedNode[quad3.V1.Id],
                mesherResults.MapNode3ToPopulatedNode[quad3.V2.Id],
                mesherResults.MapNode3ToPopulatedNode[quad3.V3.Id],
                mesherResults.MapNode3ToPopulatedNode[quad3.V4.Id]);
            mesherResults.PopulatedMeshQuads.Add(populatedMeshQuad);
            mesherResults.MapQuad3ToPopulatedQuad[quad3.Id] = populatedMeshQuad;
            index++;
        }

        index = 1;
        foreach (var triangle3 in mesh.Triangles)
        {
            var populatedMeshTriangle = new PopulatedMeshTriangle(index,
                mesherResults.MapNode3ToPopulatedNode[triangle3.V1.Id],
                mesherResults.MapNode3ToPopulatedNode[triangle3.V2.Id],
                mesherResults.MapNode3ToPopulatedNode[triangle3.V3.Id]);
            mesherResults.PopulatedMeshTriangles.Add(populatedMeshTriangle);
            mesherResults.MapTriangle3ToPopulatedTriangle[triangle3.Id] = populatedMeshTriangle;
            index++;
        }

        // The unnamed branch starts as a snapshot of the freshly numbered results.
        var currentBranchName = string.Empty;
        var loadsByBranch = new Dictionary<string, BranchLoads>
        {
            [currentBranchName] = BranchLoads.CaptureFrom(mesherResults)
        };
        var phasageResultsByPhase = new Dictionary<Guid, PhasageResults>();

        foreach (var actionPopulator in _actionPopulators)
        {
            var currentPhasageResults = new PhasageResults();
            var actionPopulators = actionPopulator.Value;
            foreach (var populatorBase in actionPopulators)
            {
                // If no phase is found, as can happen for the Guid.Empty key, the branch name
                // falls back to empty.
                var phase = ActionHelper.GetPhaseInPhasageByGUID(Project.DonneesProjet1.Phasage, actionPopulator.Key);
                var branchName = phase?.BranchName ?? string.Empty;
                // On a branch change, the loads of the branch being left are saved first. Then the
                // loads saved for the branch the new phase comes from are restored. For example,
                // after "A" forks from "" and "B" also forks from "", entering B saves A's forces
                // and brings back those of "", so B does not see A's forces.
                if (currentBranchName != branchName)
                {
                    loadsByBranch[currentBranchName] = BranchLoads.CaptureFrom(mesherResults);
                    var fromBranchName = phase?.PreviousPhase?.BranchName ?? string.Empty;
                    if (loadsByBranch.TryGetValue(fromBranchName, out var loadsToRestore))
                    {
                        loadsToRestore.RestoreTo(mesherResults);
                    }

                    currentBranchName = branchName;
                }

                populatorBase.PopulateGeometries(mesh, mesherResults, currentPhasageResults);
            }

            // Each dictionary entry yields one PhasageResults, including the base entry.
            phasageResultsByPhase[actionPopulator.Key] = currentPhasageResults;
        }
        
        // The last branch is saved before merging. After that, any force that exists in some
        // branch but not in the final state is added. When several branches share a key, the first
        // one enumerated wins.
        loadsByBranch[currentBranchName] = BranchLoads.CaptureFrom(mesherResults);
        foreach (var branchLoads in loadsByBranch.Values)
        {
            branchLoads.MergeMissingInto(mesherResults);
        }

        // Replaces whatever phasing results the populators wrote with the results collected per
        // phase here.
        mesherResults.PhasageResults.Clear();
        foreach (var phasageResults in phasageResultsByPhase)
        {
            mesherResults.PhasageResults[phasageResults.Key] = phasageResults.Value;
        }

        return mesherResults;
    }

    /// <summary>
    /// Phases are walked in branch-hierarchy order, so a phase's PreviousPhase has already been
    /// handled by the time the phase is reached. Each populator created here adds its constraints
    /// at once, which is why this must run before meshing.
    /// </summary>
    internal void ActionsGeometriesToGeometry()
    {
        // Phase identifier mapped to the Activer actions in that phase that have a current double
        // activation. The next phase reads these entries.
        var actionsActivationDictionary = new Dictionary<Guid, IList<ActionDesactivable>>();
        foreach (var phase in Project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy())
        {
            var actionPopulators = new List<ActionPopulatorBase>();
            foreach (var kReaAction in phase.Actions)
            {
                var action = kReaAction;
                if (kReaAction is IKReaActionMultiple kReaActionMultiple)
                {
                    // Cas des forces surfaciques et linéaires, il y a plusieurs actions dans un même lot. 
                    foreach (ActionDesactivable actionMultiple in kReaActionMultiple.GetActions())
                    {
                        action = actionMultiple;
                        // les actions surfaciques, ont plusieurs actions dans le lot. Si ce sont des actions doubles, on le traite.
                        if (actionMultiple is
                            {
                                HasCurrentDoubleActivation: true,
                                TypeActivation: EnumActiverDesactiver.Activer
                            })
                        {
                            // La première action sur la phase n'a pas de montage, pour la suite il faut récupérer l'action fictive
                            if (!actionsActivationDictionary.ContainsKey(phase.Identifiant))
                            {
                                actionsActivationDictionary.Add(phase.Identifiant,
                                    new List<ActionDesactivable>());
                            }

                            actionsActivationDictionary[phase.Identifiant].Add(actionMultiple);
                            
                            // The populator is built from the initial action, not from the
                            // activation itself.
                            action = actionMultiple.GetInitialAction();
                        }

                        var multiplePopulator = GetActionPopulator(action);
                        if (multiplePopulator != null)
                        {
                            multiplePopulator.AddGeometriesToStructure();
                            actionPopulators.Add(multiplePopulator);
                        }
                    }

                    // Multiple actions are fully handled above and skip the single-action path.
                    continue;
                }

                if (kReaAction is IDoubleActivation
                    {
                        HasCurrentDoubleActivation: true,
                    } 
                    doubleActivation and ActionDesactivable{
                        TypeActivation: EnumActiverDesactiver.Activer
                    } actionActivable)
                {
                    if (!actionsActivationDictionary.ContainsKey(phase.Identifiant))
                    {
                        actionsActivationDictionary.Add(phase.Identifiant,
                            new List<ActionDesactivable>());
                    }

                    actionsActivationDictionary[phase.Identifiant].Add(actionActivable);

                    // Same substitution as for multiple actions, applied to a single action.
                    action = doubleActivation.GetInitialAction();
                }

                var actionPopulator = GetActionPopulator(action);
                if (actionPopulator != null)
                {
                    actionPopulator.AddGeometriesToStructure();
                    actionPopulators.Add(actionPopulator);
                }
            }

            // Only the immediately previous phase is checked. Each double activation recorded
            // there gets a populator for the activation action itself in this phase, unless this
            // phase holds an action whose GuidActionDesactive equals that activation's
            // Identifiant.
            var precedentPhase = phase.PreviousPhase;
            if (precedentPhase != null && actionsActivationDictionary.ContainsKey(precedentPhase.Identifiant))
            {
                foreach (var doubleActivation in actionsActivationDictionary[precedentPhase.Identifiant])
                {
                    if (!phase.Actions.Where(a=>a is ActionDesactivable).Cast<ActionDesactivable>().Where(a=>a.GuidActionDesactive== doubleActivation.Identifiant).Any())
                    {
                        var actionPopulator = GetActionPopulator(doubleActivation);
                        if (actionPopulator != null)
                        {
                            actionPopulator.AddGeometriesToStructure();
                            actionPopulators.Add(actionPopulator);
                        }
                    }
                }
            }

            // The indexer overwrites rather than adds, so a phase identifier seen again replaces
            // its earlier list.
            _actionPopulators[phase.Identifiant] = actionPopulators;
        }
    }

    /// <summary>
    /// Returns null for action types not listed here, and callers skip those actions. The slab and
    /// raft populators share _actionToScreen.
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
                return new DallePopulator(Project, action, MeshContext, _actionToScreen);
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
                return new RadierPopulator(Project, action, MeshContext, _actionToScreen);
            case EnumActions.Remblaiement3D:
                return new RemblaiementPopulator(action, MeshContext);
            case EnumActions.TirantLiaison3D:
                return new TirantLiaisonPopulator(action, MeshContext);
            case EnumActions.TirantScelle3D:
                return new TirantScellePopulator(Project, action, MeshContext);
            default:
                return null;
        }
    }
}
