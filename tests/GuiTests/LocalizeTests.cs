using System.Windows.Forms;
using KRea.CommonLibrary.Localization;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary.Localization;
using Xunit;

/// <summary>
/// The texts a screen gets from the string table when it is localized (TsLocalizer.Localize).
/// </summary>
public class LocalizeTests
{
    /// <summary>
    /// A screen: its controls' texts are looked up under "SaisieForm.Control.name".
    /// </summary>
    private class SaisieForm : Form
    {
        public readonly KReaLabelValue txtTemperature = new KReaLabelValue { Name = "txtTemperature", SharedLocalizedString = "Temperature", LabelText = "T_" };
        public readonly KReaLabel lblTitre = new KReaLabel { Name = "lblTitre", Text = "Titre_" };
        public readonly KReaLabel lblValeur = new KReaLabel { Name = "lblValeur", IsLocalized = false, Text = "12" };
        public readonly KReaTextBox txtValeur = new KReaTextBox { Name = "txtValeur", Text = "3.5" };

        public SaisieForm()
        {
            Controls.AddRange(new Control[] { txtTemperature, lblTitre, lblValeur, txtValeur });
        }
    }

    [Fact]
    public void Control_texts_come_from_the_string_table_and_a_missing_text_shows_its_key()
    {
        Assert.True(Localizer.Instance.Load(EnumProgramLanguage.French));

        using (var form = new SaisieForm())
        using (var toolTip = new KReaToolTip())
        {
            TsLocalizer.Localize(form, toolTip, 70);

            // A text shared by several screens, found in the table.
            Assert.Equal("Température", form.txtTemperature.LabelText);
            // No text in the table: the key stands for it.
            Assert.Equal("SaisieForm.Control.lblTitre", form.lblTitre.Text);
            // A control kept out of the localization, and a value box, keep their texts.
            Assert.Equal("12", form.lblValeur.Text);
            Assert.Equal("3.5", form.txtValeur.Text);
        }
    }
}
