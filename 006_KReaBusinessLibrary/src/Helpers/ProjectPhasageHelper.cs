/*
 * Cuts the project phasing into envelope ranges. GetProjectEnveloppes walks the ancestor path of
 * each leaf phase and splits it at phases flagged Enveloppe. GetEnveloppePhases expands one range
 * back into its phases.
 */
using KReaBusinessLibrary.Actions.Actions3D;

namespace KReaBusinessLibrary.Helpers;

public static class ProjectPhasageHelper
{
    /// <summary>
    /// Retourne la liste des phases de l'enveloppe
    /// </summary>
    /// <param name="selectedEnv"></param>
    /// <returns></returns>
    public static List<Phase> GetEnveloppePhases(Enveloppe selectedEnv)
    {
        List<Phase> selected = selectedEnv.End.GetAllParentPhases(true);
        int iStart = selected.IndexOf(selectedEnv.Start);
        // Drops the entries ahead of Start so the list begins there; when Start is absent, IndexOf
        // gives -1 and the whole path is kept.
        for (int i = 0; i < iStart; i++)
        {
            selected.RemoveAt(0);
        }

        return selected;
    }


    /// <summary>
    /// Retourne la liste des enveloppes du projet
    /// </summary>
    /// <param name="project"></param>
    /// <returns></returns>
    public static List<Enveloppe> GetProjectEnveloppes(Project project)
    {
        List<Enveloppe> phaseEnveloppes = new List<Enveloppe>();
        List<Phase> leafs = project.DonneesProjet1.Phasage.Phases.Where(p => p.GetChildren(true).Count == 0).ToList();
        foreach (Phase phase in leafs)
        {
            List<Phase> parentPath = phase.GetAllParentPhases(true);
            if (parentPath.Count > 2)
            {
                Phase start = parentPath[1]; // On commence toujours à partir de la phase 1 
                // Only indices 2 to Count-3 can close a range. Example: a 6-entry path with index
                // 3 flagged gives (1, 3) then (4, leaf). Each leaf adds its own ranges, so a
                // shared branch appears once per leaf.
                for (int i = 2; i < parentPath.Count - 2; i++)
                {
                    Phase phaseParent = parentPath[i];
                    if (phaseParent.Enveloppe)
                    {
                        phaseEnveloppes.Add(new Enveloppe(start, phaseParent));
                        start = parentPath[i + 1];
                    }
                }

                phaseEnveloppes.Add(new Enveloppe(start, phase));
            }
        }

        return phaseEnveloppes;
    }
}
