/*
 * Code-behind for a location editing control whose IsDataSaved passes the query on to its
 * DataContext.
 */
using System.Windows.Controls;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.ViewModels;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views;

/// <summary>
/// Interaction logic for EditLocationView.xaml
/// </summary>
public partial class EditLocationView : UserControl, IEditLocationView, ITransientDependency, IEditable, IDataSavable
{
    public EditLocationView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The cast throws if the DataContext does not implement IDataSavableModel.
    /// </summary>
    public bool IsDataSaved()
    {
        return ((IDataSavableModel)DataContext).IsDataSaved();
    }
}
