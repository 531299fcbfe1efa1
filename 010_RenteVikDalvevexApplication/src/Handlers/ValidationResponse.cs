/*
 * Wraps a handler result as either data or a list of validation failures, with a non-generic Unit
 * variant for requests that return nothing.
 */
using System.Collections.Generic;
using System.Linq;
using FluentValidation.Results;
using MediatR;

namespace RenteVik.Dalvevex.Application.Handlers;

public record ValidationResponse<T> : IValidationResponse<T>
{
    private readonly T _data;
    private readonly IEnumerable<ValidationFailure> _failures;

    public ValidationResponse(T data)
    {
        _data = data;
    }

    public ValidationResponse(IEnumerable<ValidationFailure> failures)
    {
        _failures = failures;
    }

    public T Data => _data;
    public IEnumerable<ValidationFailure> Failures => _failures;
    /// <summary>
    /// False both when the data constructor was used, which leaves failures null, and when an empty
    /// failure list was passed.
    /// </summary>
    public bool HasFailures => Failures is { } && Failures.Any();

    public static IValidationResponse<T> Valid(T data) => new ValidationResponse<T>(data);
}

public record ValidationResponse : ValidationResponse<Unit>, IValidationResponse
{
    public ValidationResponse() : base(Unit.Value)
    {
    }

    public ValidationResponse(Unit data) : base(data)
    {
    }

    public ValidationResponse(IEnumerable<ValidationFailure> failures) : base(failures)
    {
    }

    /// <summary>
    /// Hides the base Valid method with a property that builds a Unit success response.
    /// </summary>
    public static new IValidationResponse Valid => new ValidationResponse();
}
