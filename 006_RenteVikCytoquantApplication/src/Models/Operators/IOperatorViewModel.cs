/*
 * Describes an operator view model with an optional Id, a name, a PIN and the last-modified time.
 */
using System;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Application.Models.Operators;

public interface IOperatorViewModel: IScopedDependency
{
    Guid? Id { get; set; }
    string Name { get; set; }
    string Pin { get; set; }
    DateTime ModifiedOn { get; set; }
}
