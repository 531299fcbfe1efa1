using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.Views;

/// <summary>
/// Interaction logic for AboutView.xaml
/// </summary>
public partial class AboutView : UserControl, IAboutView, ITransientDependency
{
    /// <summary>
    /// Initializes a new instance of the <see cref="AboutView"/> class.
    /// </summary>
    public AboutView()
    {
        // Builds the control from AboutView.xaml; the class adds no behaviour of its own.
        InitializeComponent();
    }
}
