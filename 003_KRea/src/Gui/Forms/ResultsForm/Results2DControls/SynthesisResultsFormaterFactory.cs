/*
 * Turns one wall's synthesis lines into an IGridable table for ReadOnlyGrid. The ELU flag picks
 * one of two column sets. Each column carries a localization key suffix, a unit type and a value
 * selector, and one list drives both the headers and the cell values.
 */
using System.Collections.Generic;
using System.Linq;
using KRea.Gui.Forms.ResultFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.Forms.ResultsForm.Results2DControls;

/// <summary>
/// Builds the synthesis table of the 2D results of one wall: one row per calculated phase, with
/// the characteristic (ELS) extremes or the design (ELU) values and checks.
/// </summary>
public static class SynthesisResultsFormaterFactory
{
    /// <summary>
    /// Every column gets this same width.
    /// </summary>
    private const int ColumnWidth = 120;

    /// <summary>
    /// Null when there is no wall data (the second wall of a single-wall project).
    /// </summary>
    public static IGridable GetSynthesisResultsFormater(DonneesProjet donneesProjet, bool elu)
    {
        // A null project data gives a null table rather than an empty one; callers must check for
        // it.
        return donneesProjet == null ? null : new SynthesisResults2DFormater(donneesProjet, elu);
    }

    private sealed class SynthesisResults2DFormater : IGridable
    {
        public SynthesisResults2DFormater(DonneesProjet donneesProjet, bool elu)
        {
            // A null list of lines is treated as empty, giving a table with headers and no rows.
            var lines = donneesProjet.GetListResultatsSynthese(elu, false, null) ?? new List<LigneResultatSynthese>();
            // Name is appended to the localization key. A Type of None means no unit line.
            // PerLinearUnit is passed to GetUnitLabel for per-length quantities, and Value may
            // return null.
            var columns = elu
                ? new (string Name, EnumDataType Type, bool PerLinearUnit, System.Func<LigneResultatSynthese, string> Value)[]
                {
                    ("NumeroPhase", EnumDataType.None, false, l => l.NumeroPhase.ToString()),
                    ("TypeResultatELU", EnumDataType.None, false, l => l.TypeResultatELU.LocalizedString()),
                    ("ValeurCalculMomentMax", EnumDataType.Moment, true, l => l.ValeurCalculMomentMax?.DisplayValue),
                    ("ValeurCalculEffortTranchantMax", EnumDataType.Force, true, l => l.ValeurCalculEffortTranchantMax?.DisplayValue),
                    ("VerifDefautButee", EnumDataType.None, false, l => l.StringVerifDefautButee),
                    ("VerifVerticale", EnumDataType.None, false, l => l.VerifVerticale?.DisplayValue),
                    ("VerifMiverix", EnumDataType.None, false, l => l.StringVerifMiverix)
                }
                : new (string Name, EnumDataType Type, bool PerLinearUnit, System.Func<LigneResultatSynthese, string> Value)[]
                {
                    ("NumeroPhase", EnumDataType.None, false, l => l.NumeroPhase.ToString()),
                    ("DeplacementEnTete", EnumDataType.Deplacement, false, l => l.DeplacementEnTete?.DisplayValue),
                    ("DeplacementMax", EnumDataType.Deplacement, false, l => l.DeplacementMax?.DisplayValue),
                    ("MomentMax", EnumDataType.Moment, true, l => l.MomentMax?.DisplayValue),
                    ("EffortTranchantMax", EnumDataType.Force, true, l => l.EffortTranchantMax?.DisplayValue),
                    ("RapportButee", EnumDataType.None, false, l => l.RapportButee?.DisplayValue)
                };

            // A header is the localized title, then the unit in brackets on a second line.
            ColumnHeaders = columns.Select(c =>
                Project.Localizer["Resultats2DForm.Control.SynthesisGridView.col" + c.Name, LocalizedGroup.Common]
                + (c.Type == EnumDataType.None ? string.Empty : $"\n[{Project.ActiveProject.GetUnitLabel(c.Type, c.PerLinearUnit)}]")).ToList();
            ColumnWidths = columns.Select(c => ColumnWidth).ToList();

            // One row per synthesis line, one column per entry: ELS with three phases gives a 3×6
            // array.
            var datas = new string[lines.Count, columns.Length];
            for (int row = 0; row < lines.Count; row++)
            {
                for (int col = 0; col < columns.Length; col++)
                {
                    // A null value, such as a missing quantity, is shown as "-".
                    datas[row, col] = columns[col].Value(lines[row]) ?? "-";
                }
            }
            Datas = datas;
        }

        public IEnumerable<string> ColumnHeaders { get; }

        public IEnumerable<int> ColumnWidths { get; }

        public string[,] Datas { get; }
    }
}
