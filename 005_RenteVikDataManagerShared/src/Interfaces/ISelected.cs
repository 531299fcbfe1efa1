/*
 * Selection flag that RadComboBoxSelectAllBehavior reads and sets on combo box items.
 */
using JetBrains.Annotations;

namespace RenteVik.DataManager.Shared.Interfaces;

public interface ISelected
{
    [UsedImplicitly]
    bool IsSelected { get; set; }
}
