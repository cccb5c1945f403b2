using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Snapshots;

namespace KReaBusinessLibrary
{
    /// <summary>
    /// Titles of the 3D result quantities as the result screens show them: the localised name of the
    /// quantity followed by its unit in the project's unit system, e.g. "Déplacement Un [mm]".
    /// </summary>
    public static class Results3DLabels
    {
        public static string GetLocalizedStringWithUnit(this EnumSubResults3D value, Project project = null)
        {
            return WithUnit(value.LocalizedString(), value.ToString(), project);
        }

        public static string GetLocalizedStringWithUnit(this EnumTypeResultIso value, Project project = null)
        {
            return WithUnit(value.LocalizedString(), value.ToString(), project);
        }

        private static string WithUnit(string label, string name, Project project)
        {
            project = project ?? Project.ActiveProject;
            EnumDataType? type = GetDataType(name, out bool perLinearUnit);
            if (project == null || type == null) return label;
            string unit = project.GetUnitLabel(type.Value, perLinearUnit);
            return string.IsNullOrEmpty(unit) ? label : label + " [" + unit + "]";
        }

        /// <summary>
        /// The kind of value a quantity is, read from its name: states have no unit, then pressures
        /// and stresses, displacements, coordinates, moments and forces (per unit length on the
        /// plates, whole on the beams).
        /// </summary>
        private static EnumDataType? GetDataType(string name, out bool perLinearUnit)
        {
            string n = name.ToLowerInvariant();
            perLinearUnit = false;
            if (n.StartsWith("etat") || n.StartsWith("utilisation") || n.StartsWith("kminu") || n.StartsWith("kplus")) return null;
            if (n.Contains("pression") || n.Contains("siv") || n.Contains("tau") || n.Contains("sigma") || n == "sxx" || n == "syy") return EnumDataType.Pression;
            if (n.StartsWith("dep") || n.Contains("deplacement") || n.Contains("displacement") || n.StartsWith("u") || n.StartsWith("du")
                || n.StartsWith("deltau") || n.StartsWith("increments") || n.StartsWith("tassement") || n.StartsWith("value") || n == "dx" || n == "dz"
                || n.StartsWith("hhyperstatiqueu") || n.StartsWith("pointsplaques"))
                return EnumDataType.Deplacement;
            if (n == "x" || n == "z" || n == "hmax") return EnumDataType.Distance;
            bool beam = n.Contains("poutre") || n.Contains("ties");
            perLinearUnit = !beam;
            if (n.StartsWith("m") || n.Contains("moment") || n.Contains("flexion") || n.Contains("_m")) return beam ? EnumDataType.Moment : EnumDataType.Moment_lineique;
            return beam ? EnumDataType.Effort : EnumDataType.EffortLineique;
        }
    }
}
