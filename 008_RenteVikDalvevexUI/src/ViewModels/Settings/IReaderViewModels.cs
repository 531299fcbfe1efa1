namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

// The interfaces of the Settings reader view models (the older ones under ViewModels/Readers and
// ViewModels/IPasswordViewModel.cs name the older AVProReaderViewModel and are not built).

public interface IReadersViewModel { }

public interface IAVProReaderViewModel { }

public interface IPasswordViewModel { }
