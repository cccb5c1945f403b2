using System.Windows;

namespace LicenceManager.Controls;

/// <summary>
/// Message box of the tool, over its owner window when one is given.
/// </summary>
public static class PopUpWindow
{
    public static MessageBoxResult Show(Window owner, string text, string caption, MessageBoxButton button, MessageBoxImage image)
    {
        return owner == null
            ? MessageBox.Show(text, caption, button, image)
            : MessageBox.Show(owner, text, caption, button, image);
    }
}
