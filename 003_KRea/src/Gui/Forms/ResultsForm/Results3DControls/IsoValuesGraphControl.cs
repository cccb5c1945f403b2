using System.Drawing;
using System.Windows.Forms;
using KRea.PrintingLibrary.Base;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats.IsoValues;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

/// <summary>
/// Plot of the iso-values of one 3D result of a phase, on a wall or on an action: axes, coloured
/// zones and legend, laid out as in the printed iso-value snapshot.
/// </summary>
public class IsoValuesGraphControl : UserControl
{
    private Phase _phase;
    private EnumTypeResultIso _typeResult;
    private KReaAction _action;
    private int _screenNumber;

    public IsoValuesGraphControl()
    {
        DoubleBuffered = true;
        ResizeRedraw = true;
        BackColor = Color.White;
        Name = "IsoValuesGraphControl";
    }

    /// <summary>
    /// The iso-values drawn, null for none.
    /// </summary>
    public IsoValuesData IsoData { get; set; }

    /// <summary>
    /// Takes the results of the phase for the wall (its number) or the action chosen.
    /// </summary>
    public void UpdateIsoValue(Phase phase, EnumTypeResultIso typeResult, object wallOrAction)
    {
        _phase = phase;
        _typeResult = typeResult;
        _action = wallOrAction as KReaAction;
        _screenNumber = wallOrAction is int number ? number : 0;
        IsoData = phase == null ? null : IsoValuesHelper.GetIsoValuesData(_action, _screenNumber, typeResult,
            phase.Resultats3D, MainForm.ActiveProject.Structure3D.MeshResults);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (IsoData == null || _phase == null) return;

        IGraphics g = new PrinterGraphics(e.Graphics);
        var axisConfig = _action == null
            ? IsoValuesHelper.GetScreenAxisConfiguration(_screenNumber, Height)
            : IsoValuesHelper.GetActionAxisConfiguration(Height);
        var axisRenderer = new AxisRenderer(axisConfig);

        var bounds = IsoValuesHelper.CalculateBounds(IsoData);
        var drawingRect = IsoValuesHelper.CalculateDrawingRectWithAspectRatio(IsoValuesHelper.GetDrawingRect(Width, Height), bounds);
        var invertY = IsoValuesHelper.ShouldInvertYAxis(_phase);
        axisRenderer.DrawAxes(g, drawingRect, bounds, invertY);
        IsoValuesHelper.DrawIsoValues(g, bounds, IsoData, _typeResult, drawingRect, invertY);
        IsoValuesHelper.DrawLegend(g, IsoData, Width - IsoValuesHelper.DEFAULT_MARGIN, drawingRect.Height, IsoValuesHelper.LEGEND_WIDTH);
    }
}
