using System.ComponentModel;
using System.Drawing;

using DevExpress.Utils;

namespace KRea.Gui.Common.Controls;

[DefaultProperty("Name")]
public class KReaToolTip : ToolTipController
{
    /// <summary>
    /// AutoPopDelay and InitialDelay are in milliseconds. DefaultBoolean.Default leaves
    /// close-on-click at the controller's default.
    /// </summary>
    public KReaToolTip()
    {
        Appearance.BackColor = ColorTranslator.FromHtml("#F5F5F5");
        AutoPopDelay = 5000; // Temps d'affichage de 5s
        CloseOnClick = DefaultBoolean.Default;
        Rounded = true; // Arrondir les coins
        RoundRadius = 5; // Rayon des coins
        ShowBeak = true; // Afficher le bec
        InitialDelay = 100; // Délai avant affichage : 100ms
        ToolTipLocation = ToolTipLocation.BottomCenter; // Position de l'info-bulle : en bas au centre du curseur
    }
}
