using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.Forms.ResultFormControls;

/// <summary>
/// Lines of text under a result chart, each giving the minimum and maximum of one curve in the
/// colour of that curve.
/// </summary>
public class MinMaxPresenter : UserControl
{
    /// <summary>
    /// The lines, from top to bottom. Left is the first line (the soil line of the pressure chart,
    /// whose water line is the next one).
    /// </summary>
    public enum Lines
    {
        Line1 = 0,
        Line2 = 1,
        Line3 = 2,
        Line4 = 3,
        Left = Line1
    }

    private const int LineCount = 4;

    private readonly Label[] _labels = new Label[LineCount];

    public MinMaxPresenter()
    {
        var layout = new TableLayoutPanel
        {
            ColumnCount = 1,
            RowCount = LineCount,
            Dock = DockStyle.Fill,
            AutoSize = true,
            AutoSizeMode = AutoSizeMode.GrowAndShrink,
            Margin = new Padding(0)
        };
        for (int i = 0; i < LineCount; i++)
        {
            _labels[i] = new Label { AutoSize = true, Margin = new Padding(0), Visible = false };
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.Controls.Add(_labels[i], 0, i);
        }
        Controls.Add(layout);
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Name = "MinMaxPresenter";
    }

    /// <summary>
    /// Writes one line in the given colour; an empty text hides the line.
    /// </summary>
    public void SetTextLine(Lines line, string text, Color color)
    {
        var label = _labels[(int)line];
        label.Text = text;
        label.ForeColor = color;
        label.Visible = !string.IsNullOrEmpty(text);
    }

    public string GetTextLine(Lines line)
    {
        return _labels[(int)line].Text;
    }

    /// <summary>
    /// Empties and hides every line.
    /// </summary>
    public void Clear()
    {
        foreach (var label in _labels)
        {
            label.Text = string.Empty;
            label.Visible = false;
        }
    }
}
