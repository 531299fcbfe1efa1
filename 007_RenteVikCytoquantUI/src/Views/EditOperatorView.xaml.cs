/*
 * Edits an operator, keeping its PIN digits-only and pushing every change in the password box into
 * the view model.
 */
using System;
using System.Text.RegularExpressions;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.ViewModels.Controls;

namespace RenteVik.Cytoquant.UI.Views;

public partial class EditOperatorView : IEditOperatorView
{
    private EditOperatorViewModel ViewModel => (EditOperatorViewModel) DataContext;

    public EditOperatorView()
    {
        InitializeComponent();

        // The view model is read from DataContext right after InitializeComponent, so it must be
        // set by then. An existing non-empty PIN is shown only in edit mode.
        if (ViewModel.IsEditing)
        {
            SetPassword();
        }
    }

    private void SetPassword()
    {
        if (!string.IsNullOrEmpty(ViewModel.Operator.Pin))
        {
            PinPasswordBox.Password = ViewModel.Operator.Pin;
        }
    }

    private void Password_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
        // Any non-digit is stripped, so typing 12a4 leaves 124.
        var r = new Regex("[^\\d]");

        // Clear any non-digit characters
        if (r.IsMatch(PinPasswordBox.Password))
        {
            PinPasswordBox.Password = r.Replace(PinPasswordBox.Password, "");
        }

        // Update viewmodel
        ViewModel.Operator.Pin = PinPasswordBox.Password;
    }

    public new bool IsDataSaved()
    {
        return ((IDataSavableModel) DataContext).IsDataSaved();
    }
}
