/*
 * Builds a read-only grid of the iso-values of one 3D result for a phase. UpdateIsoValue stores
 * the result type and the wall or action, then fetches the points through IsoValuesHelper and
 * binds a new table. UpdateFromPhase reuses that stored choice for another phase, and does nothing
 * until UpdateIsoValue has run once.
 */
using System.Data;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

/// <summary>
/// Table of the iso-values of one 3D result of a phase: one row per point of the wall or action
/// chosen (its number, its coordinates and the value).
/// </summary>
public class IsoValuesTableControl : UserControl
{
    private readonly DataGridView _grid;
    /// <summary>
    /// Null until the first UpdateIsoValue. UpdateFromPhase tests it to know whether a choice
    /// exists.
    /// </summary>
    private EnumTypeResultIso? _typeResult;
    private object _wallOrAction;

    public IsoValuesTableControl()
    {
        _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            Name = "grid"
        };
        Controls.Add(_grid);
        Name = "IsoValuesTableControl";
    }

    /// <summary>
    /// Shows the last chosen result for another phase.
    /// </summary>
    public void UpdateFromPhase(Phase phase)
    {
        if (_typeResult != null)
        {
            UpdateIsoValue(phase, _typeResult.Value, _wallOrAction);
        }
    }

    public void UpdateIsoValue(Phase phase, EnumTypeResultIso typeResult, object wallOrAction)
    {
        _typeResult = typeResult;
        _wallOrAction = wallOrAction;

        var table = new DataTable();
        table.Columns.Add("N", typeof(int));
        table.Columns.Add("X", typeof(double));
        table.Columns.Add("Y", typeof(double));
        // The value column's header is the localized result name with its unit.
        table.Columns.Add(typeResult.GetLocalizedStringWithUnit(MainForm.ActiveProject), typeof(double));

        // An int gives the wall number, and anything else gives wall 0. A non-action gives a null
        // action, and a null phase or null data leaves only the headers.
        var data = phase == null ? null : IsoValuesHelper.GetIsoValuesData(wallOrAction as KReaAction, wallOrAction is int number ? number : 0,
            typeResult, phase.Resultats3D, MainForm.ActiveProject.Structure3D.MeshResults);
        if (data != null)
        {
            foreach (var point in data.Points)
            {
                table.Rows.Add(point.ElementIndex, point.X, point.Y, point.Value);
            }
        }
        // Binding a fresh table replaces the earlier rows instead of adding to them.
        _grid.DataSource = table;
    }
}
