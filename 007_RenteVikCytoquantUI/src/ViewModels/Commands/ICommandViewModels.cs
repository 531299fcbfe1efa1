/*
 * Empty marker interfaces for the sync, home and test plans back commands.
 */
namespace RenteVik.Cytoquant.UI.ViewModels.Commands;

public interface ISyncDataCommandViewModel { }

public interface IHomeCommandViewModel { }

public interface ITestPlansBackCommandViewModel { }
