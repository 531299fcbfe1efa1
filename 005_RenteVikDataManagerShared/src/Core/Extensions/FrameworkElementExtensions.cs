/*
 * Adds a SetBinding overload that binds a dependency property to a path on the element's
 * DataContext with an explicit BindingMode in one call.
 */
using System.Windows;
using System.Windows.Data;

namespace RenteVik.DataManager.Shared.Core.Extensions;

public static class FrameworkElementExtensions
{
    public static void SetBinding(this FrameworkElement self, DependencyProperty dp, string path,
        BindingMode bindingMode)
    {
        self.SetBinding(dp, new Binding(path)
        {
            Mode = bindingMode
        });
    }
}
