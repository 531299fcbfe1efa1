using System.ComponentModel;
using System.Runtime.CompilerServices;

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

	/// <summary>
	/// Sets the field and raises PropertyChanged for the calling property when the value changes;
	/// onChanged runs after the field is set, before the notification.
	/// </summary>
	protected bool SetProperty<T>(ref T field, T value, Action? onChanged = null, [CallerMemberName] string propertyName = "")
	{
		if (EqualityComparer<T>.Default.Equals(field, value))
		{
			return false;
		}

		field = value;
		onChanged?.Invoke();
		OnPropertyChanged(propertyName);
		return true;
	}
}
