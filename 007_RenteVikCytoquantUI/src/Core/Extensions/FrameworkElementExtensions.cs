/*
 * Binds a dependency property to a property path with an explicit binding mode in a single call.
 */
using System.Windows;
using System.Windows.Data;

namespace RenteVik.Cytoquant.UI.Core.Extensions;

public static class FrameworkElementExtensions
{
    public static void SetBinding(this FrameworkElement self, DependencyProperty dp, string path,
        BindingMode bindingMode)
    {
        self.SetBinding(dp, new Binding(path) { Mode = bindingMode });
    }
}
