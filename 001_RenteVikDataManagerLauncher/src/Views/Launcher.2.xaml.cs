/*
 * Lets the user move the launcher window by holding the left mouse button anywhere on it, and
 * closes the window from a button handler.
 */
using System.Windows;
using System.Windows.Input;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher.Views
{    
    public partial class Launcher : Window, ILauncher, ISingletonDependency
    {
        public Launcher()
        {
            InitializeComponent();
            MouseLeftButtonDown += MainWindow_MouseLeftButtonDown;
        }

        private void MainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {         
            // DragMove needs the left button to be down, which holds here because this only runs
            // from MouseLeftButtonDown.
            DragMove();
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {       
            Close(); 
        }
    }
}
