/*
 * Exports the 3D results of a project's phases into one Excel workbook, using ClosedXML.
 * ExportAllPhasesToExcel walks the phases in branch-hierarchy order, skipping index 0. For each
 * phase that has a Resultats3D, it turns every non-empty result list into a DataTable through its
 * ToTable_ method. AddTable then puts each table on its own worksheet, named from a per-phase
 * prefix and a table tag. Every ToTable_ method builds its typed columns through NewDT from a
 * ColumnDef list, taking localized headers from Project.Localizer and unit labels from
 * MainForm.ActiveProject. After all phases, each sheet gets autosized columns and a frozen header
 * row, and the workbook is saved to the given path.
 */
using ClosedXML.Excel;
using KReaBusinessLibrary;
using ConvertibleData = KReaBusinessLibrary.ConvertibleData;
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
    /// Every member is static and nothing is stored between calls, so each export builds and
    /// disposes its own workbook.
    /// </summary>
    public class RawResultsExporter
    {
        /// <summary>
        /// Gives the result file's name without its folder or extension, e.g. a result path ending
        /// in "Chantier.res" gives "Chantier". It falls back to "Resultats3D" when the project is
        /// null, when the path is null or blank, or when reading the path throws.
        /// </summary>
        internal static string SafeBaseNameFromProject(Project project)
        {
            // S'il est null → fallback "Resultats3D" pour name généreux
            try
            {
                // The null-conditional call yields null for a null project, which then falls
                // through to the fallback instead of throwing.
                var resultFilePath = project?.GetResultFilePath();
                if (!string.IsNullOrWhiteSpace(resultFilePath))
                    return Path.GetFileNameWithoutExtension(resultFilePath);
            }
            catch { /* ignore fallback */ }
            // Reached on every failure path, because the empty catch swallows any exception from
            // GetResultFilePath or Path.
            return "Resultats3D";
        }
        
        /// <summary>
        /// Preconditions: project, DonneesProjet1 and Phasage must all be non-null, and there must
        /// be at least two phases; otherwise it throws InvalidOperationException before any
        /// workbook is created. Sheets are produced only for phases from index 1 onward that carry
        /// a Resultats3D.
        /// </summary>
        public static void ExportAllPhasesToExcel(Project project, string excelPath)
        {
            // Any null link in the chain project → DonneesProjet1 → Phasage makes the whole
            // expression null, so a single check covers all three.
            if (project?.DonneesProjet1?.Phasage is null)
                throw new InvalidOperationException("Projet ou phasage invalide.");

            // The order of this list fixes both the order of the sheets and the two-digit index in
            // their names, so sheet names follow the branch hierarchy rather than creation order.
            var phases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();

            // On commence à partir de l’index 1 (Phase0 = Terrain → pas de résultats)
            if (phases.Count <= 1)
                throw new InvalidOperationException("Aucune phase de résultats.");

            // The using declaration disposes the workbook when the method exits, whether after
            // SaveAs or when a table builder throws part way through.
            using var wb = new XLWorkbook();

            // Index 0 is skipped, so with phases [Terrain, A, B] only A and B are exported, as P01
            // and P02.
            for (int idx = 1; idx < phases.Count; idx++)      // ← Démarrage à 1
            {
                // idx is used for the name even when a phase is skipped below, so a phase without
                // results leaves a gap. For example, if phase 2 has no Resultats3D, the sheets
                // jump from P01 to P03.
                var phase = phases[idx];

                // Prépare la sous‑chaîne numérote pour les noms de feuilles (Phase01, Phase02, …)
                var r = phase.Resultats3D;
                // A phase with null results gets no sheets at all, not even RES15. Below this
                // point, a null list makes ?.Count yield null, and null > 0 is false, so null and
                // empty lists are both skipped. Only RES15 is added unconditionally for a phase
                // that has results. With idx 3 and the name "Phase:3", the prefix is
                // "P03-Phase_3".
                if (r is null) continue;

                // Nom suffix unique (P01-Nom)
                string prefix = $"P{idx:D2}-{Sanitize(phase.NomPhase)}";

                // ---------------- RES01 ────────────────────────────────────
                if (r.DeplacementsPlaques?.Count   > 0) AddTable(wb, prefix + "-RES01_Plaques", ToTable_RES01(r.DeplacementsPlaques));
                // ---------------- RES02 ────────────────────────────────────
                if (r.DeplacementsPoutres?.Count   > 0) AddTable(wb, prefix + "-RES02_Poutres", ToTable_RES02(r.DeplacementsPoutres));
                // ---------------- RES03 ────────────────────────────────────
                if (r.EffortsPlaques?.Count        > 0) AddTable(wb, prefix + "-RES03_EffPlaques", ToTable_RES03(r.EffortsPlaques));
                // ---------------- RES04 ────────────────────────────────────
                if (r.EffortsPoutres?.Count        > 0) AddTable(wb, prefix + "-RES04_EffPoutres", ToTable_RES04(r.EffortsPoutres));
                // ---------------- RES05 ────────────────────────────────────
                if (r.EtatsRessorts?.Count         > 0) AddTable(wb, prefix + "-RES05_EtatRessorts", ToTable_RES05(r.EtatsRessorts));
                // ---------------- RES06 ────────────────────────────────────
                if (r.RessortsPressions?.Count     > 0) AddTable(wb, prefix + "-RES06_PressRessorts", ToTable_RES06(r.RessortsPressions));
                // ---------------- RES07 ────────────────────────────────────
                if (r.TirantsForces?.Count         > 0) AddTable(wb, prefix + "-RES07_Tirants", ToTable_RES07(r.TirantsForces));
                // ---------------- RES08 ────────────────────────────────────
                if (r.LiaisonsEfforts?.Count       > 0) AddTable(wb, prefix + "-RES08_Liaisons", ToTable_RES08(r.LiaisonsEfforts));
                // ---------------- RES12 ────────────────────────────────────
                if (r.EcransButee?.Count           > 0) AddTable(wb, prefix + "-RES12_RapportButee", ToTable_RES16(r.EcransButee));
                // ---------------- RES15 ────────────────────────────────────
                AddTable(wb, prefix + "-RES15_MinMax", ToTable_RES15(phase, r));
            }

            // Un peu d’esthétique : autosize + freeze‑header
            foreach (var ws in wb.Worksheets)
            {
                // Runs after every sheet exists, so each column is sized to its header and all its
                // data rows.
                ws.Columns().AdjustToContents();
                // Row 1 holds the headers because AddTable always inserts the table at cell A1.
                ws.SheetView.FreezeRows(1);   // utile pour les grands tableaux
            }

            // Writes the whole workbook in one go at the end, so a builder exception above leaves
            // no file written by this call.
            wb.SaveAs(excelPath);
        }



        // ------------------------------------------------------------------
        //  HELPERS
        // ------------------------------------------------------------------
        private static void AddTable(XLWorkbook wb, string sheetName, DataTable datatable)
        {
            // Excel caps sheet names at 31 characters: a longer name has its phase name cut, so that the table suffix
            // ("-RES04_EffPoutres") stays whole and the sheets of one phase keep distinct names.
            int suffix = sheetName.LastIndexOf("-RES", StringComparison.Ordinal);
            // Example: "P01-Terrassement principal-RES04_EffPoutres" has 43 characters. The suffix
            // "-RES04_EffPoutres" is 17 long, so 31 - 17 = 14 characters "P01-Terrasseme" are
            // kept, giving a 31-character name. The longest suffix used here is 19 characters, so
            // at least 12 leading characters survive, and the "Pnn-" part that separates phases is
            // always kept.
            string cleanName = sheetName.Length > 31 ? sheetName[..(31 - (sheetName.Length - suffix))] + sheetName[suffix..] : sheetName;

            // *** Insérer la table avec en-têtes ***
            var wsPair = wb.Worksheets.Add(cleanName);
            // Inserts the DataTable as an Excel table whose header row comes from the column
            // names, so data starts on row 2.
            wsPair.Cell(1, 1)
                  .InsertTable(datatable, true); // includeHeader = true

        }

        /// <summary>
        /// Turns a phase name into text usable in a sheet name. Null, empty or whitespace-only
        /// names become "Phase". Any character that is invalid in a file name, plus : / \ ? * [ ],
        /// is replaced by '_' one for one, so the length is unchanged. For example, "Fouille [2]"
        /// becomes "Fouille _2_".
        /// </summary>
        private static string Sanitize(string name)
            => string.IsNullOrWhiteSpace(name)
                   ? "Phase"
                   : new string(name.Select(ch => Path.GetInvalidFileNameChars().Contains(ch) || ch is ':' or '/' or '\\' or '?' or '*' or '[' or ']'
                                                   ? '_' : ch)
                                       .ToArray());

        /// <summary>
        /// Pairs a column header with the CLR type that NewDT gives the DataColumn. Both are set
        /// once in the constructor and are read-only afterwards.
        /// </summary>
        private class ColumnDef        // ⤵ petit DTO local
        {
            public string Header { get; }
            public Type DataType { get; }

            public ColumnDef(string header, Type dataType)
            {
                Header = header;
                DataType = dataType;
            }
        }

        // --- RES01 -------------------------------------------------------------
        private static DataTable ToTable_RES01(List<DeplacementsNoeudPlaque> list)
        {
            // Headers are looked up in the Resultats group. Length and displacement columns get
            // the active project's unit label appended in parentheses, e.g. "X (m)".
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;

            // The position of each entry here must match the position of its value in Rows.Add
            // below, because rows are filled by position, not by name.
            var columns = new List<ColumnDef>
            {   // <─ juste une liste où tu listes tes tuples (texteColonne, Type)
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPlaque", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPoint", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colEcran", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colX", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colY", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colZ", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colUx", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colUy", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colUz", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colDeltaUx", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colDeltaUy", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colDeltaUz", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
            };

            // Builds the empty typed table whose columns are named by the localized headers above.
            var dt = NewDT("RES01", columns);
            // Adds one row per node, in list order. The measured quantities are written through
            // their Value property, while the plate, point and screen numbers go in as they are
            // into the int columns.
            foreach (var d in list)
                dt.Rows.Add(d.NumPlaque, d.NumPoint, d.Ecran, d.X.Value, d.Y.Value, d.Z.Value,
                            d.Ux.Value, d.Uy.Value, d.Uz.Value, d.DeltaUx.Value, d.DeltaUy.Value,
                            d.DeltaUz.Value);
            // The caller takes the table straight to a worksheet; nothing else holds on to it.
            return dt;
        }

        /// <summary>
        /// Creates one DataColumn per ColumnDef, in sequence. Headers must be distinct within one
        /// table, since DataColumnCollection rejects a second column with the same name, ignoring
        /// case.
        /// </summary>
        private static DataTable NewDT(string name, IEnumerable<ColumnDef> cols)
        {
            var dt = new DataTable(name);
            // Column order follows the enumeration order of cols, which is what the positional
            // Rows.Add calls rely on.
            foreach (var c in cols)
            {
                // on lie directement le header et le type réel
                var col = new DataColumn(c.Header) { DataType = c.DataType };
                // Setting DataType before the column is added makes each cell hold an int, double
                // or string rather than an object.
                dt.Columns.Add(col);
            }
            return dt;
        }

        // --- RES02 -------------------------------------------------------------
        private static DataTable ToTable_RES02(List<DeplacementsNoeudPoutre> list)
        {
            // Same layout as RES01 without the screen column, so this table has 11 columns,
            // starting with the beam number.
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;
            var columns = new List<ColumnDef>
            {   // <─ juste une liste où tu listes tes tuples (texteColonne, Type)
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colNumPoutre", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPoint" , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colX"        , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colY"        , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colZ"        , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colUx"       , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colUy"       , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colUz"       , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colDeltaUx"  , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colDeltaUy"   , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colDeltaUz"   , KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
            };

            // The table named "RES02" gets the beam displacement columns declared above.
            var dt = NewDT("RES02", columns);
            // Eleven values per row, matching the eleven columns in order: beam, point, X, Y, Z,
            // three displacements and three deltas.
            foreach (var d in list)
                dt.Rows.Add(d.NumPoutre, d.NumPoint, d.X.Value, d.Y.Value, d.Z.Value, d.Ux.Value, d.Uy.Value, d.Uz.Value,
                             d.DeltaUx.Value, d.DeltaUy.Value, d.DeltaUz.Value);
            return dt;
        }

        // --- RES03 -------------------------------------------------------------
        private static DataTable ToTable_RES03(List<EffortsPointPlaque> list)
        {
            // Plate forces: the identifiers and coordinates have localized headers, while the
            // force and moment components keep fixed symbolic headers.
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;
            
            // Fourteen columns: three int identifiers, three coordinates, then eight double
            // components from Nxx to Mxy.
            var columns = new List<ColumnDef>
            {   // <─ juste une liste où tu listes tes tuples (texteColonne, Type)
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPlaque", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPoint", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.effortsPlaqueGridView.colEcran", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.effortsPlaqueGridView.colX", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.effortsPlaqueGridView.colY", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.effortsPlaqueGridView.colZ", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef("Nxx", typeof(double)),
                new ColumnDef("Nyy", typeof(double)),
                new ColumnDef("Nxy", typeof(double)),
                new ColumnDef("Sx", typeof(double)),
                new ColumnDef("Sy", typeof(double)),
                new ColumnDef("Mxx", typeof(double)),
                new ColumnDef("Myy", typeof(double)),
                new ColumnDef("Mxy", typeof(double))
            };

            // The table named "RES03" holds one row per plate point.
            var dt = NewDT("RES03", columns);

            // Each value keeps the column order from NumPlaque to Mxy; changing the order here
            // without changing the column list puts numbers under the wrong header.
            foreach (var e in list)
                dt.Rows.Add(
                    e.NumPlaque,
                    e.NumPoint,
                    e.Ecran,
                    e.X.Value,
                    e.Y.Value,
                    e.Z.Value,
                    e.Nxx.Value,
                    e.Nyy.Value,
                    e.Nxy.Value,
                    e.Sx.Value,
                    e.Sy.Value,
                    e.Mxx.Value,
                    e.Myy.Value,
                    e.Mxy.Value
                );

            return dt;
        }

        // --- RES04 -------------------------------------------------------------
        private static DataTable ToTable_RES04(List<EffortsSectionPoutre> list)
        {
            // Beam section forces: the first five columns are localized, and the eight force and
            // moment components use fixed headers.
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;
            
            // Thirteen columns in total. The beam-number header reuses the displacement grid key,
            // and the point header reuses the plate grid key.
            var columns = new List<ColumnDef>
            {   // <─ juste une liste où tu listes tes tuples (texteColonne, Type)
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPoutreGridView.colNumPoutre", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPoint", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.effortsPoutreGridView.colX", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.effortsPoutreGridView.colY", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.effortsPoutreGridView.colZ", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef("N", typeof(double)),
                new ColumnDef("Vy", typeof(double)),
                new ColumnDef("Vz", typeof(double)),
                new ColumnDef("Mx", typeof(double)),
                new ColumnDef("My", typeof(double)),
                new ColumnDef("Mz", typeof(double)),
                new ColumnDef("Nx", typeof(double)),
                new ColumnDef("Ny", typeof(double)),
            };

            // The table named "RES04" holds one row per beam section point.
            var dt = NewDT("RES04", columns);

            // Thirteen values per row, in the order of the columns above.
            foreach (var e in list)
                dt.Rows.Add(
                    e.NumPoutre,
                    e.NumPoint,
                    e.X.Value,
                    e.Y.Value,
                     e.Z.Value,
                    e.N.Value,
                    e.Vy.Value,
                    e.Vz.Value,
                    e.Mx.Value,
                    e.My.Value,
                    e.Mz.Value,
                    e.Nx.Value,
                    e.Ny.Value
                );

            return dt;
        }

        // --- RES05 -------------------------------------------------------------

        private static DataTable ToTable_RES05(List<EtatRessortSolPlaque> list)
        {
            // Plate soil spring states: a plate number, coordinates with length units, and three
            // int state columns.
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;
            
            // Seven columns; only the coordinates carry a unit label.
            var columns = new List<ColumnDef>
            {   // <─ juste une liste où tu listes tes tuples (texteColonne, Type)
                new ColumnDef(localizer["Resultats3DForm.Control.deplacementsPlaqueGridView.colNumPlaque", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.etatRessortGridView.colX", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.etatRessortGridView.colY", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.etatRessortGridView.colZ", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.etatRessortGridView.colEtatI", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.etatRessortGridView.colEtatE", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.etatRessortGridView.colEtatB", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
            };

            // The table named "RES05" holds one row per spring.
            var dt = NewDT("RES05", columns);

            // Unlike the other tables, X, Y, Z and the three states are passed as they are,
            // without Value. Each must therefore already be convertible to the column's declared
            // double or int type.
            foreach (var e in list)
                dt.Rows.Add(
                    e.NumPlaque,
                    e.X,
                    e.Y,
                    e.Z,
                    e.EtatI,
                    e.EtatE,
                    e.EtatB
                );

            return dt;
        }

        // --- RES06 -------------------------------------------------------------
        private static DataTable ToTable_RES06(List<RessortsPression> list)
        {
            // Spring pressures: two int indexes and three coordinates, followed by six quantity
            // pairs, each split into Int and Ext.
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;

            // Seventeen columns. Each Int/Ext pair sits side by side, and the Rows.Add call below
            // follows the same pairing.
            var columns = new List<ColumnDef>
            {
                new ColumnDef(localizer["Resultats3DForm.Control.pressionsGridView.colIndex", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.pressionsGridView.colIndex2", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.pressionsGridView.colX", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.pressionsGridView.colY", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef(localizer["Resultats3DForm.Control.pressionsGridView.colZ", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats] + " (" + MainForm.ActiveProject.GetUnitLabel(ConvertibleData.EnumDataType.Length) + ")", typeof(double)),
                new ColumnDef("UInt", typeof(double)),
                new ColumnDef("UExt", typeof(double)),
                new ColumnDef("SmvpInt", typeof(double)),
                new ColumnDef("SmvpExt", typeof(double)),
                new ColumnDef("PaInt", typeof(double)),
                new ColumnDef("PaExt", typeof(double)),
                new ColumnDef("PbInt", typeof(double)),
                new ColumnDef("PbExt", typeof(double)),
                new ColumnDef("P0Int", typeof(double)),
                new ColumnDef("P0Ext", typeof(double)),
                new ColumnDef("PhInt", typeof(double)),
                new ColumnDef("PhExt", typeof(double)),
            };

            // The table named "RES06" holds one row per spring.
            var dt = NewDT("RES06", columns);

            // Seventeen values, in the order of the column list above.
            foreach (var e in list)
                dt.Rows.Add(
                    e.Index,
                    e.Index2,
                    e.X.Value,
                    e.Y.Value,
                    e.Z.Value,
                    e.UInt.Value,
                    e.UExt.Value,
                    e.SmvpInt.Value,
                    e.SmvpExt.Value,
                    e.PaInt.Value,
                    e.PaExt.Value,
                    e.PbInt.Value,
                    e.PbExt.Value,
                    e.P0Int.Value,
                    e.P0Ext.Value,
                    e.PhInt.Value,
                    e.PhExt.Value
                );

            return dt;
        }

        // --- RES07 -------------------------------------------------------------
        private static DataTable ToTable_RES07(List<TirantsForce> list)
        {
            // Tie-rod forces: two columns only, an int index and a double force.
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;

            // The force header comes from the colForceKn key; no unit label is appended, unlike
            // the coordinate columns elsewhere.
            var columns = new List<ColumnDef>
            {
                new ColumnDef(localizer["Resultats3DForm.Control.tirantsGridView.colIndex", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef(localizer["Resultats3DForm.Control.tirantsGridView.colForceKn", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(double)),
            };

            // The table named "RES07" holds one row per tie rod.
            var dt = NewDT("RES07", columns);

            // The force goes in through Value, and the index goes in as it is.
            foreach (var e in list)
                dt.Rows.Add(
                    e.Index,
                    e.ForceKn.Value
                );

            return dt;
        }

        // --- RES08 -------------------------------------------------------------
        private static DataTable ToTable_RES08(List<LiaisonEffort> list)
        {
            // Link efforts: an index followed by three forces and three moments.
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;

            // The index header reuses the tie-rod grid key, and the six components use fixed
            // headers.
            var columns = new List<ColumnDef>
            {
                new ColumnDef(localizer["Resultats3DForm.Control.tirantsGridView.colIndex", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(int)),
                new ColumnDef("Fx", typeof(double)),
                new ColumnDef("Fy", typeof(double)),
                new ColumnDef("Fz", typeof(double)),
                new ColumnDef("Mx", typeof(double)),
                new ColumnDef("My", typeof(double)),
                new ColumnDef("Mz", typeof(double)),
            };

            // The table named "RES08" holds one row per link.
            var dt = NewDT("RES08", columns);

            // Maps ForceX..ForceZ to Fx..Fz and MomentX..MomentZ to Mx..Mz, in column order.
            foreach (var e in list)
                dt.Rows.Add(
                    e.Index,
                    e.ForceX.Value,
                    e.ForceY.Value,
                    e.ForceZ.Value,
                    e.MomentX.Value,
                    e.MomentY.Value,
                    e.MomentZ.Value
                );

            return dt;
        }

        //RES12
        private static DataTable ToTable_RES16(Dictionary<Coordinates, double> dict)
        {
            // Turns a dictionary keyed by Coordinates into a two-column sheet: the key's text and
            // its double value.
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;
            // The first column is typed as string because it receives the key's ToString text
            // rather than numbers.
            var columns = new List<ColumnDef>
            {   // <─ juste une liste où tu listes tes tuples (texteColonne, Type)
                new ColumnDef(localizer["Resultats3DForm.Control.effortsPlaqueGridView.colEcran", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(string)),
                new ColumnDef(localizer["Resultats3DForm.Control.txtRapportButees", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(double)),
            };
            // The table is named "RES12", matching the sheet tag used by the caller.
            var dt = NewDT("RES12", columns);
            // One row per entry, in the dictionary's enumeration order; the keys are unique by
            // construction, so no row is duplicated.
            foreach (var d in dict)
                dt.Rows.Add(d.Key.ToString(), d.Value);

            return dt;
        }

        // --- RES15 min / max ----------------------------------------------------
        private static DataTable ToTable_RES15(Phase phase, Resultats3D r)
        {
            // Builds a one-row summary of the phase's extreme values; the caller adds this table
            // for every phase that has results.
            KReaBusinessLibrary.Localization.ILocalizer localizer = KReaBusinessLibrary.Project.Localizer;
            // Seventeen columns: the phase name, then eight Min/Max pairs. Only UMin and UMax
            // carry a unit label.
            var columns = new List<ColumnDef>
            {
                new ColumnDef(localizer["Resultats3DForm.Control.SynthesisGridView.colC0", KReaBusinessLibrary.Localization.LocalizedGroup.Resultats], typeof(string)),
                new ColumnDef("UMin (" + MainForm.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef("UMax (" + MainForm.ActiveProject.GetUnitLabel(KReaBusinessLibrary.ConvertibleData.EnumDataType.Displacement) + ")", typeof(double)),
                new ColumnDef("NxxMin", typeof(double)),
                new ColumnDef("NxxMax", typeof(double)),
                new ColumnDef("NyyMin", typeof(double)),
                new ColumnDef("NyyMax", typeof(double)),
                new ColumnDef("SxMin", typeof(double)),
                new ColumnDef("SxMax", typeof(double)),
                new ColumnDef("SyMin", typeof(double)),
                new ColumnDef("SyMax", typeof(double)),
                new ColumnDef("MxxMin", typeof(double)),
                new ColumnDef("MxxMax", typeof(double)),
                new ColumnDef("MyyMin", typeof(double)),
                new ColumnDef("MyyMax", typeof(double)),
                new ColumnDef("MxyMin", typeof(double)),
                new ColumnDef("MxyMax", typeof(double))
            };

            // The table named "RES15" always holds exactly one row.
            var dt = NewDT("RES15", columns);
            // The phase name is written unsanitized into the string column; only the sheet name
            // passes through Sanitize. Each Min/Max pair follows the column order.
            dt.Rows.Add(phase.NomPhase, r.UMin.Value, r.UMax.Value, r.NxxMin.Value, r.NxxMax.Value, r.NyyMin.Value, r.NyyMax.Value, r.SxMin.Value, r.SxMax.Value, r.SyMin.Value, r.SyMax.Value, r.MxxMin.Value,
                        r.MxxMax.Value, r.MyyMin.Value, r.MyyMax.Value, r.MxyMin.Value, r.MxyMax.Value);
            // This single-row table ends up as the last sheet of its phase, after the result
            // tables above.
            return dt;
        }
    }
}
