namespace KReaBusinessLibrary.Phasages;

/// <summary>
/// The phasing as a tree: each phase follows its previous phase (<see cref="Phase.PreviousPhase"/>), the initial
/// phase is the root. A phase followed by several (non-seismic) phases is a fork: each of them starts a branch, named
/// after its rank under the fork ("1", "2", and "1.1", "1.2" for a fork inside branch "1"). The phases before the
/// first fork have no branch name. A seismic (dynamic) phase is a variant of the phase it follows: it never starts a
/// branch and nothing follows it.
/// </summary>
public static class PhasageTree
{
    /// <summary>
    /// Phases that follow <paramref name="phase"/> (dynamic ones left out), in the order of the phasing's list;
    /// with <paramref name="recursif"/>, all the phases after it in its subtree.
    /// </summary>
    public static List<Phase> GetChildren(Phase phase, bool recursif)
    {
        List<Phase> children = phase.ParentPhasage.Phases.Where(p => !p.EstDynamique && p != phase && p.PreviousPhase == phase).ToList();
        if (!recursif)
            return children;
        List<Phase> all = new List<Phase>();
        foreach (Phase child in children)
        {
            all.Add(child);
            all.AddRange(GetChildren(child, true));
        }
        return all;
    }

    /// <summary>
    /// The phases from the initial one down to <paramref name="phase"/> (which is included when
    /// <paramref name="selfInclusive"/>), the seismic ones left out.
    /// </summary>
    public static List<Phase> GetAllParentPhases(Phase phase, bool selfInclusive)
    {
        List<Phase> parents = new List<Phase>();
        HashSet<Phase> seen = new HashSet<Phase> { phase };
        for (Phase p = phase.PreviousPhase; p != null && seen.Add(p); p = p.PreviousPhase)
        {
            if (!p.EstDynamique)
                parents.Insert(0, p);
        }
        if (selfInclusive)
            parents.Add(phase);
        return parents;
    }

    /// <summary>
    /// The phases in the order of the tree: each phase is followed by its subtree, the phases that follow one phase
    /// coming in the order of the list (so a seismic variant comes right after the phase it follows, as the older
    /// projects had it). Phases that cannot be reached from the initial phase come last, in the order of the list.
    /// </summary>
    public static List<Phase> GetPhasesOrderedByBranchHierarchy(Phasage phasage)
    {
        List<Phase> ordered = new List<Phase>();
        if (phasage.Phases.Count == 0)
            return ordered;

        Dictionary<Phase, List<Phase>> followers = new Dictionary<Phase, List<Phase>>();
        List<Phase> roots = new List<Phase>();
        foreach (Phase phase in phasage.Phases)
        {
            Phase previous = phase.PreviousPhase;
            if (previous == null || previous == phase)
            {
                roots.Add(phase);
                continue;
            }
            if (!followers.TryGetValue(previous, out List<Phase> list))
                followers[previous] = list = new List<Phase>();
            list.Add(phase);
        }

        HashSet<Phase> visited = new HashSet<Phase>();
        void Visit(Phase phase)
        {
            if (!visited.Add(phase))
                return;
            ordered.Add(phase);
            if (followers.TryGetValue(phase, out List<Phase> list))
                foreach (Phase follower in list)
                    Visit(follower);
        }
        foreach (Phase root in roots)
            Visit(root);
        foreach (Phase phase in phasage.Phases)
            Visit(phase);
        return ordered;
    }

    /// <summary>
    /// Name of the branch of <paramref name="phase"/> ("" before the first fork) and its rank in that branch (1 for
    /// the phase that starts it; a seismic phase takes the branch and rank of the phase it follows).
    /// </summary>
    public static (string branchName, int phaseNumberInBranch) GetBranchInfos(Phase phase)
    {
        List<Phase> path = GetAllParentPhases(phase, true);
        if (phase.EstDynamique)
            path.RemoveAt(path.Count - 1);
        Dictionary<Phase, List<Phase>> followers = GetNonDynamicFollowers(phase.ParentPhasage);
        string branchName = string.Empty;
        int number = 0;
        for (int i = 0; i < path.Count; i++)
        {
            number++;
            if (i == 0 || !followers.TryGetValue(path[i - 1], out List<Phase> siblings) || siblings.Count < 2)
                continue;
            int rank = siblings.IndexOf(path[i]) + 1;
            branchName = string.IsNullOrEmpty(branchName) ? rank.ToString() : branchName + "." + rank;
            number = 1;
        }
        return (branchName, Math.Max(number, 1));
    }

    private static Dictionary<Phase, List<Phase>> GetNonDynamicFollowers(Phasage phasage)
    {
        Dictionary<Phase, List<Phase>> followers = new Dictionary<Phase, List<Phase>>();
        foreach (Phase p in phasage.Phases)
        {
            Phase previous = p.PreviousPhase;
            if (p.EstDynamique || previous == null || previous == p)
                continue;
            if (!followers.TryGetValue(previous, out List<Phase> list))
                followers[previous] = list = new List<Phase>();
            list.Add(p);
        }
        return followers;
    }

    /// <summary>
    /// True when a phase of the phasing is a fork.
    /// </summary>
    public static bool HasSeveralBranches(Phasage phasage)
    {
        return GetNonDynamicFollowers(phasage).Values.Any(list => list.Count > 1);
    }
}
