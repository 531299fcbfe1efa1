/*
 * A selectable commodity item with change-notifying selection, name and display name, implementing
 * ISelected. MultipleChartFilterControlModel matches items by Name, while DisplayName holds the
 * localized text shown for the name. The setters raise a notification only on a real change, and
 * text is compared ordinally.
 */
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Models;

public class SelectedCommodity : ViewModelBase, ISelected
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

    private string _displayName;
    public string DisplayName
    {
        get => _displayName;
        set
        {
            if (string.Equals(_displayName, value, StringComparison.Ordinal))
                return;

            _displayName = value;
            RaisePropertyChanged(nameof(DisplayName));
        }
    }

    /// <summary>
    /// The protected parameterless constructor leaves Name and DisplayName null.
    /// </summary>
    protected SelectedCommodity()
    {
    }

    public SelectedCommodity(string name)
        : this()
    {
        Name = name;
        // The display name is looked up once, here. Later changes to Name do not refresh it.
        DisplayName = Localize.GetCommodityMethodValue(name);
    }

    /// <summary>
    /// This constructor chains to the name constructor, so the name and display name are set before
    /// IsSelected.
    /// </summary>
    public SelectedCommodity(string name, bool isSelected)
        : this(name)
    {
        IsSelected = isSelected;
    }
}
