using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.Core;
using RenteVik.Cytoquant.UI.Core.ViewNavigation;
using RenteVik.Cytoquant.UI.ViewModels.Controls;
using RenteVik.Cytoquant.UI.ViewModels.Instruments;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.ActiveWindow;

namespace RenteVik.Cytoquant.UI.Views;

// The views the navigation shows, each under its own interface. A view class that carries no
// lifetime marker gets it from its interface.

/// <summary>The Cytoquant shell: one window, whose content the navigation replaces.</summary>
public interface ICytoquantMainWindow : IViewContent, IMainWindow, ISingletonDependency
{
    IViewNavigation Navigation { get; }

    void Show();
}

public interface IMeasurementsView { }

public interface IOperatorsView { }

public interface ITestPlansView { }

public interface ILocationsView { }

public interface IInstrumentsView { }

public interface IDeviceDetailsView : ITransientDependency { }

public interface IEditOperatorView : IDataSavable, ITransientDependency { }

public interface IEditLocationView { }

public interface IEditTestPlanView : IDataSavable { }

public interface IEditTestPlanReorderPhaseView { }

public interface IEditTesPlanLastPhaseView : IDataSavable { }

public interface ILanguageView { }

public interface ILimsView { }

public interface IAboutView { }

/// <summary>The popup that lists a plan's locations.</summary>
public interface ILocationsPopupView
{
    ILocationsPopupViewModel ViewModel { get; }

    void SetLocations(ICollection<Location> locations);
}

public interface IPasswordView
{
    void SetDataContext(SetPasswordViewModel context);
}

public interface IChangePasswordView
{
    void SetDataContext(ExtendedChangePasswordViewModel context);
}
