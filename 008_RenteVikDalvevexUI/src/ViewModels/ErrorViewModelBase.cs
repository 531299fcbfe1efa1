/*
 * Implements INotifyDataErrorInfo over a dictionary that maps property names to functions which
 * produce error messages on demand. HasErrors changes only through InvokeValidations or
 * SetHasErrors, and GetErrors returns an empty array while it is false. Callers must therefore run
 * validations or set the flag before the grid asks for errors. They then call InvokeErrorsChanged
 * so bound controls ask again. ErrorsChanged is never raised on its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels;

// Doc https://docs.telerik.com/devtools/wpf/controls/raddatagrid/populating-with-data/defining-validation-rules#modifying-the-default-telerik-validation-template
public class ErrorViewModelBase : ViewModelBase, INotifyDataErrorInfo
{
    private bool _hasErrors;

    public bool HasErrors
    {
        get
        {
            return _hasErrors;
        }
        private set
        {
            if (_hasErrors == value)
            {
                return;
            }
            _hasErrors = value;
            // Raised only when the flag actually flips, so repeated validations with the same
            // outcome do not notify bindings.
            RaisePropertyChanged(nameof(HasErrors));
        }
    }

    public event EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;

    public Dictionary<string, Func<string[]>> ErrorsByPropertyName
    {
        get
        {
            return _errorsByPropertyName;
        }
        set
        {
            // Dictionary does not override Equals, so only assigning a different dictionary
            // instance raises the change.
            if (Equals(_errorsByPropertyName, value))
            {
                return;
            }
            _errorsByPropertyName = value;
            RaisePropertyChanged(nameof(ErrorsByPropertyName));
        }
    }

    private Dictionary<string, Func<string[]>> _errorsByPropertyName = new Dictionary<string, Func<string[]>>();

    public IEnumerable GetErrors(string? propertyName)
    {
        var result = Array.Empty<string>() as IEnumerable;

        // If there is no errors, it is faster to return an empty array
        if (!HasErrors)
        {
            return result;
        }

        // Messages are computed fresh by invoking the registered function on each call; a null or
        // unregistered property name yields the empty array.
        if (propertyName != null && this.ErrorsByPropertyName.TryGetValue(propertyName, out Func<string[]>? value1))
        {
            result = value1();
        }

        return result;
    }

    public void InvokeErrorsChanged(string property)
    {
        this.ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(property));
    }

    public bool InvokeValidations(params Func<string[]>[] validations)
    {
        // Runs every validation and flattens their messages. For example, results ["a"] and []
        // give one message, so HasErrors becomes true and the method returns true.
        var result = validations.Select(x => x.Invoke())
                                .SelectMany(x => x)
                                .ToArray();
        this.HasErrors = result.Length > 0;
        return this.HasErrors;
    }

    public void SetHasErrors(bool value)
    {
        this.HasErrors = value;
    }
}
