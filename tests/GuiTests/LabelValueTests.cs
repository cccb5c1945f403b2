using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;
using static ProjectFixture;

/// <summary>
/// A value field of a screen (KReaLabelValue) bound to a Data: what it shows and what an edit writes back.
/// </summary>
public class LabelValueTests
{
    /// <summary>
    /// A screen panel holding one value field, as the screens build theirs: every field's ValueUpdated raises
    /// NeedSaveTo, where the source saves the typed text into its Data.
    /// </summary>
    private class ForcePanel : KReaPanelWithUpdateHandler
    {
        public readonly KReaLabelValue txtEffort = new KReaLabelValue { Name = "txtEffort" };

        public ForcePanel()
        {
            Controls.Add(txtEffort);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
        }
    }

    [Fact]
    public void A_value_is_shown_in_the_unit_system_in_force_and_an_edited_value_is_written_back()
    {
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        Project.ActiveProject = null;
        ProgramOptions.CurrentProgramOptions = new ProgramOptions { DefaultUnitSystem = EnumUnitSystem.MetricSystem2_MN };
        Localizer.Instance.Load(EnumProgramLanguage.English);

        var force = new Data("F", 100, EnumDataType.Effort);
        using (var panel = new ForcePanel())
        {
            panel.NeedSaveTo += sink =>
            {
                force.SaveInputValue(panel.txtEffort.Text);
                DataHelper.DataBasicCheckIntegrity(force);
                panel.txtEffort.SetValueFromSource(force);
            };

            panel.txtEffort.SetValueFromSource(force);
            Assert.Equal("0.1000", panel.txtEffort.Text);
            Assert.Equal("MN", Part<KReaLabel>(panel.txtEffort, "lblUnit").Text);

            Type(panel.txtEffort, "2.5");
            Assert.Equal(2500, force.Value, 9);
            Assert.Equal("2.5000", panel.txtEffort.Text);

            // A text that is no number leaves the value as it was and marks the field in error.
            Type(panel.txtEffort, "abc");
            Assert.Equal(2500, force.Value, 9);
            Assert.True(force.HasErrors);
            Assert.Equal(ColorTranslator.FromHtml("#E74856").ToArgb(), Part<KReaTextBox>(panel.txtEffort, "txtTextbox").BackColor.ToArgb());
            Type(panel.txtEffort, "2.5");
        }

        // The same value in the kN system.
        ProgramOptions.CurrentProgramOptions = new ProgramOptions { DefaultUnitSystem = EnumUnitSystem.MetricSystem1_KN };
        var field = new KReaLabelValue();
        field.SetValueFromSource(force);
        Assert.Equal("2500.00", field.Text);
        Assert.Equal("kN", Part<KReaLabel>(field, "lblUnit").Text);
    }
}
