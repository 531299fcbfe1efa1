/*
 * A selectable reader-location item with change-notifying IsSelected and Name, implementing
 * ISelected. It matches SelectedCommodity except that it has no localized display name. Its
 * setters raise a notification only when the value actually changes.
 */
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Models;

public class SelectedLocation : ViewModelBase, ISelected
{
    private bool _isSelected;
    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            if (_isSelected == value)
                return;

            _isSelected = value;
            RaisePropertyChanged(nameof(IsSelected));
        }
    }

    private string _name;
    public string Name
    {
        get => _name;
        set
        {
            if (string.Equals(_name, value, StringComparison.Ordinal))
                return;

            _name = value;
            RaisePropertyChanged(nameof(Name));
        }
    }

    protected SelectedLocation()
    {
    }

    public SelectedLocation(string name)
        : this()
    {
        Name = name;
    }

    /// <summary>
    /// This constructor chains to the name constructor, so Name is set before IsSelected.
    /// </summary>
    public SelectedLocation(string name, bool isSelected)
        : this(name)
    {
        IsSelected = isSelected;
    }
}
