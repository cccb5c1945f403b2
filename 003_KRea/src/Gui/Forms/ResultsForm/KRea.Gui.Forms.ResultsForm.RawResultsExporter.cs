/*
 * Exports the 3D results of a project's phases to a single Excel workbook through ClosedXML.
 * ExportAllPhasesToExcel walks the phases in branch-hierarchy order. For each phase that has
 * results, it turns each non-empty result list into a DataTable through a ToTable_RESxx method,
 * and AddTable places that table on its own sheet. The sheet name is built from the phase number,
 * the sanitized phase name and a result code. Each ToTable method builds a ColumnDef list of
 * localized headers and column types, NewDT turns that list into DataTable columns, and the method
 * then adds one row per result in the same column order.
 */
using ClosedXML.Excel;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Resultats.Services;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace KRea.Gui.Forms.ResultsForm
{
    /// <summary>
    /// Every member is static, so exports share no state here; the only values they share are the
    /// static Project.Localizer and Project.ActiveProject that the table builders read.
    /// </summary>
    public class RawResultsExporter
    {

        /// <summary>
        /// Gives a base name for output files: the result file's name without its folder or
        /// extension, so a path ending in "Site.res" gives "Site". It returns "Resultats3D" when
        /// the project is null, when the path is null or whitespace, or when GetResultFilePath or
        /// GetFileNameWithoutExtension throws, because the empty catch swallows any exception.
        /// </summary>
        internal static string SafeBaseNameFromProject(Project project)
        {
            try
            {
                string path = project?.GetResultFilePath();
                if (!string.IsNullOrWhiteSpace(path))
                    return Path.GetFileNameWithoutExtension(path);
            }
            catch { }
            return "Resultats3D";
        }

        /// <summary>
        /// Builds the whole workbook in memory and writes to excelPath only at the end. If a table
        /// builder throws, SaveAs is never reached. Exceptions from any step, SaveAs included, are
        /// not caught here and reach the caller.
        /// </summary>
        public static void ExportAllPhasesToExcel(Project project, string excelPath)
        {
            // A null project, a null DonneesProjet1 or a null Phasage all end in this same
            // exception.
            if (project?.DonneesProjet1?.Phasage == null)
                throw new InvalidOperationException("Projet ou phasage invalide.");

            var phases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            // The loop below starts at index 1, so the phase at index 0 is never exported. A count
            // of 0 or 1 would therefore leave nothing to write. With two phases, only index 1 is
            // written, as P01.
            if (phases.Count <= 1) throw new InvalidOperationException("Aucune phase de résultats.");

            // The using declaration disposes the workbook after SaveAs, or when an exception
            // leaves the method.
            using var wb = new XLWorkbook();
            for (int i = 1; i < phases.Count; i++)
            {
                var phase = phases[i];
                var r = phase.Resultats3D;
                // A phase without results is skipped but still uses up its index, so sheet numbers
                // can jump, for example from P01 to P03.
                if (r is null) continue;

                // D2 pads the index to two digits, so index 3 with the name "Stage 1" gives
                // "P03-Stage 1". An index of 100 or more simply gets three digits.
                string prefix = $"P{i:D2}-{Sanitize(phase.NomPhase)}";

                // ?.Count > 0 is false both for a null list and for an empty one, so neither
                // produces a sheet; the same test guards each result kind below.
                if (r.DeplacementsPlaques?.Count > 0)
                    AddTable(wb, $"{prefix}-RES01_Plaques", ToTable_RES01(r.DeplacementsPlaques));
                if (r.DeplacementsPoutres?.Count > 0)
                    AddTable(wb, $"{prefix}-RES02_Poutres", ToTable_RES02(r.DeplacementsPoutres));
                if (r.EffortsPlaques?.Count > 0)
                    AddTable(wb, $"{prefix}-RES03_EffPlaques", ToTable_RES03(r.EffortsPlaques));
                if (r.EffortsPoutres?.Count > 0)
                    AddTable(wb, $"{prefix}-RES04_EffPoutres", ToTable_RES04(r.EffortsPoutres));
                if (r.EtatsRessorts?.Count > 0)
                    AddTable(wb, $"{prefix}-RES05_EtatRessorts", ToTable_RES05(r.EtatsRessorts));
                if (r.RessortsPressions?.Count > 0)
                    AddTable(wb, $"{prefix}-RES06_PressRessorts", ToTable_RES06(r.RessortsPressions));
                if (r.TirantsForces?.Count > 0)
                    AddTable(wb, $"{prefix}-RES07_Tirants", ToTable_RES07(r.TirantsForces));
                if (r.LiaisonsEfforts?.Count > 0)
                    AddTable(wb, $"{prefix}-RES08_Liaisons", ToTable_RES08(r.LiaisonsEfforts));
                // This dictionary is written by ToTable_RES16 into a DataTable named RES12, on a
                // sheet whose code is also RES12.
                if (r.EcransButee?.Count > 0)
                    AddTable(wb, $"{prefix}-RES12_RapportButee", ToTable_RES16(r.EcransButee));

                // The min/max sheet is added for every phase that has results, even when all the
                // lists above were null or empty. Every exported phase therefore gets at least
                // this one sheet.
                AddTable(wb, $"{prefix}-RES15_MinMax", ToTable_RES15(phase, r));
            }

            // Formatting runs only after every sheet exists. AdjustToContents sizes each column to
            // its widest cell, header included, and FreezeRows(1) keeps the header row in view
            // while scrolling.
            foreach (var ws in wb.Worksheets)
            {
                ws.Columns().AdjustToContents();
                ws.SheetView.FreezeRows(1);
            }

            wb.SaveAs(excelPath);
        }

        private static void AddTable(XLWorkbook wb, string sheetName, DataTable datatable)
        {
            // Excel limits sheet names to 31 characters, so longer names are cut here. The
            // "-RESxx" code is kept at the end of a cut name, so with the P-number at the start
            // each name stays distinct; the phase name and the rest of the suffix are shortened.
            int cut = sheetName.LastIndexOf("-RES", StringComparison.Ordinal);
            // The tail is at most six characters: "-RES" plus the two-digit code. When the name
            // has no "-RES", the tail is empty and a long name is simply cut at 31 characters.
            string tail = cut >= 0 ? sheetName.Substring(cut, Math.Min(6, sheetName.Length - cut)) : "";
            // Names of 31 characters or fewer are kept as they are. For example,
            // "P03-Excavation_finale-RES03_EffPlaques" has 38 characters and tail "-RES03". Its
            // first 25 characters, "P03-Excavation_finale-RES", are joined to the tail, giving
            // "P03-Excavation_finale-RES-RES03", exactly 31 characters.
            string safeSheet = sheetName.Length > 31 ? sheetName.Substring(0, 31 - tail.Length) + tail : sheetName;
            var ws = wb.Worksheets.Add(safeSheet);
            // InsertTable writes the DataTable from A1, puts its column names in row 1 as headers,
            // and makes an Excel table of the range because createTable is true.
            ws.Cell(1, 1).InsertTable(datatable, true);
        }

        private static string Sanitize(string name)
        {
            // A null or blank name becomes "Phase". Any other name is mapped character by
            // character, so its length is kept: "Stage 2/3 [final]" becomes "Stage 2_3 _final_".
            if (string.IsNullOrWhiteSpace(name)) return "Phase";
            // This replaces the characters that are invalid in file names, plus ':' and the
            // slashes, with '_'. Excel also rejects '?', '*', '[' and ']' in sheet names. '?' and
            // '*' are in the invalid set on Windows, and '[' and ']' are replaced explicitly.
            return new string(name.Select(ch => Path.GetInvalidFileNameChars().Contains(ch) || ch == ':' || ch == '/' || ch == '\\' || ch == '[' || ch == ']' ? '_' : ch).ToArray());
        }


        /// <summary>
        /// Builds the table for the plaque-node displacements. It has three integer identifier
        /// columns (NumPlaque, NumPoint, Ecran), then X, Y and Z labelled with the length unit,
        /// then six displacement columns labelled with the displacement unit.
        /// </summary>
        private static DataTable ToTable_RES01(List<DeplacementsNoeudPlaque> list)
        {
            // Headers come from the shared Project.Localizer, and the unit labels in parentheses
            // come from Project.ActiveProject, not from the project passed to
            // ExportAllPhasesToExcel. The same holds in every builder below.
            ILocalizer loc = Project.Localizer;
            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPlaque", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPoint", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colEcran", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colX", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colY", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colZ", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colUx", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colUy", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colUz", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colDeltaUx", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colDeltaUy", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colDeltaUz", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
            };
            // The DataTable name given here becomes the name of the table inside the worksheet.
            var dt = NewDT("RES01", cols);
            // Rows.Add matches values to columns by position, so the values follow cols exactly. A
            // column added to cols, or moved within it, needs the same change in this call. The
            // .Value calls unwrap the coordinate and displacement fields, while the integer
            // identifiers are passed as they are.
            foreach (var x in list)
                dt.Rows.Add(x.NumPlaque, x.NumPoint, x.Ecran, x.X.Value, x.Y.Value, x.Z.Value,
                            x.Ux.Value, x.Uy.Value, x.Uz.Value, x.DeltaUx.Value, x.DeltaUy.Value, x.DeltaUz.Value);
            return dt;
        }

        /// <summary>
        /// Each ColumnDef becomes one column with its type set, so Rows.Add converts each value to
        /// that type; a value that cannot be converted makes Rows.Add throw. A DataTable also
        /// rejects two columns with the same name, so every header in a list must stay distinct
        /// once localized and given its unit suffix.
        /// </summary>
        private static DataTable NewDT(string name, System.Collections.Generic.IEnumerable<ColumnDef> cols)
        {
            var dt = new DataTable(name);
            foreach (var c in cols)
            {
                dt.Columns.Add(new DataColumn(c.Header)
                {
                    DataType = c.DataType
                });
            }
            return dt;
        }

        /// <summary>
        /// Has the same layout as RES01 without the Ecran column, with NumPoutre as the first key.
        /// Its NumPoint header reuses the localization key of the plaque grid.
        /// </summary>
        private static DataTable ToTable_RES02(List<DeplacementsNoeudPoutre> data)
        {
            ILocalizer loc = Project.Localizer;
            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colNumPoutre", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPoint", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colX", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colY", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colZ", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colUx", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colUy", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colUz", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colDeltaUx", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colDeltaUy", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colDeltaUz", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
            };
            var dt = NewDT("RES02", cols);
            foreach (var x in data)
                dt.Rows.Add(x.NumPoutre, x.NumPoint, x.X.Value, x.Y.Value, x.Z.Value, x.Ux.Value, x.Uy.Value, x.Uz.Value, x.DeltaUx.Value, x.DeltaUy.Value, x.DeltaUz.Value);
            return dt;
        }

        /// <summary>
        /// After the identifiers and coordinates come eight force and moment columns. These use
        /// fixed, unlocalized headers with no unit label, so their units do not appear in the
        /// sheet.
        /// </summary>
        private static DataTable ToTable_RES03(List<EffortsPointPlaque> data)
        {
            ILocalizer loc = Project.Localizer;

            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPlaque", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPoint", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.effortsPlaqueGridView.colEcran", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.effortsPlaqueGridView.colX", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.effortsPlaqueGridView.colY", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.effortsPlaqueGridView.colZ", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new("Nxx", typeof(double)),
                new("Nyy", typeof(double)),
                new("Nxy", typeof(double)),
                new("Sx",  typeof(double)),
                new("Sy" , typeof(double)),
                new("Mxx" , typeof(double)),
                new("Myy" , typeof(double)),
                new("Mxy", typeof(double))
            };
            var dt = NewDT("RES03", cols);
            foreach (var x in data)
                dt.Rows.Add(x.NumPlaque, x.NumPoint, x.Ecran, x.X.Value, x.Y.Value, x.Z.Value,
                            x.Nxx.Value, x.Nyy.Value, x.Nxy.Value, x.Sx.Value, x.Sy.Value,
                            x.Mxx.Value, x.Myy.Value, x.Mxy.Value);
            return dt;
        }

        /// <summary>
        /// Follows the RES02 key layout: NumPoutre, NumPoint and coordinates with a length unit.
        /// Then come nine fixed, unlocalized headers with no unit label.
        /// </summary>
        private static DataTable ToTable_RES04(List<EffortsSectionPoutre> data)
        {
            ILocalizer loc = Project.Localizer;

            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.deplacementsPoutreGridView.colNumPoutre", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPoint", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.effortsPoutreGridView.colX", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.effortsPoutreGridView.colY", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.effortsPoutreGridView.colZ", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new("N", typeof(double)),
                new("Vy", typeof(double)),
                new("Vz", typeof(double)),
                new("Mx", typeof(double)),
                new("My", typeof(double)),
                new("Mz", typeof(double)),
                new("Nx", typeof(double)),
                new("Ny", typeof(double))
            };
            var dt = NewDT("RES04", cols);
            foreach (var x in data)
                dt.Rows.Add(x.NumPoutre, x.NumPoint, x.X.Value, x.Y.Value, x.Z.Value, x.N.Value, x.Vy.Value, x.Vz.Value, x.Mx.Value, x.My.Value, x.Mz.Value, x.Nx.Value, x.Ny.Value);
            return dt;
        }

        /// <summary>
        /// The spring-state table has NumPlaque, three coordinates and three integer state columns.
        /// </summary>
        private static DataTable ToTable_RES05(List<EtatRessortSolPlaque> data)
        {
            ILocalizer loc = Project.Localizer;
            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPlaque", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.etatRessortGridView.colX", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.etatRessortGridView.colY", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.etatRessortGridView.colZ", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.etatRessortGridView.colEtatI", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.etatRessortGridView.colEtatE", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.etatRessortGridView.colEtatB", LocalizedGroup.Résultats3D], typeof(int)),
            };
            var dt = NewDT("RES05", cols);
            // Unlike most builders, this one passes X, Y, Z and the Etat fields without .Value, so
            // they must already convert to the double and int column types for Rows.Add to accept
            // them.
            foreach (var x in data)
                dt.Rows.Add(x.NumPlaque, x.X, x.Y, x.Z, x.EtatI, x.EtatE, x.EtatB);
            return dt;
        }

        /// <summary>
        /// Two integer index columns and three coordinates are followed by twelve fixed,
        /// unlocalized columns that pair an Int value with an Ext value.
        /// </summary>
        private static DataTable ToTable_RES06(List<RessortsPression> data)
        {
            ILocalizer loc = Project.Localizer;

            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.pressionsGridView.colIndex", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.pressionsGridView.colIndex2", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.pressionsGridView.colX", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.pressionsGridView.colY", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new(loc["Resultats3DForm.Control.pressionsGridView.colZ", LocalizedGroup.Résultats3D] + " (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Longueur_m, false) + ")", typeof(double)),
                new("UInt", typeof(double)),
                new("UExt", typeof(double)),
                new("SmvpInt", typeof(double)),
                new("SmvpExt", typeof(double)),
                new("PaInt" , typeof(double)),
                new("PaExt" , typeof(double)),
                new("PbInt" , typeof(double)),
                new("PbExt" , typeof(double)),
                new("P0Int", typeof(double)),
                new("P0Ext", typeof(double)),
                new("PhInt", typeof(double)),
                new("PhExt", typeof(double))
            };
            var dt = NewDT("RES06", cols);
            // As in RES05, the fields are passed directly without .Value, in the same order as the
            // twelve Int/Ext headers above.
            foreach (var x in data)
                dt.Rows.Add(x.Index, x.Index2, x.X, x.Y, x.Z,
                            x.UInt, x.UExt, x.SmvpInt, x.SmvpExt, x.PaInt, x.PaExt,
                            x.PbInt, x.PbExt, x.P0Int, x.P0Ext, x.PhInt, x.PhExt);
            return dt;
        }

        /// <summary>
        /// The simplest table: one row per entry, holding its Index and the value of ForceKn.
        /// </summary>
        private static DataTable ToTable_RES07(List<TirantsForce> data)
        {
            ILocalizer loc = Project.Localizer;
            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.tirantsGridView.colIndex", LocalizedGroup.Résultats3D], typeof(int)),
                new(loc["Resultats3DForm.Control.tirantsGridView.colForceKn", LocalizedGroup.Résultats3D], typeof(double)),
            };
            var dt = NewDT("RES07", cols);
            foreach (var x in data)
                dt.Rows.Add(x.Index, x.ForceKn.Value);
            return dt;
        }

        /// <summary>
        /// Reuses the index header of the tirants grid. The three force and three moment components
        /// follow under fixed headers.
        /// </summary>
        private static DataTable ToTable_RES08(List<LiaisonEffort> data)
        {
            ILocalizer loc = Project.Localizer;

            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.tirantsGridView.colIndex", LocalizedGroup.Résultats3D], typeof(int)),
                new("Fx", typeof(double)),
                new("Fy", typeof(double)),
                new("Fz", typeof(double)),
                new("Mx", typeof(double)),
                new("My", typeof(double)),
                new("Mz", typeof(double))
            };
            var dt = NewDT("RES08", cols);
            foreach (var x in data)
                dt.Rows.Add(x.Index, x.ForceX.Value, x.ForceY.Value, x.ForceZ.Value, x.MomentX.Value, x.MomentY.Value, x.MomentZ.Value);
            return dt;
        }

        /// <summary>
        /// Writes one row per dictionary entry: the key's ToString text in a string column and its
        /// double value in the ratio column. Rows follow the dictionary's enumeration order.
        /// </summary>
        private static DataTable ToTable_RES16(Dictionary<KReaBusinessLibrary.Resultats.Services.Coordinates, double> dict)
        {
            ILocalizer loc = Project.Localizer;
            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.effortsPlaqueGridView.colEcran", LocalizedGroup.Résultats3D], typeof(string)),
                new(loc["Resultats3DForm.Control.txtRapportButees", LocalizedGroup.Résultats3D], typeof(double))
            };
            var dt = NewDT("RES12", cols);
            foreach (var kv in dict)
                dt.Rows.Add(kv.Key.ToString(), kv.Value);
            return dt;
        }

        /// <summary>
        /// Always produces exactly one row: the phase name followed by the min and max fields of r.
        /// Only UMin and UMax get a unit label; the other headers are fixed and unlocalized.
        /// </summary>
        private static DataTable ToTable_RES15(Phase phase, Resultats3D r)
        {
            ILocalizer loc = Project.Localizer;
            var cols = new List<ColumnDef>
            {
                new(loc["Resultats3DForm.Control.SynthesisGridView.colC0", LocalizedGroup.Résultats3D], typeof(string)),
                new("UMin (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new("UMax (" + Project.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Deplacement_mm, false) + ")", typeof(double)),
                new("NxxMin", typeof(double)),
                new("NxxMax", typeof(double)),
                new("NyyMin", typeof(double)),
                new("NyyMax", typeof(double)),
                new("SxMin", typeof(double)),
                new("SxMax", typeof(double)),
                new("SyMin", typeof(double)),
                new("SyMax", typeof(double)),
                new("MxxMin", typeof(double)),
                new("MxxMax", typeof(double)),
                new("MyyMin", typeof(double)),
                new("MyyMax", typeof(double)),
                new("MxyMin", typeof(double)),
                new("MxyMax", typeof(double))
            };
            var dt = NewDT("RES15", cols);
            dt.Rows.Add(phase.NomPhase, r.UMin, r.UMax, r.NxxMin, r.NxxMax, r.NyyMin, r.NyyMax,
                        r.SxMin, r.SxMax, r.SyMin, r.SyMax, r.MxxMin, r.MxxMax, r.MyyMin, r.MyyMax,
                        r.MxyMin, r.MxyMax);
            return dt;
        }

        /// <summary>
        /// Pairs a header text with the column's .NET type. Both are set once in the constructor
        /// and read by NewDT.
        /// </summary>
        private class ColumnDef
        {
            public string Header { get; }
            public Type DataType { get; }

            public ColumnDef(string header, Type dataType)
            {
                Header = header;
                DataType = dataType;
            }
        }
    }
}
