using System.Collections.Generic;
using FluentValidation.Results;

namespace RenteVik.Dalvevex.Application.Handlers;

/// <summary>
/// Covariant read-only result that carries data together with any FluentValidation failures.
/// </summary>
public interface IValidationResponse<out T>
{
	T Data { get; }
	bool HasFailures { get; }
	IEnumerable<ValidationFailure> Failures { get; }
}
