using System.Windows;

namespace LicenceManager.Behaviors;

/// <summary>
/// Freezable that exposes a data context to elements outside the visual tree,
/// such as grid column headers, so they can access their binding source.
/// </summary>
public class BindingProxy : Freezable
{
    /// <summary>
    /// Freezable requires this override, and WPF calls it when cloning, so it must return a new
    /// proxy.
    /// </summary>
    protected override Freezable CreateInstanceCore()
    {
        return new BindingProxy();
    }

    public object Data
    {
        get => GetValue(DataProperty);
        set => SetValue(DataProperty, value);
    }

    public static readonly DependencyProperty DataProperty =
        DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy), new UIPropertyMetadata(null));
}
