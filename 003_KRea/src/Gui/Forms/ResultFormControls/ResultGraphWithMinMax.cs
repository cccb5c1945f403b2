using System;
using System.Drawing;
using System.Windows.Forms;
using KRea.ChartTools;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Forms.ResultFormControls;

/// <summary>
/// A result chart with its quantity selector above and the lines of extremes below. The derived
/// graphs fill the selector when they load and write the extremes of the selected quantity.
/// </summary>
public class ResultGraphWithMinMax : UserControl
{
    public ResultGraphWithMinMax()
    {
        ResultGraph = new ResultGraph { Dock = DockStyle.Fill, Name = "resultGraph" };
        MinMax = new MinMaxPresenter { Dock = DockStyle.Bottom, Name = "minMax" };
        Controls.Add(ResultGraph);
        Controls.Add(MinMax);
        RadioSelector.ValueUpdated += RadioSelector_ValueUpdated;
    }

    /// <summary>
    /// Raised when the user picks another quantity in the selector (not while the selector is
    /// being filled, see IsLoading).
    /// </summary>
    public event EventHandler SelectionChanged;

    public ResultGraph ResultGraph { get; }

    public MinMaxPresenter MinMax { get; }

    public KReaChart Chart => ResultGraph.Chart;

    public KReaRadioButton RadioSelector => ResultGraph.RadioSelector;

    /// <summary>
    /// Shows or hides the quantity selector.
    /// </summary>
    public bool MoveRotSelectorVisible
    {
        get => RadioSelector.Visible;
        set => RadioSelector.Visible = value;
    }

    /// <summary>
    /// Colours of the extremes: characteristic (ELS) and design (ELU) values, and the water
    /// pressure of each.
    /// </summary>
    public Color ColorEls => Customizer.ChartLineElsColor;

    public Color ColorElu => Color.Black;

    public Color ColorWaterEls => Customizer.ChartLineWaterColor;

    public Color ColorWaterElu => Customizer.ChartLineWaterColor;

    /// <summary>
    /// True while the selector is filled and its default chosen: no SelectionChanged then.
    /// </summary>
    protected bool IsLoading { get; set; }

    /// <summary>
    /// Writes "Min x - Max y" (values in the display unit) on one line, in the given colour.
    /// </summary>
    public void SetMinMaxText(Data min, Data max, MinMaxPresenter.Lines line, Color color)
    {
        var text = $"{Project.Localizer["Resultats2DForm.Control.Min", LocalizedGroup.Gui]} {min?.DisplayValue}  -  {Project.Localizer["Resultats2DForm.Control.Max", LocalizedGroup.Gui]} {max?.DisplayValue}";
        MinMax.SetTextLine(line, text, color);
    }

    private void RadioSelector_ValueUpdated(object sender, EventArgs e)
    {
        if (IsLoading) return;
        SelectionChanged?.Invoke(this, EventArgs.Empty);
    }
}
