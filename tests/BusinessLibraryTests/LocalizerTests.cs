using KReaBusinessLibrary.Localization;
using Xunit;

public class LocalizerTests
{
    [Fact]
    public void TextIsFoundInTheTableOfTheLanguageAndTheKeyStandsForAMissingText()
    {
        Assert.True(Localizer.Instance.Load(EnumProgramLanguage.French));
        ILocalizer localizer = Localizer.Instance;

        Assert.Equal("kN", localizer["CommonMessages.UnitLabelKiloNewton", LocalizedGroup.Messages]);
        Assert.Equal("Ce champ est obligatoire.", localizer["CommonErrors.ErreurChampObligatoire", LocalizedGroup.Erreurs]);
        Assert.Equal("Ce champ est obligatoire.", localizer["CommonErrors.ErreurChampObligatoire"]);
        Assert.Equal("MainForm.Control.NoSuchControl", localizer["MainForm.Control.NoSuchControl", LocalizedGroup.Controls]);
        Assert.Equal("CommonMessages.UnitLabelKiloNewton", localizer["CommonMessages.UnitLabelKiloNewton", LocalizedGroup.ERROR_MESSAGE]);
        Assert.Equal(string.Empty, localizer["MainForm.ToolTip.NoSuchControl", LocalizedGroup.ToolTips]);

        Assert.True(Localizer.Instance.Load(EnumProgramLanguage.Spanish));
        Assert.Equal("Este campo es obligatorio.", localizer["CommonErrors.ErreurChampObligatoire", LocalizedGroup.Erreurs]);
    }
}
