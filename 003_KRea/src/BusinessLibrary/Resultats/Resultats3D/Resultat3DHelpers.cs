using System.Collections.Generic;
using System.Data;
using System.Linq;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;

namespace KReaBusinessLibrary.Resultats.Resultats3D
{
    /// <summary>
    /// Tables of the 3D results shown by the result screens and printed.
    /// </summary>
    public static class Resultat3DHelpers
    {
        /// <summary>
        /// The forces in the anchors of one type, phase by phase: a first column "Phase" (the name of
        /// the phase), then one column per anchor of that type (in the order of the phasing, the one
        /// the screens select them in; each strut of a group its own), one row per phase after the
        /// initial one. An anchor reads the tie force of the phase's 3D results (RES07) numbered as
        /// the kernel numbers its link (its kernel reference); a cell is empty when the phase has
        /// none. Null when the project has no anchor of that type.
        /// </summary>
        public static DataTable GetAnchorResultsDataTable(Project project, EnumActions typeAction)
        {
            Phasage phasage = project?.DonneesProjet1?.Phasage;
            if (phasage == null) return null;

            List<KReaAction> actions = ActionHelper.GetAllActionsOfType(phasage, typeAction, true)
                .SelectMany(a => a is IKReaActionMultiple group ? group.GetActions().Cast<KReaAction>() : new[] { a }).ToList();
            Meshers.ActionGeometries geometries = project.Structure3D?.MeshResults?.ActionGeometries;
            int[] links = actions.Select(a => geometries?.GetActionGeometriesIndex(a)
                .Select(rod => geometries.Lnn2GeometryKernelRef.TryGetValue(rod, out int kernelRef) ? kernelRef : 0).FirstOrDefault() ?? 0).ToArray();
            if (actions.Count == 0) return null;

            var table = new DataTable(typeAction.LocalizedString());
            table.Columns.Add("Phase", typeof(string));
            for (int i = 0; i < actions.Count; i++)
            {
                string name = actions[i].DisplayName;
                if (string.IsNullOrEmpty(name) || table.Columns.Contains(name)) name = typeAction.LocalizedString() + " " + (i + 1);
                table.Columns.Add(name, typeof(string));
            }

            foreach (Phase phase in phasage.Phases.Skip(1))
            {
                DataRow row = table.NewRow();
                row[0] = phase.NomPhasePourOnglet;
                List<TirantsForce> forces = phase.Resultats3D?.TirantsForces ?? new List<TirantsForce>();
                for (int i = 0; i < actions.Count; i++)
                    row[i + 1] = forces.FirstOrDefault(f => f.Index == links[i])?.ForceKn.GetDisplayValueWithUnit() ?? string.Empty;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
