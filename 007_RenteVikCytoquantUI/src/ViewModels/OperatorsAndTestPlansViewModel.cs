/*
 * Base for the operator and test-plan list view models that tracks a selection collection and
 * whether it has any items. Notifications from SelectedItems are suspended in SelectionChanging
 * and resumed in SelectionChanged, so one selection change is not reported item by item.
 * SelectedItems_CollectionChanged is not subscribed here; a derived class must attach it to
 * SelectedItems so that HasSelectedItems and the command states follow the selection. Derived
 * classes override InvalidateCanExecuteCommands to refresh their commands.
 */
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.ViewModels;

public abstract class OperatorsAndTestPlansViewModel<T> : ViewModelBase
{
    private RadObservableCollection<T> selectedItems;

    public RadObservableCollection<T> SelectedItems
    {
        get => selectedItems;
        set
        {
            if (Equals(SelectedItems, value))
                return;
            selectedItems = value;
            RaisePropertyChanged(nameof(SelectedItems));
        }
    }

    public RelayCommand SelectionChangingCommand { get; }
    public RelayCommand SelectionChangedCommand { get; }

    private bool hasSelectedItems;

    public bool HasSelectedItems
    {
        get => hasSelectedItems;
        set
        {
            if (hasSelectedItems == value)
                return;
            hasSelectedItems = value;
            RaisePropertyChanged(nameof(HasSelectedItems));
        }
    }

    private bool _canExecuteCommand;

    public bool CanExecuteCommand
    {
        get => _canExecuteCommand;
        set
        {
            if (_canExecuteCommand == value) return;
            _canExecuteCommand = value;
            RaisePropertyChanged(nameof(CanExecuteCommand));
            InvalidateCanExecuteCommands();
        }
    }

    private bool _canExecuteImportCommand;

    public bool CanExecuteImportCommand
    {
        get => _canExecuteImportCommand;
        set
        {
            if (_canExecuteImportCommand == value) return;
            _canExecuteImportCommand = value;
            RaisePropertyChanged(nameof(CanExecuteImportCommand));
            InvalidateCanExecuteCommands();
        }
    }

    protected OperatorsAndTestPlansViewModel()
    {
        // These setters call the virtual InvalidateCanExecuteCommands before the derived
        // constructor has run, so an override must not rely on its own fields being set yet.
        CanExecuteCommand = true;
        CanExecuteImportCommand = true;
        SelectionChangingCommand = new RelayCommand(SelectionChanging);
        SelectionChangedCommand = new RelayCommand(SelectionChanged);
    }

    protected void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        HasSelectedItems = SelectedItems.Count > 0;
        InvalidateCanExecuteCommands();
    }

    protected void SelectionChanging()
    {
        // SelectedItems must already be assigned when the grid fires these commands, and the
        // resume in SelectionChanged is what lets the changed selection reach listeners such as
        // SelectedItems_CollectionChanged.
        SelectedItems.SuspendNotifications();
    }

    protected void SelectionChanged()
    {
        SelectedItems.ResumeNotifications();
    }

    protected virtual void InvalidateCanExecuteCommands()
    {
    }

    protected bool CanDuplicateDelete()
    {
        return HasSelectedItems;
    }

    protected bool CanSelectedBeExported()
    {
        return HasSelectedItems;
    }
}
