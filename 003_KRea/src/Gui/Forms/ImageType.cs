namespace KRea.Gui.Forms;

/// <summary>
/// Indexes of the menu images in MainForm's image collection (menuImageCollection) that the menu
/// items switch between: the default images and the K_Mac ones.
/// </summary>
internal enum ImageType
{
    combi = 23,
    verifEurocode = 25,
    result = 21,
    option = 28,
    print = 32,
    open = 34,
    mac_combi = 48,
    mac_option = 49,
    mac_result = 50,
    mac_verifEurocode = 51,
    mac_print = 52,
    mac_open = 53
}
