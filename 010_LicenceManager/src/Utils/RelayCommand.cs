using System.Globalization;
using System.Windows.Input;

namespace LicenceManager.Utils;

/// <summary>
/// Command that runs an action; it can always execute.
/// </summary>
public class RelayCommand : ICommand
{
    private readonly Action _execute;

    public RelayCommand(Action execute)
    {
        _execute = execute;
    }

    public event EventHandler CanExecuteChanged { add { } remove { } }

    public bool CanExecute(object parameter) => true;

    public void Execute(object parameter) => _execute();
}

/// <summary>
/// Command that runs an action on its parameter; a text parameter from markup is converted to T.
/// </summary>
public class RelayCommand<T> : ICommand
{
    private readonly Action<T> _execute;

    public RelayCommand(Action<T> execute)
    {
        _execute = execute;
    }

    public event EventHandler CanExecuteChanged { add { } remove { } }

    public bool CanExecute(object parameter) => true;

    public void Execute(object parameter) =>
        _execute(parameter is T value ? value : (T)Convert.ChangeType(parameter, typeof(T), CultureInfo.InvariantCulture));
}
