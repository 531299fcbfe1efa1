using RenteVik.Dalvevex.Domain.Entities.Graphs;

namespace RenteVik.Dalvevex.UI.ViewModels;

// The view models the views are given as DataContext; a view model's lifetime marker stands on its class.

public interface ISettingsViewModel { }

/// <summary>The dashboard: the new-graph dialog adds its chart here, behind the busy indicator.</summary>
public interface IDashboardViewModel
{
    Task AddNewGraphContent(object content, Graph? graph = null);

    void SetBusyIndicator(bool isBusy);
}

public interface IReportViewModel { }

public interface IDataSharingViewModel { }

/// <summary>The add-repository dialog, set up for a source or a destination repository before it shows.</summary>
public interface IAddNewRepositoryViewModel
{
    void Initialize(bool isSource, string header, string message, string initializationMessage);
}

public interface IBackupViewModel { }

public interface IIdentityViewModel { }

public interface IAcceptanceThresholdsViewModel { }

public interface IAddAcceptanceThresholdsViewModel { }

public interface IEditAcceptanceThresholdsViewModel { }
