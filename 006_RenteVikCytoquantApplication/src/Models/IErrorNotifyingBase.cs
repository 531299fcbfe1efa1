using System.ComponentModel;

namespace RenteVik.Cytoquant.Application.Models;

/// <summary>
/// A model that validates itself as its properties change and reports the errors to bindings.
/// </summary>
public interface IErrorNotifyingBase : INotifyDataErrorInfo, INotifyPropertyChanged, IDisposable
{
}
