// Stand-in for Telerik UI for WPF's DelegateCommand: an ICommand over an action and an optional predicate.
using System.Windows.Input;

namespace Telerik.Windows.Controls;

public class DelegateCommand : ICommand
{
    private readonly Action<object?> _execute;
    private readonly Predicate<object?>? _canExecute;

    public DelegateCommand(Action<object?> execute) : this(execute, null)
    {
    }

    public DelegateCommand(Action<object?> execute, Predicate<object?>? canExecute)
    {
        _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        _canExecute = canExecute;
    }

    public event EventHandler? CanExecuteChanged;

    public bool CanExecute(object? parameter) => _canExecute?.Invoke(parameter) ?? true;

    public void Execute(object? parameter)
    {
        if (CanExecute(parameter))
            _execute(parameter);
    }

    public void InvalidateCanExecute() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
}
