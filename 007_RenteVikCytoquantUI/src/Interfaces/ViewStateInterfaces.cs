namespace RenteVik.Cytoquant.Application.Interfaces;

/// <summary>A view that keeps state of its own (grid layouts) to store before the app state is saved.</summary>
public interface IStateSavable
{
    void SaveState();
}

/// <summary>A view whose form may hold unsaved changes.</summary>
public interface IDataSavable
{
    bool IsDataSaved();
}

/// <summary>A view model of a form: saved when nothing changed since it was loaded or saved.</summary>
public interface IDataSavableModel
{
    bool IsDataSaved();
}

/// <summary>Marks an edit form (a view or view model that edits one item).</summary>
public interface IEditable
{
}
