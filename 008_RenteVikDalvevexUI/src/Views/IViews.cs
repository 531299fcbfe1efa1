using RenteVik.Dalvevex.UI.Core.ViewNavigation;

namespace RenteVik.Dalvevex.UI.Views;

// The views the handlers and the navigation show, each under its own interface; a view's lifetime
// marker stands on its class.

public interface IAboutView { }

/// <summary>The settings page: its own navigation swaps the settings screens in its content.</summary>
public interface ISettingsView
{
    IViewNavigation Navigation { get; }
}

public interface ILanguageView { }

public interface ILimsView { }

public interface IPasswordView { }

public interface IIdentityView { }

public interface IReportView { }

public interface IDataSharingView { }

public interface IAddNewRepositoryView { }

public interface IBackupView { }

public interface IAcceptanceThresholdsView { }

public interface IAddAcceptanceThresholdsView { }

public interface IEditAcceptanceThresholdsView { }
