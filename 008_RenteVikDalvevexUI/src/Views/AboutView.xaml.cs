/*
 * Code-behind for a view whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views
{
    public partial class AboutView : UserControl, IAboutView, ITransientDependency
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
