using System;
using System.Windows.Forms;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

/// <summary>
/// Builds the menus of the 3D result views: one group box per choice, holding a one-cell table
/// with its control. The texts are those of the results form ("Resultats3DForm.Control.name"),
/// since the menus are built after the form has been localized.
/// </summary>
internal static class MenuHelper
{
    private const string LocalizationPrefix = "Resultats3DForm.Control.";

    public static KReaGroupBox CreateKreaGroupBox(string name, int ControlOrder)
    {
        return new KReaGroupBox
        {
            Name = name,
            Text = Localize(name),
            TabIndex = ControlOrder,
            AutoSize = true,
            AutoSizeMode = AutoSizeMode.GrowAndShrink,
            Dock = DockStyle.Fill
        };
    }

    public static TableLayoutPanel CreateSubTableLayoutPanel(string name)
    {
        var table = new TableLayoutPanel
        {
            Name = name,
            ColumnCount = 1,
            RowCount = 1,
            AutoSize = true,
            AutoSizeMode = AutoSizeMode.GrowAndShrink
        };
        table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        return table;
    }

    public static KReaComboBox CreateKreaComboBox(string name)
    {
        return new KReaComboBox { Name = name, Dock = DockStyle.Fill, MinimumSize = new System.Drawing.Size(150, 0) };
    }

    /// <summary>
    /// A radio group of the values of an enum, one per line, or all on one line when horizontal.
    /// </summary>
    public static KReaRadioButton CreateKreaRadioButton(Type enumType, string name, bool horizontal)
    {
        var radio = new KReaRadioButton { Name = name, Dock = DockStyle.Fill };
        GuiTools.CreateRadioGroupFromEnum(enumType, radio);
        int count = Math.Max(1, radio.Properties.Items.Count);
        radio.Properties.Columns = horizontal ? count : 1;
        radio.Height = (horizontal ? 1 : count) * 22 + 4;
        return radio;
    }

    public static KReaButton CreateKreaButton(string name)
    {
        return new KReaButton { Name = name, Text = Localize(name), Dock = DockStyle.Fill };
    }

    /// <summary>
    /// The value box of a label-value choice (the group box carries the label).
    /// </summary>
    public static KReaTextBox CreateKreaLabelValue(string name)
    {
        return new KReaTextBox { Name = name, Dock = DockStyle.Fill };
    }

    /// <summary>
    /// Suspends the layout of the group, its table and its control while they are filled.
    /// </summary>
    public static void StartInit(KReaGroupBox groupBox, TableLayoutPanel table, Control control)
    {
        groupBox.SuspendLayout();
        table.SuspendLayout();
        control.SuspendLayout();
    }

    /// <summary>
    /// Lays out again what StartInit suspended, the innermost first.
    /// </summary>
    public static void EndInit(KReaGroupBox groupBox, TableLayoutPanel table, Control control)
    {
        control.ResumeLayout(false);
        // Sized by its content (a table filling an auto-sized group would grow it at each layout), under the caption.
        table.Location = groupBox.DisplayRectangle.Location;
        table.ResumeLayout(false);
        table.PerformLayout();
        groupBox.ResumeLayout(false);
        groupBox.PerformLayout();
    }

    private static string Localize(string name)
    {
        return Project.Localizer[LocalizationPrefix + name, LocalizedGroup.Control];
    }
}
