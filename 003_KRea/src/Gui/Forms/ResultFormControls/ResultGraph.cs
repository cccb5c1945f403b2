using System;
using System.Windows.Forms;
using KRea.ChartTools;
using KRea.Gui.Common.Controls;

namespace KRea.Gui.Forms.ResultFormControls;

/// <summary>
/// A result chart with, above it, the selector of the quantity it shows (displacement or rotation,
/// moment or strut force, ...).
/// </summary>
public class ResultGraph : UserControl
{
    private const int SelectorItemHeight = 20;

    public ResultGraph()
    {
        Chart = new KReaChart { Dock = DockStyle.Fill, Name = "chart" };
        // A right click exports the chart's picture, as on the program's other charts.
        Chart.SetPopupAction(GuiTools.ChartPopupAction);
        RadioSelector = new KReaRadioButton { Dock = DockStyle.Top, Name = "radioSelector" };
        Controls.Add(Chart);
        Controls.Add(RadioSelector);
        Name = "ResultGraph";
        ResizeSelector();
    }

    public KReaChart Chart { get; }

    public KReaRadioButton RadioSelector { get; }

    /// <summary>
    /// Fits the selector's height to its items, one row each.
    /// </summary>
    public void ResizeSelector()
    {
        RadioSelector.Height = Math.Max(1, RadioSelector.Properties.Items.Count) * SelectorItemHeight + 4;
    }
}
