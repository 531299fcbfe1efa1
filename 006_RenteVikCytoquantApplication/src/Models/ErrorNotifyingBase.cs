/*
 * Keeps validation messages per property for a view model and re-validates a property each time it
 * raises PropertyChanged, using a FluentValidation validator limited to that property's rules. The
 * class listens to its own PropertyChanged event, so every setter that calls InvokePropertyChanged
 * feeds WhenPropertyChanged. That handler clears and refills the property's entry in the error
 * dictionary and raises ErrorsChanged and a HasErrors change. Nothing is validated until
 * StartMonitoringChanges is called. One-shot flags set by ClearErrorsOnNextInput and
 * ClearLinkedErrorsOnNextInput alter what the next monitored change does.
 */
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using FluentValidation;

namespace RenteVik.Cytoquant.Application.Models
{
    public abstract class ErrorNotifyingBase<T> : IErrorNotifyingBase where T : ErrorNotifyingBase<T>
    {
        /// <summary>
        /// A key exists only while it holds at least one message, since AddError always adds one
        /// and the ClearErrors methods remove the whole key, so HasErrors counts properties with
        /// errors.
        /// </summary>
        private readonly Dictionary<string, List<string>> _errorsByPropertyName = [];
        /// <summary>
        /// Set by any monitored change other than HasErrors, even when there is no validator, and
        /// reset only by ClearPropertyChanged.
        /// </summary>
        private bool _isPropertyChanged;
        private readonly IValidator<T> _validator;
        private bool _isMonitorChanges; // Flag to control whether to monitor changed
        private bool _clearAllErrorsOnce;
        private ICollection<string>? _errorsToClear;
        private bool _clearLinkedErrorsOnce;
        private IReadOnlyCollection<string> _ignoredProperties = Array.Empty<string>();

        /// <summary>
        /// The validator may be null; the handler then still marks the object as changed but skips
        /// validation.
        /// </summary>
        protected ErrorNotifyingBase(IValidator<T>? validator)
        {
            _validator = validator!;
            PropertyChanged += WhenPropertyChanged;
        }

        public bool HasErrors => _errorsByPropertyName.Count > 0;
        public event EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;

        private void WhenPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (!_isMonitorChanges)
            {
                return;
            }

            // ClearErrors and AddError raise a HasErrors change, and skipping it here keeps that
            // notification from being handled as input and re-validated.
            if (e.PropertyName == nameof(HasErrors))
            {
                return;
            }

            _isPropertyChanged = true;

            if (_validator is null)
            {
                return;
            }

            // The clear-all flag is used before the ignore check, so even a change to an ignored
            // property uses it up.
            if (_clearAllErrorsOnce)
            {
                ClearErrors();
                _clearAllErrorsOnce = false;
            }

            if (_ignoredProperties.Contains(e.PropertyName!))
            {
                return;
            }

            // A change is raised for each linked name, and because the flag is already off, each
            // nested call clears and validates that property on its own, including the one that
            // changed. Turning the flag off first keeps the nested calls from repeating this
            // branch.
            if (_clearLinkedErrorsOnce && _errorsToClear!.Contains(e.PropertyName!))
            {
                _clearLinkedErrorsOnce = false;
                foreach (string property in _errorsToClear!)
                {
                    InvokePropertyChanged(property);
                }

                _errorsToClear = null;
                return;
            }

            // Only rules for this property run, and every resulting message is filed under this
            // property name, replacing its old messages.
            ClearErrors(e.PropertyName);

            _validator.Validate(
                (T)this,
                options => options.IncludeProperties(e.PropertyName!)
            )
            .Errors.ForEach(error => AddError(e.PropertyName!, error.ErrorMessage));
        }

        public void ClearErrorsOnNextInput()
        {
            _clearAllErrorsOnce = true;
        }

        public void ClearLinkedErrorsOnNextInput(ICollection<string>? errors)
        {
            _clearLinkedErrorsOnce = true;
            _errorsToClear = errors;
        }

        // Purpose: Clear existing errors for a given property.  If no property is given, clear all errors.
        public void ClearErrors(string? property = null)
        {
            if (property is null)
            {
                // Iterates a snapshot so entries can be removed inside the loop, and ErrorsChanged
                // is raised once per removed name.
                foreach (var (propertyName, _) in _errorsByPropertyName.ToArray())
                {
                    _ = _errorsByPropertyName.Remove(propertyName);
                    InvokeErrorsChanged(propertyName);
                }
            }
            else
            {
                // ErrorsChanged and the HasErrors change are raised even when the property had no
                // entry.
                _ = _errorsByPropertyName.Remove(property);
                InvokeErrorsChanged(property);
            }

            InvokePropertyChanged(nameof(HasErrors));
        }

        // Purpose: Clear existing errors for a given collection of properties.
        public void ClearErrors(ICollection<string> properties)
        {
            foreach (string property in properties)
            {
                _ = _errorsByPropertyName.Remove(property);
                InvokeErrorsChanged(property);
            }

            InvokePropertyChanged(nameof(HasErrors));
        }

        public void AddError(string property, string error)
        {
            // Messages are appended, so the same message added twice is stored twice.
            if (!_errorsByPropertyName.TryGetValue(property, out _))
            {
                _errorsByPropertyName[property] = [];
            }

            _errorsByPropertyName[property].Add(error);
            InvokeErrorsChanged(property);
            InvokePropertyChanged(nameof(HasErrors));
        }

        public void InvokeErrorsChanged(string property)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(property));
        }

        // Purpose: Returns the errors for a given property, or all property errors if property name is null or empty.
        public IEnumerable GetErrors(string propertyName)
        {
            // Null or empty returns a new flat list of every message, a known name returns its
            // stored list itself, and an unknown name returns an empty array.
            if (string.IsNullOrEmpty(propertyName))
            {
                return _errorsByPropertyName.SelectMany(x => x.Value).ToList();
            }

            if (_errorsByPropertyName.TryGetValue(propertyName, out List<string>? value))
            {
                return value;
            }

            return Array.Empty<string>();
        }

        public bool IsPropertyChanged()
        {
            return _isPropertyChanged;
        }

        public void ClearPropertyChanged()
        {
            _isPropertyChanged = false;
        }

        /// <summary>
        /// Allows to choose the properties that should not be validated when property changed
        /// </summary>
        /// <param name="ignoredProperties">Only works for one object validation (not nested or reference objects)</param>
        public void StartMonitoringChanges(params string[] ignoredProperties)
        {
            // Each call replaces the ignored set, so calling it with no names leaves nothing
            // ignored.
            _isMonitorChanges = true;
            _ignoredProperties = ignoredProperties;
        }

        public void PauseMonitoringChanges(Action action)
        {
            // Turns monitoring back on afterwards even if it was off before the call.
            _isMonitorChanges = false;
            action();
            _isMonitorChanges = true;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            PropertyChanged -= WhenPropertyChanged;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        public void InvokePropertyChanged([CallerMemberName] string? property = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        // The instrument and location view models raise their changes under these names.
        protected void OnPropertyChanged([CallerMemberName] string? property = null) => InvokePropertyChanged(property);

        protected void NotifyPropertyChanged([CallerMemberName] string? property = null) => InvokePropertyChanged(property);
    }
}
