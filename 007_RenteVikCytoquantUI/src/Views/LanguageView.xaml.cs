/*
 * Hosts the language radio buttons and re-raises each check as a CheckedEventClass.CheckedEvent
 * from this view.
 */
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views {
    public partial class LanguageView : UserControl, ILanguageView, ITransientDependency {
        public LanguageView() {
            // Set before InitializeComponent so the controls built from XAML use dynamic
            // localization.
            LocalizationManager.UseDynamicLocalization = true;
            InitializeComponent();
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e) {
            // Keeps the checked button as the original source.
            RaiseEvent(new RoutedEventArgs(CheckedEventClass.CheckedEvent, e.OriginalSource));
        }
    }
}
