using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.Actions;

namespace KReaBusinessLibrary.DonneesInitiales.CoefPartiels
{
    /// <summary>
    /// Numbers the distinct sets of partial factors a project's phases use, as the printouts name
    /// them ("set n"): set 1 is the project's own (its options), the next ones those of the actions
    /// that change the partial factors from a phase on (the actions that are
    /// <see cref="IPartialFactorsOptions"/>), in the order of the phasing; a set equal to an
    /// earlier one (same name, same values) takes its number.
    /// </summary>
    public class PartialFactorsIndiceManager
    {
        /// <summary>
        /// One numbered set.
        /// </summary>
        public class PartialFactors
        {
            /// <summary>
            /// The number printed (from 1).
            /// </summary>
            public int Indice { get; set; }

            public IPartialFactorsOptions Factors { get; set; }
        }

        private readonly Project _project;
        private readonly List<PartialFactors> _sets = new List<PartialFactors>();

        public PartialFactorsIndiceManager(Project project)
        {
            _project = project;
            if (project?.ProjectOptions != null)
                Add(project.ProjectOptions);
            if (project?.DonneesProjet1?.Phasage == null)
                return;
            foreach (Phasage phasage in new[] { project.DonneesProjet1.Phasage, project.DonneesProjet2?.Phasage })
            {
                if (phasage == null)
                    continue;
                foreach (Phase phase in phasage.GetPhasesOrderedByBranchHierarchy())
                    foreach (IPartialFactorsOptions options in phase.Actions.OfType<IPartialFactorsOptions>())
                        Add(options);
            }
        }

        /// <summary>
        /// Number of distinct sets.
        /// </summary>
        public int PartialFactorsCount => _sets.Count;

        /// <summary>
        /// The set at <paramref name="index"/> (from 0; its Indice is index + 1), null out of range.
        /// </summary>
        public PartialFactors GetFromIndex(int index)
        {
            return index >= 0 && index < _sets.Count ? _sets[index] : null;
        }

        /// <summary>
        /// The number of the set in force at <paramref name="phase"/>: the last set given by an
        /// action of the phase or of the phases before it in its branch, else the project's (1).
        /// </summary>
        public int GetIndiceForPhase(Phase phase)
        {
            IPartialFactorsOptions enVigueur = null;
            if (phase != null)
            {
                foreach (Phase p in phase.GetAllParentPhases(true))
                {
                    IPartialFactorsOptions last = p.Actions.OfType<IPartialFactorsOptions>().LastOrDefault();
                    if (last != null)
                        enVigueur = last;
                }
            }
            if (enVigueur == null)
                return _sets.Count > 0 ? 1 : 0;
            PartialFactors set = Find(enVigueur);
            return set?.Indice ?? 1;
        }

        private void Add(IPartialFactorsOptions options)
        {
            if (options?.PartialCoefs == null || Find(options) != null)
                return;
            _sets.Add(new PartialFactors { Indice = _sets.Count + 1, Factors = options });
        }

        private PartialFactors Find(IPartialFactorsOptions options)
        {
            foreach (PartialFactors set in _sets)
            {
                if (ReferenceEquals(set.Factors, options))
                    return set;
            }
            foreach (PartialFactors set in _sets)
            {
                if (set.Factors.SelectedPartialCoef == options.SelectedPartialCoef
                    && options.PartialCoefs != null
                    && set.Factors.PartialCoefs.EstEgalA(options.PartialCoefs))
                    return set;
            }
            return null;
        }
    }
}
