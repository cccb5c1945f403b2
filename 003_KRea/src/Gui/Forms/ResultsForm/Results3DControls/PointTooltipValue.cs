namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

/// <summary>
/// Tag of a plotted point: the value its tooltip shows (the "{Value}" of the series' tooltip
/// pattern).
/// </summary>
internal sealed class PointTooltipValue<T>
{
    public PointTooltipValue(T value)
    {
        Value = value;
    }

    public T Value { get; }

    public override string ToString() => Value?.ToString() ?? string.Empty;
}
