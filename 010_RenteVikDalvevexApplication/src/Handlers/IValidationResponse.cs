using System.Collections.Generic;
using FluentValidation.Results;
using MediatR;

namespace RenteVik.Dalvevex.Application.Handlers;

/// <summary>
/// T is covariant, so a response carrying a derived data type can stand where a base type is
/// expected.
/// </summary>
public interface IValidationResponse<out T>
{
    // ReSharper disable once UnusedMemberInSuper.Global
    public T Data { get; }
    public bool HasFailures { get; }
    public IEnumerable<ValidationFailure> Failures { get; }
}

/// <summary>
/// A response that carries no data (<see cref="ValidationResponse"/>).
/// </summary>
public interface IValidationResponse : IValidationResponse<Unit>
{
}
