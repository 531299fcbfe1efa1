using System.ComponentModel;

namespace RenteVik.Dalvevex.Application.Helpers;

public class BindableBase : INotifyPropertyChanged
{
	public event PropertyChangedEventHandler? PropertyChanged;

	/// <summary>
	/// Callers must pass the property name, because no caller-member default is applied.
	/// </summary>
	protected void OnPropertyChanged(string propertyName)
	{
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
	}
}
