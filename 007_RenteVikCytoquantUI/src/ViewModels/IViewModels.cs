namespace RenteVik.Cytoquant.UI.ViewModels;

// The view models' interfaces, under which the marker scan registers them.

public interface ICytoquantMainWindowViewModel { }

public interface IOperatorsViewModel { }

public interface ITestPlansViewModel { }

public interface ILimsViewModel
{
    Task<bool> ExportToLIMSAsync(IEnumerable<Measurements.MeasurementResultViewModel> measurementResults);
}

public interface ILanguageViewModel
{
    void LoadLanguage();
}
